/*
 * Runs the application's main window end to end and checks what it shows. RunMain logs a user in
 * by name and runs frmMain in the application's message loop on its own STA thread. Once the
 * window is shown, it passes that window and a second, never-shown frmMain to a check, then closes
 * the window. Element reads ribbon and status elements from the window's private fields, so a
 * check can compare what Load left visible against the unshown copy's construction values. User
 * adds a fresh login with chosen rights to the test database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.ShowDocuments;
using ElectronicArchive.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class MainTests
    {
        /// <summary>
        /// The ribbon tabs, groups and buttons whose visibility the rights tests compare; the names
        /// starting with "Tab" are the tabs, which the admin test also requires to be visible.
        /// </summary>
        static readonly string[] Checked = { "TabShowDocuments", "GroupDossier", "btnShdSearchDetail", "btnShdSearchFile", "GroupShortage",
            "btnShdShortageFile", "btnShdShortageDetail", "TabInsertDocuments", "GroupInsertFile", "btnIndScan", "btnIndMyComputer",
            "btnIndMyFile_One", "btnIndMyFile_All", "GroupInsertDetail", "btnIndInsertBriefs", "TabReport", "GroupExport", "btnRptExcel",
            "btnRptPDF", "btnRptHTML", "btnRptCSV", "TabDefinitionBase", "GroupUser", "btnUsrCreateUser", "btnUsrVisibleAccess",
            "GroupDefinationBase", "btnDfbCompany", "btnDftDetailDossier", "btnDfbDefinedBriefs", "btnDfbDossierLocation",
            "btnDfbAddressPaper", "btnDfbArrange" };

        internal static RadElement Element(frmMain f, string name)
        {
            // Reads frmMain's private instance field of that name by reflection and casts it; a
            // name with no such field makes GetField return null, and the call then throws before
            // any assertion runs.
            return (RadElement)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        // As Program.Main: the user has logged in, Application.Run shows frmMain (on a thread of its
        // own, since closing it exits the application's loop); check runs once it is shown, then it closes.
        internal static void RunMain(string user, Action<frmMain, frmMain> check)
        {
            // Holds the first failure from the check, from the thread or from the window's message
            // handlers, captured with its stack so the test thread can rethrow it unchanged.
            ExceptionDispatchInfo error = null;
            // An exception in the window's messages fails the test instead of showing a dialog.
            ThreadExceptionEventHandler OnError = (s, e) => error = error ?? ExceptionDispatchInfo.Capture(e.Exception);
            var thread = new Thread(() =>
            {
                try
                {
                    // The test database and the login name are set before either frmMain is built,
                    // so both windows, and the Load of the shown one, see this user.
                    TestDatabase.Use();
                    frmLogin.UsernameLogin = user;
                    // This copy is never shown, so its Load never fires and its elements keep
                    // their construction visibilities, the baseline each check compares against.
                    var designer = new frmMain();
                    var f = new frmMain();
                    // Shown fires after Load, so the check sees what frmMain_Load left; the window
                    // is closed even when the check threw, which ends Application.Run and lets the
                    // thread finish.
                    f.Shown += (s, e) =>
                    {
                        try { check(f, designer); }
                        catch (Exception x) { error = ExceptionDispatchInfo.Capture(x); }
                        f.Close();
                    };
                    // Attached on this thread, just before Run, so exceptions raised while this
                    // thread dispatches the window's messages go to OnError.
                    Application.ThreadException += OnError;
                    Application.Run(f);
                    Application.ThreadException -= OnError;
                }
                catch (Exception x) { error = ExceptionDispatchInfo.Capture(x); }
            });
            // Windows Forms needs a single-threaded apartment; as a background thread it does not
            // keep the test process alive if the window never closes.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Waits at most 30 seconds; a captured error is rethrown before the hang check, so a
            // failure inside the window is reported as itself and not as a hang.
            bool IsDone = thread.Join(30000);
            if (error != null) error.Throw();
            Assert.True(IsDone, "frmMain hangs");
        }

        static string User(params int[] rights)
        {
            // The tick count modulo 100000000 adds up to eight digits after "main", so each call
            // makes a new user with no earlier login rows.
            string StrUser = "main" + DateTime.Now.Ticks % 100000000;
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "p", IsActive = true });
                // One tblUserRight row per given Right_ID; with no arguments the user holds no
                // rights at all.
                foreach (int IntRight in rights)
                    ObjEntities.tblUserRights.AddObject(new tblUserRight { Username = StrUser, Right_ID = IntRight });
                ObjEntities.SaveChanges();
            }
            return StrUser;
        }

        // frmMain_Load for the seeded administrator: VisibleAccess hides nothing; the status bar shows
        // both dates, the user and the version.
        [Fact]
        public void frmMain_Load_AdminSeesEverythingAndTheStatusBar()
        {
            RunMain("admin", (f, designer) =>
            {
                // For admin, every checked element keeps its designer visibility.
                foreach (string name in Checked)
                    Assert.True(Element(designer, name).Visibility == Element(f, name).Visibility, name);
                Assert.All(Checked.Where(n => n.StartsWith("Tab")), n => Assert.Equal(ElementVisibility.Visible, Element(f, n).Visibility));
                // Both date labels must contain today's date, one in the Gregorian calendar and
                // one from cSolarDate, while the user and version labels must match exactly.
                Assert.Contains(DateTime.Now.ToShortDateString(), Element(f, "lblDateS").Text);
                Assert.Contains(cSolarDate.GetSystemSolarDate(), Element(f, "lblDateJ").Text);
                Assert.Equal("کاربر : admin", Element(f, "lblUser").Text);
                Assert.Equal("نسخه : 1.0.0.0", Element(f, "lblVersion").Text);
            });
        }

        // A user holding only tab 1: the other tabs and tab 1's groups are hidden, nothing else changes.
        [Fact]
        public void VisibleAccess_OnlyTab1_HidesTheOtherTabsAndTab1sGroups()
        {
            // The elements that a holder of only right 1 must see collapsed; every other checked
            // element must keep its designer value.
            string[] Hidden = { "GroupDossier", "GroupShortage", "TabInsertDocuments", "TabReport", "TabDefinitionBase" };
            RunMain(User(1), (f, designer) =>
            {
                foreach (string name in Checked)
                    Assert.True((Hidden.Contains(name) ? ElementVisibility.Collapsed : Element(designer, name).Visibility) == Element(f, name).Visibility, name);
                Assert.Equal(ElementVisibility.Visible, Element(f, "TabShowDocuments").Visibility);
            });
        }

        // A ribbon button opens its form as a document of the dock (frmShdSearchFile is maximized by its designer).
        [Fact]
        public void frmMain_OpensAFormAsADocumentOfTheDock()
        {
            RunMain("admin", (f, designer) =>
            {
                ((RadItem)Element(f, "btnShdSearchFile")).PerformClick();
                // Pumps pending messages so the dock finishes hosting the new form before its
                // active window is read; the second loop runs the later messages before the window
                // closes.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                RadDock ObjDock = (RadDock)f.Controls.Find("radDockMain", true)[0];
                Assert.IsType<frmShdSearchFile>(((HostWindow)ObjDock.ActiveWindow).MdiChild);
                for (int i = 0; i < 5; i++) Application.DoEvents();
            });
        }

        // The theme menu applies a theme to the ribbon and remembers it for the next start; closing
        // the window writes the user's logout row.
        [Fact]
        public void frmMain_ThemeIsRememberedAndClosingWritesTheLogout()
        {
            // The saved theme is read first and written back in finally, so the theme this test
            // picks does not stay in the settings.
            string StrOld = new Settings().ThemeName;
            // A fresh user with no rights; since it is new, every tblUserLogins row for this name
            // comes from the two runs below.
            string StrUser = User();
            try
            {
                RunMain(StrUser, (f, designer) =>
                {
                    ((RadMenuItem)Element(f, "btnOffice2010")).PerformClick();
                    Assert.Equal("Office2010Blue", ((RadRibbonBar)f.Controls.Find("radRibbonBarMain", true)[0]).ThemeName);
                });
                // A new Settings instance reads the saved value, so this shows the click stored
                // the theme and did not only apply it.
                Assert.Equal("Office2010Blue", new Settings().ThemeName);
                // A second start of the window must come up with the stored theme already applied.
                RunMain(StrUser, (f, designer) =>
                    Assert.Equal("Office2010Blue", ((RadRibbonBar)f.Controls.Find("radRibbonBarMain", true)[0]).ThemeName));
            }
            finally
            {
                Settings set = new Settings();
                set.ThemeName = StrOld;
                set.Save();
            }
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                var ObjRows = ObjEntities.tblUserLogins.Where(k => k.Username == StrUser).ToList();
                // Each of the two runs closed its window once, giving exactly two rows.
                Assert.Equal(2, ObjRows.Count);
                Assert.All(ObjRows, k => Assert.True(k.ActionType == false && k.IsSuccess == true));
            }
        }
    }
}
