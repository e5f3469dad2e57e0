/*
 * Loads the logged-in user's hint when the form opens. On OK it re-reads that user and checks
 * three things: the old password, a non-empty new one, and its repeat. It then writes password and
 * hint in one SaveChanges. Each handler opens and disposes its own context, so nothing is held
 * between opening the form and pressing OK, and the form closes with DialogResult OK only after a
 * save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.StartMenu
{
    /// <summary>
    /// Changes the logged-in user's password (and hint) in tblUser once the old password is right
    /// and the new one is typed twice alike.
    /// </summary>
    public partial class frmStmChangePass : Telerik.WinControls.UI.RadForm
    {
        public frmStmChangePass()
        {
            InitializeComponent();
        }

        private void frmStmChangePass_Load(object sender, EventArgs e)
        {
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                // With no matching row the hint box keeps its designer text; the missing user is
                // caught again on OK.
                tblUser ObjUser = ObjEntities.tblUsers.FirstOrDefault(k => k.Username == frmLogin.UsernameLogin);
                if (ObjUser != null)
                    txtHint.Text = ObjUser.Hint;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                tblUser ObjUser = ObjEntities.tblUsers.FirstOrDefault(k => k.Username == frmLogin.UsernameLogin);
                string StrMessage = null;
                // Checks run in this order and only the first failure is shown; a missing user row
                // is reported the same way as a wrong old password.
                if (ObjUser == null || ObjUser.Password != txtOldPassword.Text)
                    StrMessage = "رمز عبور فعلی اشتباه است";
                else if (txtNewPassword.Text == string.Empty)
                    StrMessage = "رمز عبور جدید را وارد کنید";
                else if (txtNewPassword.Text != txtRepeatPassword.Text)
                    StrMessage = "رمز عبور جدید و تکرار آن یکسان نیستند";
                if (StrMessage != null)
                {
                    new frmMessage(StrMessage, "تایید", "خطا", "e").ShowDialog();
                    return;
                }
                // Reaching here means StrMessage stayed null, so ObjUser is not null.
                ObjUser.Password = txtNewPassword.Text;
                // The hint box text is saved as it stands, so clearing the box clears the stored
                // hint.
                ObjUser.Hint = txtHint.Text;
                ObjEntities.SaveChanges();
            }
            new frmMessage("رمز عبور تغییر کرد", "تایید", "تایید").ShowDialog();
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
