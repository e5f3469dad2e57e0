using System;
using System.Windows.Forms;

namespace ElectronicArchive.PL.StartMenu
{
    /// <summary>
    /// The about box: the program's name and version (the published one when deployed by ClickOnce,
    /// as frmMain's status strip shows it).
    /// </summary>
    public partial class frmStmAbout : Telerik.WinControls.UI.RadForm
    {
        public frmStmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "نسخه : " + (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
                ? System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString(4)
                : this.GetType().Assembly.GetName().Version.ToString());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
