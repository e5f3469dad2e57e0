/*
 * Tests the forms that Program.Main shows before the main window: activation, login, and the
 * archive-folder and company settings. Each test opens one form with Modal.Run and fills its
 * fields through Find and Click. It then checks the returned DialogResult, the messages shown, and
 * what ended up in Settings or the database. Settings that a test changes are written back in a
 * finally block so later runs start from the same values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.DefinitionBase;
using ElectronicArchive.Properties;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Searches nested controls and takes the first match. A missing name throws.
        /// </summary>
        static Control Find(Form f, string name)
        {
            return f.Controls.Find(name, true)[0];
        }

        static void Click(Form f, string name)
        {
            ((RadButton)Find(f, name)).PerformClick();
        }

        // Program.Main without a stored key: frmActive shows the machine string and refuses another key.
        [Fact]
        public void frmActive_RefusesAWrongKeyAndStoresNothing()
        {
            // The stored key is read first so the test can show that a refused key leaves it
            // unchanged.
            string StrActive = new Settings().StrActive;
            string StrCountString = null;
            bool IsOpen = false;
            DialogResult Result = DialogResult.None;
            List<string> Messages = Modal.Run(() => Result = new frmActive().ShowDialog(), f =>
            {
                StrCountString = Find(f, "txtCountString").Text;
                // A key of 32 hex characters, which the form must still reject.
                Find(f, "txtKey").Text = "0123456789abcdef0123456789abcdef";
                Click(f, "btnOk");
                // The form is still visible after btnOk, so the refusal kept the dialog open. Only
                // btnCancel then closes it.
                IsOpen = f.Visible;
                Click(f, "btnCancel");
            });
            // The machine string is 16 upper-case hex characters followed by 8 digits.
            Assert.Matches("^[0-9A-F]{16}[0-9]{8}$", StrCountString);
            Assert.Contains("کد فعال سازی اشتباه است", Assert.Single(Messages));
            Assert.True(IsOpen);
            Assert.Equal(DialogResult.Cancel, Result);
            Assert.Equal(StrActive, new Settings().StrActive);
        }

        // Program.Main's login: an empty field is refused before the database, a wrong password is
        // refused and logged, the right one logs in; each try of the user is a login row.
        [Fact]
        public void frmLogin_LogsInWithTheRightPasswordOnly()
        {
            // The name is the clock ticks modulo 100000000, so it has at most 8 digits, for
            // example "login12345678".
            string StrUser = "login" + DateTime.Now.Ticks % 100000000;
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "Pw7", IsActive = true });
                ObjEntities.SaveChanges();
            }
            DialogResult Result = DialogResult.None;
            List<string> Messages = Modal.Run(() => Result = new frmLogin().ShowDialog(), f =>
            {
                // The first click has a user name but no password. The name is typed in upper
                // case, yet the later login still succeeds and UsernameLogin holds the stored
                // lower-case spelling.
                Find(f, "txtUsername").Text = StrUser.ToUpper();
                Click(f, "btnOk");
                // "pw7" differs from the stored "Pw7" only in case. Its refusal shows that the
                // password is compared case-sensitively.
                Find(f, "txtPassword").Text = "pw7";
                Click(f, "btnOk");
                Find(f, "txtPassword").Text = "Pw7";
                Click(f, "btnOk");
            });
            // The empty field and the wrong password each give one message. The successful login
            // gives none.
            Assert.Equal(2, Messages.Count);
            Assert.Contains("نام کاربری و رمز عبور را وارد کنید", Messages[0]);
            Assert.Contains("نام کاربری یا رمز عبور اشتباه است", Messages[1]);
            Assert.Equal(DialogResult.OK, Result);
            Assert.Equal(StrUser, frmLogin.UsernameLogin);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                List<tblUserLogin> ObjRows = ObjEntities.tblUserLogins.Where(k => k.Username == StrUser).OrderBy(k => k.UserloginID).ToList();
                // Only two rows exist, failed then successful, so the try refused for an empty
                // field wrote nothing. Every row has ActionType true.
                Assert.Equal(new bool?[] { false, true }, ObjRows.Select(k => k.IsSuccess));
                Assert.All(ObjRows, k => Assert.True(k.ActionType));
            }
        }

        // Program.Main's first run and the ribbon's archive path: the chosen folder is stored for the
        // next starts and holds for this session.
        [Fact]
        public void frmDfbAddressPaper_StoresTheFolderForNowAndLater()
        {
            TestDatabase.Use(); // cEntitiesConnectionString loads Settings.Default first, as the program's start does
            // Both values are kept so the finally block can put them back.
            string StrOld = new Settings().ArchiveFileAddress, StrOldName = new Settings().CompanyName;
            // A new unique folder path under the temp directory. The test never creates the folder
            // itself.
            string StrFolder = Path.Combine(Path.GetTempPath(), "ea-archive-" + Guid.NewGuid().ToString("N"));
            try
            {
                DialogResult Result = DialogResult.None;
                Modal.Run(() => Result = new frmDfbAddressPaper().ShowDialog(), f =>
                {
                    Find(f, "txtAddress").Text = StrFolder;
                    Click(f, "btnOk");
                });
                Assert.Equal(DialogResult.OK, Result);
                // The folder must be set both in the static session value and in the stored
                // Settings read by the next start.
                Assert.Equal(StrFolder, cEntitiesConnectionString.ArchiveFileAddress);
                Assert.Equal(StrFolder, new Settings().ArchiveFileAddress);
                // frmDfbCompany saves the company's name only.
                Modal.Run(() => new frmDfbCompany().ShowDialog(), f =>
                {
                    // Appending "x" makes the saved name differ from the old one, so the save can
                    // be seen.
                    Find(f, "txtCompanyName").Text = StrOldName + "x";
                    Click(f, "btnOk");
                });
                Assert.Equal(StrOldName + "x", new Settings().CompanyName);
                // Saving the company name must leave the archive folder as frmDfbAddressPaper
                // stored it.
                Assert.Equal(StrFolder, new Settings().ArchiveFileAddress);
            }
            finally
            {
                // Runs even when an assertion fails, so the stored settings are not left changed
                // for other tests or runs.
                Settings set = new Settings();
                set.ArchiveFileAddress = StrOld;
                set.CompanyName = StrOldName;
                set.Save();
            }
        }
    }
}
