/*
 * Exercises the document-browsing forms against the test database and a temporary archive folder.
 * Dossier makes a dossier number, Section makes a section with an optional access row, Page files
 * a scanned page as a picture and a tblFile row, and Table makes a dossier table with its
 * definition rows. Each test must call Archive first, because it sets the static state the forms
 * read: database, archive folder, user and region. Forms are driven through their controls, or
 * through Call when a handler has no control to click. Steps that open dialogs run inside
 * Modal.Run, and its result is asserted empty where no message is expected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.ShowDocuments;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class ShowDocumentsTests
    {
        /// <summary>
        /// Added to the tick count in Dossier, so two numbers made within the same tick still
        /// differ.
        /// </summary>
        static int Count;

        /// <summary>A new 8-digit dossier number in the region (its first two digits).</summary>
        static string Dossier(string StrRegion)
        {
            // Ticks / 10 plus the counter is kept to six zero-padded digits: with region "31" and
            // a value of 42 the number is "31000042".
            return StrRegion + ((DateTime.Now.Ticks / 10 + ++Count) % 1000000).ToString("000000");
        }

        /// <summary>A new section (tblDfDossierDetail) that admin may open when open is true; its IdDetail.</summary>
        static int Section(string StrName, bool open)
        {
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                tblDfDossierDetail ObjSection = new tblDfDossierDetail { NameDetail = StrName, NameFolder = StrName };
                ObjEntities.tblDfDossierDetails.AddObject(ObjSection);
                ObjEntities.SaveChanges();
                // Without the tblAccessPart row admin may not open the section, which is the
                // refused case in OpenFile; the row needs IdDetail, so the section is saved first
                // to get its generated key.
                if (open)
                {
                    ObjEntities.tblAccessParts.AddObject(new tblAccessPart { Username = "admin", AccessPart = ObjSection.IdDetail });
                    ObjEntities.SaveChanges();
                }
                return ObjSection.IdDetail;
            }
        }

        /// <summary>A scanned page of the dossier in the section, as the import files it: row and picture.</summary>
        static string Page(string StrDossier, int IntSection, int IntNumber)
        {
            // The file number is the dossier, the section Id and a three-digit page: dossier
            // "31000042", section 17 and page 1 give "3100004217001". The picture goes in a folder
            // named dossier plus section, inside the dossier's own folder.
            string StrNumFile = StrDossier + IntSection + IntNumber.ToString("000");
            string StrFolder = Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, StrDossier + IntSection);
            Directory.CreateDirectory(StrFolder);
            // A 20 by 10 bitmap, the size the full-screen check later compares against.
            using (Bitmap ObjBitmap = new Bitmap(20, 10))
                ObjBitmap.Save(Path.Combine(StrFolder, StrNumFile + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.AddTotblFiles(new tblFile { ID = IntNumber, NumDossier = StrDossier, NameFolder = StrDossier + IntSection, NumFile = StrNumFile, NumFolder_tblDf = IntSection, Extension = ".jpg" });
                ObjEntities.SaveChanges();
            }
            return StrNumFile;
        }

        static void Execute(string StrSql)
        {
            // Runs plain SQL through the application's cEasySQL, for the tables created at run
            // time and the rows written without the entity context.
            new cEasySQL().FunCommandType(StrSql);
        }

        /// <summary>
        /// A dossier table as the definitions keep it (tblDossierTable, its columns in order in tblDossierMapping),
        /// with a lookup table for its combo column Kind+u; its name.
        /// </summary>
        static string Table(string u)
        {
            string StrTable = "tblT" + u;
            // The table the forms show and edit: five data columns, MantagheID for the region, and
            // an identity key Ident; the combo column's name carries u, so each test's lookup
            // table is its own.
            Execute("Create Table " + StrTable + " (NumDossier nvarchar(255) NULL, NumPaper nvarchar(255) NULL, Kind" + u
                + " nvarchar(255) NULL, Owner nvarchar(255) NULL, DateSet nvarchar(255) NULL, MantagheID nvarchar(255) NULL, Ident int IDENTITY(1,1) NOT NULL PRIMARY KEY)");
            // The combo column's lookup table, holding IDCell values 1 and 2 with their texts; the
            // insert test picks the second text.
            Execute("Create Table Kind" + u + " (IDCell int NULL, TextCell nvarchar(255) NULL)");
            Execute("Insert Into Kind" + u + " (IDCell, TextCell) Values (1, N'مسکونی')");
            Execute("Insert Into Kind" + u + " (IDCell, TextCell) Values (2, N'تجاری')");
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblDossierTables.AddObject(new tblDossierTable { Name = StrTable, Caption = "جدول " + u });
                // Name, caption and TypeField of each mapped column, in the order the editors list
                // them; "c" marks the combo column and "cal" the calendar column. MantagheID and
                // Ident get no mapping row.
                string[,] StrColumns = { { "NumDossier", "شماره پرونده", "" }, { "NumPaper", "شماره برگه", "" }, { "Kind" + u, "نوع", "c" }, { "Owner", "مالک", "" }, { "DateSet", "تاریخ", "cal" } };
                for (int i = 0; i < 5; i++)
                    ObjEntities.tblDossierMappings.AddObject(new tblDossierMapping { Name = StrColumns[i, 0], Caption = StrColumns[i, 1], TypeField = StrColumns[i, 2], Name_DossierTable = StrTable });
                ObjEntities.SaveChanges();
            }
            return StrTable;
        }

        /// <summary>The rows of a table, their columns joined by '|'.</summary>
        static string[] Rows(string StrSql)
        {
            System.Data.DataSet ObjDataSet = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection ObjConnection = new System.Data.SqlClient.SqlConnection(cEntitiesConnectionString.getConnectionString()))
                new System.Data.SqlClient.SqlDataAdapter(StrSql, ObjConnection).Fill(ObjDataSet);
            // string.Join calls ToString on each item, and DBNull gives an empty string, so a NULL
            // column shows as nothing between two bars, as in "dossier||...".
            return ObjDataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        static void Archive()
        {
            TestDatabase.Use();
            // This state is static and shared by every test: all pictures go under one temp
            // folder, the user is admin, and region "10" is the value tests restore after changing
            // it.
            cEntitiesConnectionString.ArchiveFileAddress = Path.Combine(Path.GetTempPath(), "ea-archive");
            frmLogin.UsernameLogin = "admin";
            cEntitiesConnectionString.MantagheID_ID = "10";
        }

        internal static T Ctl<T>(Control ObjParent, string StrName) where T : Control
        {
            // Searches the whole control tree, so nested controls are found; the first match is
            // taken, and a missing name throws when the empty result is indexed.
            return (T)ObjParent.Controls.Find(StrName, true)[0];
        }

        /// <summary>Calls a handler (private, or in a base form) as its control would.</summary>
        internal static void Call(object ObjForm, string StrMethod, params object[] ObjArgs)
        {
            // Walks from the form's own type up through its base types, asking each one with
            // DeclaredOnly, because a private handler declared in a base form is not returned when
            // the derived type is asked.
            for (Type t = ObjForm.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo ObjMethod = t.GetMethod(StrMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (ObjMethod != null)
                {
                    // With no arguments, the handler gets the usual (sender, e) pair of null and
                    // EventArgs.Empty; any arguments given replace that pair.
                    ObjMethod.Invoke(ObjForm, ObjArgs.Length > 0 ? ObjArgs : new object[] { null, EventArgs.Empty });
                    return;
                }
            }
            // No type in the chain declares a method of that name.
            throw new MissingMethodException(StrMethod);
        }

        static frmShdSearchFile Search(string StrDossier)
        {
            frmShdSearchFile ObjForm = new frmShdSearchFile();
            ObjForm.Show();
            Ctl<TextBox>(ObjForm, "txtDossierId").Text = StrDossier;
            // The click runs the form's own search handler with the typed dossier number.
            Ctl<RadButton>(ObjForm, "btnSearch").PerformClick();
            return ObjForm;
        }

        // frmShdSearchFile: a dossier's files grouped by section; a dossier of another region is refused.
        [Fact]
        public void SearchFile_ListsTheFilesBySection_AndRefusesAnotherRegion()
        {
            Archive();
            string StrDossier = Dossier("31");
            // Two sections admin may open, with one page in each, so the grid must hold both files
            // and group them under their section names.
            int IntSection1 = Section("sa" + StrDossier, true), IntSection2 = Section("sb" + StrDossier, true);
            string StrFile1 = Page(StrDossier, IntSection1, 1), StrFile2 = Page(StrDossier, IntSection2, 1);

            frmShdSearchFile ObjForm = Search(StrDossier);
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");
            // Both sequences are sorted, so the comparison does not depend on the grid's row
            // order.
            Assert.Equal(new[] { StrFile1, StrFile2 }, rgv.Rows.Select(r => r.Cells["NumFile"].Value.ToString()).OrderBy(s => s));
            Assert.Equal(new[] { "sa" + StrDossier, "sb" + StrDossier }, rgv.Rows.Select(r => r.Cells["NameDetail"].Value.ToString()).OrderBy(s => s));
            Assert.Single(rgv.GroupDescriptors);

            try
            {
                // Region 32 differs from the searched dossier's region 31, so the same search must
                // be refused with a message; a region-32 dossier with no files raises no message
                // at all.
                cEntitiesConnectionString.MantagheID_ID = "32";
                Assert.Contains(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnSearch").PerformClick()), m => m.Contains("اجازه دسترسی"));
                Ctl<TextBox>(ObjForm, "txtDossierId").Text = Dossier("32");
                Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnSearch").PerformClick()));
            }
            finally
            {
                // The region is static, so it is restored even when an assertion fails, which
                // keeps later tests in region 10.
                cEntitiesConnectionString.MantagheID_ID = "10";
            }
            ObjForm.Close();
        }

        // Opening a file (double-click): refused in a section the user may not open; else its picture shows,
        // and the full-screen view shows that same picture.
        [Fact]
        public void OpenFile_RefusesAClosedSection_AndShowsAnOpenOne()
        {
            Archive();
            string StrDossier = Dossier("33");
            // In the same dossier, one section admin may not open and one it may, each with a
            // page.
            int IntClosed = Section("closed" + StrDossier, false), IntOpen = Section("open" + StrDossier, true);
            string StrClosed = Page(StrDossier, IntClosed, 1), StrOpen = Page(StrDossier, IntOpen, 1);
            frmShdSearchFile ObjForm = Search(StrDossier);
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");

            rgv.CurrentRow = rgv.Rows.First(r => r.Cells["NumFile"].Value.ToString() == StrClosed);
            // The handler is called directly with a null sender and null arguments once the row is
            // current; the refusal message must name the closed section.
            Assert.Contains(Modal.Run(() => Call(ObjForm, "rgv_CellDoubleClick", null, null)), m => m.Contains("closed" + StrDossier));

            rgv.CurrentRow = rgv.Rows.First(r => r.Cells["NumFile"].Value.ToString() == StrOpen);
            Assert.Empty(Modal.Run(() => Call(ObjForm, "rgv_CellDoubleClick", null, null)));
            Assert.NotNull(Ctl<QAlbum.ScalablePictureBox>(ObjForm, "scalablePictureBox1").Picture);
            // The static PathImage now points at the opened page's picture.
            Assert.EndsWith(StrOpen + ".jpg", frmShdSearchFile.PathImage);
            Image ObjShown = null;
            // The callback reads the shown picture and closes the dialog so that ShowDialog
            // returns; ObjShown is checked after Modal.Run.
            Assert.Empty(Modal.Run(() => new frmShdFullScreen().ShowDialog(), f =>
            {
                ObjShown = Ctl<QAlbum.ScalablePictureBox>(f, "scalablePictureBox1").Picture;
                f.Close();
            }));
            // 20 by 10 is the size Page drew, so the full-screen view shows the page just opened.
            Assert.Equal(new Size(20, 10), ObjShown.Size);
            ObjForm.Close();
        }

        // The copy button: the selected files go to the folder chosen in the folder dialog.
        [Fact]
        public void CopyFiles_WritesTheSelectedFilesToTheChosenFolder()
        {
            Archive();
            string StrDossier = Dossier("34");
            int IntSection = Section("copy" + StrDossier, true);
            // Two pages exist but only the second is made current, and only its picture must reach
            // the folder.
            string StrFile1 = Page(StrDossier, IntSection, 1), StrFile2 = Page(StrDossier, IntSection, 2);
            frmShdSearchFile ObjForm = Search(StrDossier);
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");
            rgv.CurrentRow = rgv.Rows.First(r => r.Cells["NumFile"].Value.ToString() == StrFile2);
            // One folder per dossier number, so separate runs never see each other's copies.
            string StrFolder = Path.Combine(Path.GetTempPath(), "ea-copy-" + StrDossier);
            Directory.CreateDirectory(StrFolder);

            Modal.Run(() => Ctl<RadButton>(ObjForm, "radButton2").PerformClick(), f =>
            {
                // Mono's folder dialog: the FolderBrowserDialog is the form's owner.
                ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).SelectedPath = StrFolder;
                // Accepting the dialog with the path set starts the copy.
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            Assert.Equal(new[] { StrFile2 + ".jpg" }, Directory.GetFiles(StrFolder).Select(Path.GetFileName));
            ObjForm.Close();
        }

        /// <summary>A left click on the tree's root node with the text, as the mouse gives it: button down, then up.</summary>
        static void ClickNode(RadTreeView tvMaster, string StrText)
        {
            // The click goes to the single TreeView among the tree's child controls, and the node
            // is matched by its text.
            TreeView ObjTree = tvMaster.Controls.OfType<TreeView>().Single();
            TreeNode ObjNode = ObjTree.Nodes.Cast<TreeNode>().Single(n => n.Text == StrText);
            // The node is scrolled into view so that its Bounds lie in the client area the click
            // coordinates refer to.
            ObjNode.EnsureVisible();
            MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // 0x201 and 0x202 are the Windows left-button-down and left-button-up messages. The
            // wParam value 0x202 minus the message gives 1 (left button held) on down and 0 on up.
            // lParam packs y in the high word and x in the low word, two pixels inside the node.
            // WndProc is invoked directly, so both messages are handled at once without going
            // through the message queue.
            foreach (int IntMessage in new[] { 0x201, 0x202 })
                WndProc.Invoke(ObjTree, new object[] { Message.Create(ObjTree.Handle, IntMessage, (IntPtr)(0x202 - IntMessage), (IntPtr)((ObjNode.Bounds.Y + 2) << 16 | ObjNode.Bounds.X + 2)) });
        }

        // frmTreeView: a node shows its table's rows under the columns' captions, the search marks the nodes
        // whose tables match, and a row's double-click opens frmShdSearchFile on its dossier and paper.
        [Fact]
        public void TreeView_ShowsTheNodesTable_MarksMatches_AndOpensARowsFiles()
        {
            Archive();
            // The dossier number doubles as the table suffix, so this test gets its own table and
            // lookup table.
            string StrDossier = Dossier("35"), StrTable = Table(StrDossier);
            int IntSection = Section("tree" + StrDossier, true);
            Page(StrDossier, IntSection, 1);
            // The second page's file number becomes the row's paper number, so the later
            // double-click must select this file and not page 1.
            string StrPaper = Page(StrDossier, IntSection, 2);
            // MantagheID '35' matches the dossier's region prefix; the combo and date columns stay
            // NULL.
            Execute("Insert Into " + StrTable + " (NumDossier, NumPaper, Owner, MantagheID) Values ('" + StrDossier + "', '" + StrPaper + "', 'owner" + StrDossier + "', '35')");
            // A root node (ParentId 0), joined to the table below through tbl_JoinTree; its
            // generated Id becomes the tree node's Name.
            tblRootMaster ObjNode = new tblRootMaster { Name = "node" + StrDossier, ParentId = 0 };
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.AddTotblRootMasters(ObjNode);
                ObjEntities.SaveChanges();
            }
            Execute("Insert Into tbl_JoinTree (ID_tblRootMaster, Name_Table, EditTable) Values (" + ObjNode.Id + ", '" + StrTable + "', 'e')");

            frmTreeView ObjForm = new frmTreeView();
            ObjForm.Show();
            RadTreeView tvMaster = Ctl<RadTreeView>(ObjForm, "tvMaster");
            RadTreeNode ObjTreeNode = tvMaster.Nodes.Single(n => n.Name == ObjNode.Id.ToString());
            // The click loads the node's table: one row, with the mapping caption as the column
            // header.
            ClickNode(tvMaster, ObjTreeNode.Text);
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");
            Assert.Equal(StrDossier, rgv.Rows.Single().Cells["NumDossier"].Value);
            Assert.Equal("مالک", rgv.Columns["Owner"].HeaderText);

            Ctl<TextBox>(ObjForm, "textBox1").Text = "owner" + StrDossier;
            // The search turns blue the node whose table has a row matching the text.
            Call(ObjForm, "button1_Click");
            Assert.Equal(Color.Blue, ObjTreeNode.ForeColor);

            rgv.CurrentRow = rgv.Rows[0];
            Call(ObjForm, "rgv_CellDoubleClick", null, null);
            // The double-click opens a new frmShdSearchFile, taken here as the last open one.
            frmShdSearchFile ObjSearch = Application.OpenForms.OfType<frmShdSearchFile>().Last();
            // The current row must be the file whose number equals the row's paper number.
            Assert.Equal(StrPaper, Ctl<RadGridView>(ObjSearch, "rgv").CurrentRow.Cells["NumFile"].Value);
            ObjSearch.Close();

            // The search in a table kept by region: the matching rows of the user's region, of every region for region 10;
            // a dossier with no files yet opens an empty list; a failure (the table gone) is reported.
            Execute("Insert Into " + StrTable + " (NumDossier, Owner, MantagheID) Values ('" + Dossier("36") + "', 'owner" + StrDossier + "', '36')");
            // The row just added has region 36 and the same owner; a user of region 35 must still
            // see only the first row.
            try
            {
                cEntitiesConnectionString.MantagheID_ID = "35";
                ClickNode(tvMaster, ObjTreeNode.Text);
                Assert.Equal(StrDossier, rgv.Rows.Single().Cells["NumDossier"].Value);
            }
            finally
            {
                cEntitiesConnectionString.MantagheID_ID = "10";
            }
            // Back in region 10, the rows of both regions show, so there are two.
            ClickNode(tvMaster, ObjTreeNode.Text);
            Assert.Equal(2, rgv.RowCount);
            rgv.CurrentRow = rgv.Rows[0];
            // The double-click raises no message even though the search it opens finds no file
            // rows.
            Assert.Empty(Modal.Run(() => Call(ObjForm, "rgv_CellDoubleClick", null, null)));
            ObjSearch = Application.OpenForms.OfType<frmShdSearchFile>().Last();
            Assert.Equal(0, Ctl<RadGridView>(ObjSearch, "rgv").RowCount);
            ObjSearch.Close();
            // With the table dropped, loading the node must give exactly one message.
            Execute("Drop Table " + StrTable);
            Assert.Single(Modal.Run(() => ClickNode(tvMaster, ObjTreeNode.Text)));
            ObjForm.Close();
        }

        // frmTreeViewEdit: a node joined to a table; a row entered through frmRowInsertFaskh (its combo and
        // calendar values through their pickers), edited through frmRowInsert, then deleted; the node deleted.
        [Fact]
        public void EditTree_EntersEditsAndDeletesARow_AndItsNode()
        {
            Archive();
            // The same dossier number names the table, so the combo column is Kind followed by
            // that number.
            string StrDossier = Dossier("36"), StrTable = Table(StrDossier);
            frmTreeViewEdit ObjForm = new frmTreeViewEdit();
            ObjForm.Show();
            Ctl<TextBox>(ObjForm, "txtNodeName").Text = "node" + StrDossier;
            // A root node joined to the chosen table; clicking it shows the table, which is empty
            // so far.
            Ctl<CheckBox>(ObjForm, "chkRoot").Checked = true;
            Ctl<RadDropDownList>(ObjForm, "cmbTable").SelectedValue = StrTable;
            Ctl<RadButton>(ObjForm, "btnAddNode").PerformClick();
            RadTreeView tvMaster = Ctl<RadTreeView>(ObjForm, "tvMaster");
            ClickNode(tvMaster, "node" + StrDossier);
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");
            Assert.Equal(0, rgv.RowCount);

            // The callback runs for each dialog in turn: the insert form, then the combo and
            // calendar pickers that its begin-edit calls open. Each is accepted with btnOkPart.
            Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnInsertRow").PerformClick(), f =>
            {
                if (f is frmSelectComboinsert)
                    Ctl<RadDropDownList>(f, "radDropDownList1").Text = "تجاری";
                else if (f is SelectCalender)
                {
                    Ctl<NumericUpDown>(f, "numYear").Value = 1402;
                    // The index is zero-based: 8 selects the ninth month, stored as 09.
                    Ctl<RadDropDownList>(f, "cmbMonth").SelectedIndex = 8;
                    Ctl<NumericUpDown>(f, "numDay").Value = 15;
                }
                else
                {
                    RadGridView ObjRows = Ctl<RadGridView>(f, "rgv");
                    // The editor's grid rows follow the mapping order: row 0 is NumDossier and row
                    // 3 is Owner. Begin-edit on rows 2 and 4 opens the combo and calendar pickers.
                    ObjRows.Rows[0].Cells["Value_Col"].Value = StrDossier;
                    ObjRows.Rows[3].Cells["Value_Col"].Value = "owner";
                    foreach (int i in new[] { 2, 4 })
                        Call(f, "rgv_CellBeginEdit", ObjRows, new GridViewCellCancelEventArgs(ObjRows.Rows[i], ObjRows.Columns["Value_Col"]));
                }
                Ctl<RadButton>(f, "btnOkPart").PerformClick();
            }));
            string StrSelect = "Select NumDossier, NumPaper, Kind" + StrDossier + ", Owner, DateSet From " + StrTable;
            // NumPaper stays NULL, hence the empty field; the combo stores the picked text, and
            // the calendar stores year, month and day joined as one eight-digit string.
            Assert.Equal(new[] { StrDossier + "||تجاری|owner|14020915" }, Rows(StrSelect));
            Assert.Equal(StrDossier, rgv.Rows.Single().Cells["NumDossier"].Value);

            // tblDossierDetail registers a dossier once: frmRowInsertFaskh's second insert is refused with its message.
            List<Form> ObjRefusals = new List<Form>();
            // label1 names the target table, and each grid row holds a name, a caption and a
            // value. The first accept inserts the row. The second raises another form, which the
            // callback records and closes, then it closes the still-open insert form so that
            // ShowDialog returns.
            for (int i = 0; i < 2; i++)
                Modal.Run(() =>
                {
                    frmRowInsertFaskh ObjInsert = new frmRowInsertFaskh();
                    ObjInsert.label1.Text = "tblDossierDetail";
                    ObjInsert.rgv.Rows.Add("NumDossier", "", StrDossier);
                    ObjInsert.ShowDialog();
                }, f => { if (f is frmRowInsertFaskh) Ctl<RadButton>(f, "btnOkPart").PerformClick(); else { ObjRefusals.Add(f); f.Close(); Application.OpenForms.OfType<frmRowInsertFaskh>().Single().Close(); } });
            Assert.Single(ObjRefusals);
            // Only the first insert reached the table.
            Assert.Single(Rows("Select NumDossier From tblDossierDetail Where NumDossier = '" + StrDossier + "'"));

            // A combo field whose value cell is empty (null) opens its picker, in either editor.
            foreach (RadForm ObjEditor in new RadForm[] { new frmRowInsertFaskh(), new frmRowInsert() })
            {
                RadGridView ObjRows = Ctl<RadGridView>(ObjEditor, "rgv");
                // The combo row's value cell holds null, not an empty string.
                ObjRows.Rows.Add("Kind" + StrDossier, "", null);
                // Beginning to edit that cell opens the picker without any message.
                Assert.Empty(Modal.Run(() => Call(ObjEditor, "rgv_CellBeginEdit", ObjRows, new GridViewCellCancelEventArgs(ObjRows.Rows[0], ObjRows.Columns["Value_Col"]))));
            }

            rgv.CurrentRow = rgv.Rows[0];
            // btnEditRow opens frmRowInsert for the current row, and only Owner is changed.
            Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnEditRow").PerformClick(), f =>
            {
                Ctl<RadGridView>(f, "rgv").Rows[3].Cells["Value_Col"].Value = "owner2";
                Ctl<RadButton>(f, "btnOkPart").PerformClick();
            }));
            Assert.Equal(new[] { StrDossier + "||تجاری|owner2|14020915" }, Rows(StrSelect));

            rgv.CurrentRow = rgv.Rows[0];
            // Deletes the current row from the table and from the grid, with no dialog.
            Ctl<RadButton>(ObjForm, "btnDeleteRow").PerformClick();
            Assert.Empty(Rows(StrSelect));
            Assert.Equal(0, rgv.RowCount);

            // Deleting the node, now without rows, removes both its tblRootMaster row and its tree
            // node.
            Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnDeleteNode").PerformClick()));
            Assert.Empty(Rows("Select Id From tblRootMaster Where Name = 'node" + StrDossier + "'"));
            Assert.DoesNotContain(tvMaster.Nodes, n => n.Text == "node" + StrDossier);
            ObjForm.Close();
        }

        // frmTreeViewEdit's node deletion: the path's root dossier volume is taken from the dossiers of the nodes
        // on the deleted node's path, not from those of a node whose Id lies between theirs.
        [Fact]
        public void EditTree_DeletingANode_TakesTheVolumeFromItsPathOnly()
        {
            Archive();
            frmTreeViewEdit ObjForm = new frmTreeViewEdit();
            ObjForm.Show();
            RadTreeView tvMaster = Ctl<RadTreeView>(ObjForm, "tvMaster");
            // Adds a node through the form, as a root when no parent is given and otherwise under
            // the selected parent; returns the new node, found by its text among that parent's
            // children.
            Func<string, RadTreeNode, RadTreeNode> Add = (StrName, ObjParent) =>
            {
                Ctl<TextBox>(ObjForm, "txtNodeName").Text = StrName;
                Ctl<CheckBox>(ObjForm, "chkRoot").Checked = ObjParent == null;
                tvMaster.SelectedNode = ObjParent;
                Ctl<RadButton>(ObjForm, "btnAddNode").PerformClick();
                return (ObjParent == null ? tvMaster.Nodes : ObjParent.Nodes).Single(n => n.Text == StrName);
            };
            string u = Dossier("39");
            // Created in this order, the Ids rise A, B, X, C: X is a root whose Id lies between B
            // and C, while C's path is A, B, C.
            RadTreeNode ObjA = Add("a" + u, null), ObjB = Add("b" + u, ObjA), ObjX = Add("x" + u, null), ObjC = Add("c" + u, ObjB);
            // tblDossier rows are keyed by node Id (the tree node's Name): A holds volume 10 and
            // the others 100.
            Execute("Insert Into tblDossier (DossierRoot, ParentDossierID, FilesVolume) Values (" + ObjA.Name + ", NULL, 10)");
            foreach (RadTreeNode ObjNode in new[] { ObjB, ObjX, ObjC })
                Execute("Insert Into tblDossier (DossierRoot, ParentDossierID, FilesVolume) Values (" + ObjNode.Name + ", 1, 100)");

            tvMaster.SelectedNode = ObjC;
            Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnDeleteNode").PerformClick()));
            // Deleting C takes A's 10 from the dossiers on its path, so 100 - 10 = 90 for B and C,
            // while X keeps 100.
            Assert.Equal(new[] { ObjB.Name + "|90", ObjX.Name + "|100", ObjC.Name + "|90" },
                Rows("Select DossierRoot, FilesVolume From tblDossier Where DossierRoot In (" + ObjB.Name + ", " + ObjX.Name + ", " + ObjC.Name + ") Order By DossierRoot"));
            ObjForm.Close();
        }

        // frmShdSearchDetail: a dossier found by its owner's name, whose first file its double-click shows; the
        // survey search (its criteria, then frm).
        [Fact]
        public void SearchDetail_FindsADossierByName_AndTheSurveyByItsCriteria()
        {
            Archive();
            string StrDossier = Dossier("37");
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                // The search text below is the first name, a space, then the last name.
                ObjEntities.tblDossierDetails.AddObject(new tblDossierDetail { NumDossier = StrDossier, FirstName = "علی", LastName = "name" + StrDossier });
                ObjEntities.tblAudits.AddObject(new tblAudit { FirstName = "f" + StrDossier, LastName = "l" + StrDossier, Address = "a" + StrDossier, NoSubscription = "s" + StrDossier, Comment = StrDossier });
                ObjEntities.SaveChanges();
            }
            frmShdSearchDetail ObjForm = new frmShdSearchDetail();
            ObjForm.Show();
            Ctl<TextBox>(ObjForm, "txtSearch").Text = "علی name" + StrDossier;
            Ctl<RadButton>(ObjForm, "btnSearch").PerformClick();
            RadGridView rgv = Ctl<RadGridView>(ObjForm, "rgv");
            Assert.Equal(StrDossier, rgv.Rows.Single().Cells["NumDossier"].Value);
            // The dossier gets a page only now; the double-click opens frmShdSearchFile on the
            // dossier, and its picture must load.
            Page(StrDossier, Section("detail" + StrDossier, true), 1);
            rgv.CurrentRow = rgv.Rows[0];
            Call(ObjForm, "rgv_CellDoubleClick", null, null);
            frmShdSearchFile ObjSearch = Application.OpenForms.OfType<frmShdSearchFile>().Last();
            Assert.NotNull(Ctl<QAlbum.ScalablePictureBox>(ObjSearch, "scalablePictureBox1").Picture);
            ObjSearch.Close();

            Assert.Empty(Modal.Run(() => Ctl<RadButton>(ObjForm, "btnPimayesh").PerformClick(), f =>
            {
                // Each box gets the fourth letter of its name in lower case plus the dossier
                // number: "txtFirstName" gives "f" and the number, which matches the audit row's
                // FirstName.
                foreach (string StrBox in new[] { "txtFirstName", "txtLastName", "txtAddress", "txtNoSubscription" })
                    Ctl<TextBox>(f, StrBox).Text = StrBox.Substring(3, 1).ToLower() + StrDossier;
                Ctl<RadButton>(f, "btnOk").PerformClick();
            }));
            // The results open in a new frm, whose single row must carry the audit row's Comment.
            frm ObjResult = Application.OpenForms.OfType<frm>().Last();
            Assert.Equal(StrDossier, Ctl<RadGridView>(ObjResult, "rgv").Rows.Single().Cells["Comment"].Value);
            ObjResult.Close();
            ObjForm.Close();
        }

        // The shortage lists: a dossier lacks a section's files (frmShdShortageFile) or its summary's data
        // (frmShdShortageDetail); a dossier with that section's file and its data is left out.
        [Fact]
        public void ShortageLists_ShowTheDossiersLackingFilesOrData()
        {
            Archive();
            // Two dossiers of region 38: only StrComplete gets a page in the section, and only
            // StrComplete's summary has a non-empty LastName.
            string StrLacking = Dossier("38"), StrComplete = Dossier("38");
            int IntSection = Section("short" + StrLacking, true);
            Page(StrComplete, IntSection, 1);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblDossierDetails.AddObject(new tblDossierDetail { NumDossier = StrLacking, LastName = "" });
                ObjEntities.tblDossierDetails.AddObject(new tblDossierDetail { NumDossier = StrComplete, LastName = "name" });
                ObjEntities.SaveChanges();
            }
            frmShdShortageFile ObjFiles = new frmShdShortageFile();
            ObjFiles.Show();
            // Each row is read as its first two cells, the dossier and the section name.
            string[] StrRows = Ctl<RadGridView>(ObjFiles, "rgv").Rows.Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();
            Assert.Contains(StrLacking + "|short" + StrLacking, StrRows);
            Assert.DoesNotContain(StrComplete + "|short" + StrLacking, StrRows);

            frmShdShortageDetail ObjDetails = new frmShdShortageDetail();
            ObjDetails.Show();
            // The detail shortage list must include the dossier with the empty LastName and leave
            // out the one that has a name.
            object[] ObjDossiers = Ctl<RadGridView>(ObjDetails, "rgv").Rows.Select(r => r.Cells["NumDossier"].Value).ToArray();
            Assert.Contains(StrLacking, ObjDossiers);
            Assert.DoesNotContain(StrComplete, ObjDossiers);
            ObjFiles.Close();
            ObjDetails.Close();
        }
    }
}
