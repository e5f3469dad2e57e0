/*
 * Shows the user name from frmLogin.UsernameLogin. On OK or Enter it looks that user up again and
 * compares the typed text with the stored password. A match sets DialogResult OK before Close,
 * which is what lets the FormClosing guard pass; every other close the user starts is cancelled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.StartMenu
{
    /// <summary>
    /// The lock screen: closes only when the logged-in user (frmLogin.UsernameLogin) types that
    /// user's password from tblUser.
    /// </summary>
    public partial class frmStmLock : Telerik.WinControls.UI.RadForm
    {
        public frmStmLock()
        {
            InitializeComponent();
            lblUser.Text = "کاربر : " + frmLogin.UsernameLogin;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                tblUser ObjUser = ObjEntities.tblUsers.FirstOrDefault(k => k.Username == frmLogin.UsernameLogin);
                // An empty entry is refused even when the stored password is empty.
                if (ObjUser == null || txtPassword.Text == string.Empty || ObjUser.Password != txtPassword.Text)
                {
                    // The box is cleared before the error shows, so the next try starts empty.
                    txtPassword.Text = string.Empty;
                    new frmMessage("رمز عبور اشتباه است", "تایید", "خطا", "e").ShowDialog();
                    return;
                }
            }
            // Must be set before Close, because frmStmLock_FormClosing reads it to decide whether
            // to cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOk_Click(sender, e);
        }

        private void frmStmLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The lock stays until the password is right; only the system's own shutdown passes.
            if (this.DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
