using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Adds a user to tblUser. The name is stored in lower case, as frmLogin looks it up and as the
    /// login rows store it; the new user holds no rights until frmDfbVisibleAccess gives them.
    /// </summary>
    public partial class frmDfbNewUser : frmBase
    {
        public frmDfbNewUser()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string StrUsername = txtUsername.Text.Trim().ToLower();
            if (StrUsername == string.Empty || txtPassword.Text == string.Empty)
            {
                new frmMessage("نام کاربری و رمز عبور را وارد کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                if (ObjEntities.tblUsers.Any(k => k.Username == StrUsername))
                {
                    new frmMessage("این نام کاربری قبلا تعریف شده است", "تایید", "خطا", "e").ShowDialog();
                    return;
                }
                tblUser ObjtblUser = tblUser.CreatetblUser(StrUsername, txtPassword.Text);
                ObjtblUser.Hint = txtHint.Text.Trim();
                ObjtblUser.IsActive = chkIsActive.Checked;
                ObjEntities.tblUsers.AddObject(ObjtblUser);
                ObjEntities.SaveChanges();
            }
            new frmMessage("اطلاعات ثبت شد", "تایید", "تایید", "g").ShowDialog();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
