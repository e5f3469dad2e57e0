/*
 * Tests the lock, change-password and login-log forms reached from frmMain's start menu by driving
 * them as a user would. Each test makes its own user straight in the database with NewUser and
 * sets frmLogin.UsernameLogin to that user. It then shows the form modally through Modal.Run. The
 * handler types into fields with Type and presses btnOk with Click. Assertions run after the
 * dialog has closed, on the messages Modal.Run collects and on what the form wrote to the
 * database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.StartMenu;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class StartMenuTests
    {
        /// <summary>
        /// Makes a user who can be told apart from every other run's users. The name is "u"
        /// followed by the first 12 hex digits of a new Guid, for example "u3f9a0c1b2d4e". The row
        /// is saved directly, without any form, and is active with the given password.
        /// </summary>
        static string NewUser(string StrPassword)
        {
            string StrUser = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = StrPassword, IsActive = true });
                ObjEntities.SaveChanges();
            }
            return StrUser;
        }

        /// <summary>
        /// Controls.Find searches nested containers too and returns every control with the name.
        /// The first match is written. A name that no control has fails with an index error.
        /// </summary>
        static void Type(Form f, string StrName, string StrText) { f.Controls.Find(StrName, true)[0].Text = StrText; }

        /// <summary>
        /// The form must hold a control named btnOk that is a RadButton, or the cast throws.
        /// </summary>
        static void Click(Form f) { ((RadButton)f.Controls.Find("btnOk", true)[0]).PerformClick(); }

        // frmMain.btnLock_Click: a wrong password and the user's own close keep the lock; the
        // logged-in user's password opens it.
        [Fact]
        public void Lock_OpensOnlyWithTheUsersPassword()
        {
            // The lock compares the typed password with the password of the user named in this
            // static field.
            frmLogin.UsernameLogin = NewUser("p1");
            bool IsKept = false;
            DialogResult Result = DialogResult.None;
            var messages = Modal.Run(() => Result = new frmStmLock().ShowDialog(), f =>
            {
                Type(f, "txtPassword", "p2");
                Click(f);
                // The user's own close is tried after the wrong password. Reading Visible straight
                // after it shows whether the lock refused the close.
                f.Close();
                IsKept = f.Visible;
                Type(f, "txtPassword", "p1");
                Click(f);
                // If the right password did not close the lock, disposing it ends the dialog so
                // the test can reach its assertions.
                if (f.Visible) f.Dispose();
            });
            Assert.True(IsKept);
            Assert.Equal(DialogResult.OK, Result);
            // Only the wrong password produces a message, so the refused close and the accepted
            // password show none.
            Assert.Single(messages);
            Assert.Contains("رمز عبور اشتباه است", messages[0]);
        }

        // frmMain.btnChangePassword_Click: a wrong old password and two new ones that differ are
        // refused; then the new password and hint are saved.
        [Fact]
        public void ChangePass_SavesOnlyWhenOldIsRightAndNewOnesAgree()
        {
            string StrUser = NewUser("p1");
            frmLogin.UsernameLogin = StrUser;
            var messages = Modal.Run(() => new frmStmChangePass().ShowDialog(), f =>
            {
                // Three tries in this order: wrong old password, new passwords that differ, then
                // all correct. Each try uses the same hint.
                foreach (string[] StrValues in new[] { new[] { "p2", "n1", "n1" }, new[] { "p1", "n1", "n2" }, new[] { "p1", "n1", "n1" } })
                {
                    Type(f, "txtOldPassword", StrValues[0]);
                    Type(f, "txtNewPassword", StrValues[1]);
                    Type(f, "txtRepeatPassword", StrValues[2]);
                    Type(f, "txtHint", "h1");
                    Click(f);
                }
                if (f.Visible) f.Dispose();
            });
            // Both refusals and the successful save each produce one message. Only the first two
            // messages are checked by text.
            Assert.Equal(3, messages.Count);
            Assert.Contains("رمز عبور فعلی اشتباه است", messages[0]);
            Assert.Contains("یکسان نیستند", messages[1]);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                // The random name from NewUser means exactly one row matches.
                tblUser ObjUser = ObjEntities.tblUsers.Single(k => k.Username == StrUser);
                Assert.Equal("n1", ObjUser.Password);
                Assert.Equal("h1", ObjUser.Hint);
            }
        }

        // frmMain.btnLog_Click: the log, a dock document, lists the login frmLogin wrote, newest first.
        [Fact]
        public void LogUser_ListsTheLoginOfFrmLogin()
        {
            string StrUser = NewUser("p1");
            // The login goes through frmLogin itself, so the log row is the one the form writes
            // rather than one the test inserts.
            Modal.Run(() => new frmLogin().ShowDialog(), f =>
            {
                Type(f, "txtUsername", StrUser);
                Type(f, "txtPassword", "p1");
                Click(f);
            });
            // A plain MDI container form hosts frmStmLogUser as its child. It is disposed at the
            // end of the using block.
            using (Form ObjMain = new Form { IsMdiContainer = true })
            {
                ObjMain.Show();
                new frmStmLogUser { MdiParent = ObjMain }.Show();
                // The grid named rgv is bound to USP_UserLogin_Result rows, so each DataBoundItem
                // casts back to one.
                var rows = ((RadGridView)ObjMain.MdiChildren[0].Controls.Find("rgv", true)[0]).Rows.Select(r => (USP_UserLogin_Result)r.DataBoundItem).ToList();
                USP_UserLogin_Result ObjRow = rows.Single(r => r.Username == StrUser);
                Assert.Equal("ورود", ObjRow.Action);
                Assert.Equal("موفق", ObjRow.Success);
                // The shown order must equal the IDs sorted from high to low, which means the
                // newest login comes first.
                Assert.Equal(rows.Select(r => r.UserloginID).OrderByDescending(k => k), rows.Select(r => r.UserloginID));
            }
        }
    }
}
