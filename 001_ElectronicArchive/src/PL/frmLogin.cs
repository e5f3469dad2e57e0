/*
 * Validates input, looks the user up and logs the attempt. It then either shows an error and stays
 * open, or stores the user in UsernameLogin and closes with DialogResult OK. The lookup, the log
 * insert and its SaveChanges share one context inside the click handler. Enter in the password box
 * runs the same handler, and Cancel closes with DialogResult Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL
{
    /// <summary>
    /// Checks the user name and password against tblUser and writes each attempt of a known user to
    /// the login log (ActionType true, IsSuccess as it went), as frmMain writes the logout row.
    /// </summary>
    public partial class frmLogin : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The logged-in user; frmMain's rights query and the forms' per-user data read it.
        /// </summary>
        public static string UsernameLogin = string.Empty;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Trims and lower-cases before both the lookup and the log row, so "  Admin " is
            // searched and logged as "admin".
            string StrUsername = txtUsername.Text.Trim().ToLower();
            if (StrUsername == string.Empty || txtPassword.Text == string.Empty)
            {
                new frmMessage("نام کاربری و رمز عبور را وارد کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                tblUser ObjUser = ObjEntities.tblUsers.FirstOrDefault(k => k.Username == StrUsername);
                // Success needs a found row, an exact password match and an IsActive value other
                // than false.
                bool IsSuccess = ObjUser != null && ObjUser.Password == txtPassword.Text && ObjUser.IsActive != false;
                // Unknown names write no log row; known ones write one whether or not the check
                // passed.
                if (ObjUser != null)
                {
                    tblUserLogin ObjtblUserLogin = new tblUserLogin();
                    ObjtblUserLogin.Username = StrUsername;
                    ObjtblUserLogin.ActionType = true;
                    ObjtblUserLogin.IsSuccess = IsSuccess;
                    ObjEntities.AddTotblUserLogins(ObjtblUserLogin);
                    ObjEntities.SaveChanges();
                }
                if (!IsSuccess)
                {
                    string StrMessage = ObjUser != null && ObjUser.IsActive == false ? "این کاربر غیر فعال است" : "نام کاربری یا رمز عبور اشتباه است";
                    // The hint is appended only for a known user whose IsActive is not false and
                    // whose hint is non-empty.
                    if (ObjUser != null && ObjUser.IsActive != false && !string.IsNullOrEmpty(ObjUser.Hint))
                        StrMessage += "\nراهنما : " + ObjUser.Hint;
                    new frmMessage(StrMessage, "تایید", "خطا", "e").ShowDialog();
                    return;
                }
                // Takes the stored Username rather than the typed text.
                UsernameLogin = ObjUser.Username;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOk_Click(sender, e);
        }
    }
}
