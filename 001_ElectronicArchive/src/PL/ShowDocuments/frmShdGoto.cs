using System;
using System.Linq;
using System.Windows.Forms;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// Goes to a dossier and one of its files: opens frmShdSearchFile on them as the dossier tree does.
    /// </summary>
    public partial class frmShdGoto : frmBase
    {
        public frmShdGoto()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtDossierId.Text.Length < 2)
                return;
            frmTreeView.StrDossirId = txtDossierId.Text;
            frmTreeView.PaperNum = txtNumFile.Text;
            new frmShdSearchFile() { MdiParent = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer) }.Show();
            this.Close();
        }
    }
}
