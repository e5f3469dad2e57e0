/*
 * Tests creating users, editing their visible rights and sections, and how those edits act at the
 * next login. The helpers chain together: NewUser fills frmDfbNewUser, Login fills frmLogin, and
 * VisibleAccess opens frmDfbVisibleAccess. VisibleAccess also picks the user in the frmLovShow
 * lookup by calling its private Enter-key handler through reflection. Rights and sections are set
 * up directly in the database, then changed through the form. The effect is checked afterwards in
 * frmMain's ribbon through MainTests.RunMain, and in frmShdSearchFile's double-click refusal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.DefinitionBase;
using ElectronicArchive.PL.ShowDocuments;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Xunit;

namespace ElectronicArchive.Tests
{
    // frmMain's user group: frmDfbNewUser, frmDfbVisibleAccess (with frmLovShow), read at login.
    public class UserTests
    {
        /// <summary>
        /// The clock ticks modulo 100000000, as text of at most 8 digits. Names built from it stay
        /// short and differ between runs.
        /// </summary>
        static string Unique() { return (DateTime.Now.Ticks % 100000000).ToString(); }
        static Control Find(Form f, string name) { return f.Controls.Find(name, true)[0]; }
        static void Click(Form f, string name) { ((RadButton)Find(f, name)).PerformClick(); }

        /// <summary>
        /// Flattens the tree depth-first, each node before its children, so every node at any depth
        /// can be searched by Tag.
        /// </summary>
        static IEnumerable<RadTreeNode> Nodes(RadTreeNodeCollection nodes)
        {
            return nodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>
        /// Returns the messages the save produced. The form is closed only if the save left it
        /// open.
        /// </summary>
        static List<string> NewUser(string StrUser, string StrPassword)
        {
            return Modal.Run(() => new frmDfbNewUser().ShowDialog(), f =>
            {
                Find(f, "txtUsername").Text = StrUser;
                Find(f, "txtPassword").Text = StrPassword;
                Click(f, "btnSave");
                if (f.Visible) f.Close();
            });
        }

        /// <summary>
        /// The static name is cleared first, so after a failed login it cannot still hold an
        /// earlier user.
        /// </summary>
        static List<string> Login(string StrUser, string StrPassword)
        {
            frmLogin.UsernameLogin = string.Empty;
            return Modal.Run(() => new frmLogin().ShowDialog(), f =>
            {
                Find(f, "txtUsername").Text = StrUser;
                Find(f, "txtPassword").Text = StrPassword;
                Click(f, "btnOk");
                if (f.Visible) f.Close();
            });
        }

        // frmDfbVisibleAccess with its user picked in frmLovShow (Enter on the user's row); then edit and save.
        // Returns the user name the form shows. Asserts stay outside the handler, which runs in the dialog's loop.
        static string VisibleAccess(string StrUser, Action<Form> edit)
        {
            string StrShown = null;
            Modal.Run(() => new frmDfbVisibleAccess().ShowDialog(), f =>
            {
                // The handler also receives the frmLovShow that btnSelectUser opens. The user's
                // row is made current, then rgv_KeyDown is invoked with Return as if Enter were
                // pressed.
                if (f is frmLovShow)
                {
                    RadGridView rgv = (RadGridView)Find(f, "rgvLov");
                    rgv.Rows.First(r => (string)r.Cells["Username"].Value == StrUser).IsCurrent = true;
                    typeof(frmLovShow).GetMethod("rgv_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f, new object[] { rgv, new KeyEventArgs(Keys.Return) });
                    // Stops here so the editing steps below run only for frmDfbVisibleAccess.
                    return;
                }
                // When the lookup returns, txtUsername holds the picked user. It is read before
                // editing so the caller can check that the right user was loaded.
                Click(f, "btnSelectUser");
                StrShown = Find(f, "txtUsername").Text;
                edit(f);
                Click(f, "btnSave");
                f.Close();
            });
            return StrShown;
        }

        [Fact]
        public void NewUser_CanLogIn_EmptyAndDuplicateNamesRefused()
        {
            // The first step of this test goes through frmDfbNewUser rather than
            // TestDatabase.Context, so Use is called before any form opens.
            TestDatabase.Use();
            string StrUser = "NewUser" + Unique();
            // A name of a single space counts as empty and is refused.
            Assert.Contains("وارد کنید", NewUser(" ", "p1").Single());
            Assert.Contains("ثبت شد", NewUser(StrUser, "p1").Single());

            Assert.Empty(Login(StrUser, "p1"));
            // Logging in with "NewUser12345678" leaves UsernameLogin as "newuser12345678", the
            // lower-case form of the name.
            Assert.Equal(StrUser.ToLower(), frmLogin.UsernameLogin);

            // The lower-case name counts as the same user, so the duplicate is refused.
            Assert.Contains("قبلا", NewUser(StrUser.ToLower(), "p2").Single());
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
                Assert.Equal("p1", ObjEntities.tblUsers.Single(k => k.Username == frmLogin.UsernameLogin).Password);
        }

        [Fact]
        public void VisibleAccess_RemovedRightIsGoneAtNextLogin()
        {
            string StrUser = "rights" + Unique();
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "p", IsActive = true });
                // Four right IDs are given to the user. They are the Tag values of nodes in the
                // tvRights tree.
                foreach (int IntRight in new[] { 4, 402, 40201, 40202 })
                    ObjEntities.tblUserRights.AddObject(new tblUserRight { Username = StrUser, Right_ID = IntRight });
                ObjEntities.SaveChanges();
            }
            List<int> ListChecked = null;
            Assert.Equal(StrUser, VisibleAccess(StrUser, f =>
            {
                List<RadTreeNode> ListNodes = Nodes(((RadTreeView)Find(f, "tvRights")).Nodes).ToList();
                // The IDs of the nodes checked when the form loads, in ascending order.
                ListChecked = ListNodes.Where(n => n.Checked).Select(n => (int)n.Tag).OrderBy(k => k).ToList();
                // Only the node tagged 40202 is unchecked before the save.
                ListNodes.Single(n => (int)n.Tag == 40202).Checked = false;
            }));
            // All four saved rights were shown checked, so the form loads them from tblUserRights.
            Assert.Equal(new[] { 4, 402, 40201, 40202 }, ListChecked);

            Assert.Empty(Login(StrUser, "p"));
            // frmMain is built for the newly logged-in user. btnDfbCompany must stay visible,
            // while btnDftDetailDossier and GroupUser are collapsed.
            MainTests.RunMain(frmLogin.UsernameLogin, (f, designer) =>
            {
                Assert.Equal(ElementVisibility.Visible, MainTests.Element(f, "btnDfbCompany").Visibility);
                Assert.Equal(ElementVisibility.Collapsed, MainTests.Element(f, "btnDftDetailDossier").Visibility);
                Assert.Equal(ElementVisibility.Collapsed, MainTests.Element(f, "GroupUser").Visibility);
            });
        }

        [Fact]
        public void VisibleAccess_SectionTakenAwayIsRefusedInSearchFile()
        {
            string StrUser = "parts" + Unique(), StrDossier = "10" + Unique();
            int IntSection;
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                tblDfDossierDetail ObjSection = new tblDfDossierDetail { NameDetail = "part" + StrDossier, NameFolder = "part" + StrDossier };
                // The section is saved first so its IdDetail exists before tblAccessPart and
                // tblFile use it.
                ObjEntities.tblDfDossierDetails.AddObject(ObjSection);
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "p", IsActive = true });
                ObjEntities.SaveChanges();
                IntSection = ObjSection.IdDetail;
                ObjEntities.tblAccessParts.AddObject(new tblAccessPart { Username = StrUser, AccessPart = IntSection });
                // Names are built from the dossier and section ID. Dossier "1012345678" with
                // section 7 gives folder "10123456787" and file "10123456787001".
                ObjEntities.AddTotblFiles(new tblFile { ID = 1, NumDossier = StrDossier, NameFolder = StrDossier + IntSection, NumFile = StrDossier + IntSection + "001", NumFolder_tblDf = IntSection, Extension = ".jpg" });
                ObjEntities.SaveChanges();
            }
            bool IsChecked = false;
            VisibleAccess(StrUser, f =>
            {
                // The tvParts node whose Tag is the section ID. It must start checked, because the
                // access row was saved, and is then unchecked.
                RadTreeNode ObjNode = ((RadTreeView)Find(f, "tvParts")).Nodes.Single(n => (int)n.Tag == IntSection);
                IsChecked = ObjNode.Checked;
                ObjNode.Checked = false;
            });
            Assert.True(IsChecked);

            Assert.Empty(Login(StrUser, "p"));
            // The setting's default: every region's dossiers may be searched.
            BLL.cEntitiesConnectionString.MantagheID_ID = "10";
            frmShdSearchFile ObjForm = new frmShdSearchFile();
            ObjForm.Show();
            Find(ObjForm, "txtDossierId").Text = StrDossier;
            // The search itself shows no message and finds the file even though the section was
            // taken away.
            Assert.Empty(Modal.Run(() => Click(ObjForm, "btnSearch")));
            RadGridView rgv = (RadGridView)Find(ObjForm, "rgv");
            // Single holds because this dossier number is new, so it has only the one file.
            rgv.CurrentRow = rgv.Rows.Single();
            MethodInfo ObjDoubleClick = typeof(frmShdSearchFile).GetMethod("rgv_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // The private double-click handler is called with null event arguments. It must show
            // exactly one message, and that message names the section "part" plus the dossier,
            // which shows that access to it was refused.
            Assert.Contains("اجازه دسترسی به  فایل های part" + StrDossier, Modal.Run(() => ObjDoubleClick.Invoke(ObjForm, new object[] { rgv, null })).Single());
            ObjForm.Close();
        }
    }
}
