using System;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Properties;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Chooses the archive folder: stored in the settings for the next starts and in the connection
    /// holder for this session (Program's first-run branch does not copy it after this dialog).
    /// </summary>
    public partial class frmDfbAddressPaper : Telerik.WinControls.UI.RadForm
    {
        public frmDfbAddressPaper()
        {
            InitializeComponent();
            txtAddress.Text = new Settings().ArchiveFileAddress;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string StrAddress = new cFileDialog().FolderBrowserDialogForPath();
            if (StrAddress != string.Empty)
                txtAddress.Text = StrAddress;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string StrAddress = txtAddress.Text.Trim();
            if (StrAddress == string.Empty)
            {
                new frmMessage("مسیر بایگانی اسناد را انتخاب کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            Settings set = new Settings();
            set.ArchiveFileAddress = StrAddress;
            set.Save();
            cEntitiesConnectionString.ArchiveFileAddress = StrAddress;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
