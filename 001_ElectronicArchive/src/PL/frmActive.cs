using System;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Properties;

namespace ElectronicArchive.PL
{
    /// <summary>
    /// The activation dialog: shows this machine's string, which the vendor turns into the key, and
    /// accepts only the key that belongs to it; that key is stored in the settings' StrActive.
    /// </summary>
    public partial class frmActive : Telerik.WinControls.UI.RadForm
    {
        public frmActive()
        {
            InitializeComponent();
            // The machine string as Program.Main computes it.
            cActivation ClsAct = new cActivation();
            txtCountString.Text = ClsAct.GetStuff("Win32_Processor", "ProcessorId").Trim() + ClsAct.GetStuff("Win32_OperatingSystem", "InstallDate").Trim().Substring(0, 8);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string StrKey = txtKey.Text.Trim();
            if (StrKey != cActivation.StringToMD5(txtCountString.Text))
            {
                new frmMessage("کد فعال سازی اشتباه است", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            Settings set = new Settings();
            set.StrActive = StrKey;
            set.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new RPT.frmReport().ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOk_Click(sender, e);
        }
    }
}
