/*
 * Drives the Definitions forms through their own controls. Each test seeds the shared test
 * database, opens a form modally or as an MDI child, fills text boxes and combos, clicks buttons
 * by name and calls private event handlers by reflection. It then checks the messages that
 * Modal.Run returns and the rows and files left behind. Find, Click and ClickRow look controls up
 * by name across the whole control tree. Dossier lays out a dossier with real image files under a
 * fresh archive root, and FilePath and the move tests reach that root through the static
 * cEntitiesConnectionString.ArchiveFileAddress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL;
using ElectronicArchive.PL.DefinitionBase;
using ElectronicArchive.PL.ShowDocuments;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    // The Definitions tab's forms, opened as frmMain opens them.
    public class DefinitionBaseTests
    {
        /// <summary>
        /// Uses the first eight hex digits of a new GUID, so names made by repeated runs on the
        /// same database do not collide.
        /// </summary>
        static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Searches all nested controls, not only direct children, and takes the first match; a
        /// missing name throws an index error and a control of another type throws an invalid cast.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// PerformClick raises the button's Click handler as a user's click would, including any
        /// message box it shows.
        /// </summary>
        static void Click(Control form, string name)
        {
            Find<RadButton>(form, name).PerformClick();
        }

        /// <summary>Makes the grid's row with the item the user clicks current and raises the form's click handler.</summary>
        static void ClickRow(Form form, string grid, Func<GridViewRowInfo, bool> which)
        {
            RadGridView rgv = Find<RadGridView>(form, grid);
            GridViewRowInfo row = rgv.Rows.First(which);
            rgv.CurrentRow = row;
            // The handler is found by the naming rule grid + "_CellClick" among private instance
            // methods, and column 0 is passed as the clicked cell; setting CurrentRow first
            // matters because handlers may read the current row rather than the event arguments.
            form.GetType().GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { rgv, new GridViewCellEventArgs(row, rgv.Columns[0]) });
        }

        /// <summary>Modal.Run, where an exception in the handler fails the test rather than the run.</summary>
        static List<string> Run(Action action, Action<Form> handler)
        {
            // Only the first exception is kept; closing the form lets the modal loop end so
            // Modal.Run returns, and the exception is then thrown on the test's own thread.
            Exception ObjError = null;
            List<string> ObjMessages = Modal.Run(action, f =>
            {
                try { handler(f); }
                catch (Exception ex) { ObjError = ObjError ?? ex; f.Close(); }
            });
            if (ObjError != null) throw ObjError;
            return ObjMessages;
        }

        /// <summary>
        /// Reads straight from SQL with a new connection; SqlDataAdapter.Fill opens and closes it,
        /// so no explicit Open is needed.
        /// </summary>
        static DataTable Select(string StrSql)
        {
            DataTable ObjTable = new DataTable();
            using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
                new SqlDataAdapter(StrSql, ObjConnection).Fill(ObjTable);
            return ObjTable;
        }

        // btnDftDetailDossier_Click: a new section is found again by its folder name, as the import
        // looks it up; an empty name and a folder name that another section has are refused.
        [Fact]
        public void DetailDossier_AddsASectionTheImportFindsByFolder()
        {
            TestDatabase.Use();
            string StrFolder = "f" + Unique();
            List<string> ObjMessages = Run(() => new frmDfbDetailDossier().ShowDialog(), f =>
            {
                Find<Control>(f, "txtNameDetail").Text = "بخش " + StrFolder;
                Find<Control>(f, "txtNameFolder").Text = StrFolder;
                // The second click with the same folder name is refused, which gives the second
                // message.
                Click(f, "btnNew");
                Click(f, "btnNew");
                // An empty section name is refused, which gives the third message.
                Find<Control>(f, "txtNameDetail").Text = "";
                Click(f, "btnNew");
                f.Close();
            });
            Assert.Equal(3, ObjMessages.Count);
            Assert.Contains("ثبت شد", ObjMessages[0]);
            Assert.Contains("بخش دیگری", ObjMessages[1]);
            Assert.Contains("وارد کنید", ObjMessages[2]);
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                // The section is looked up by NameFolder, the same key the import uses to match a
                // source folder to a section.
                tblDfDossierDetail ObjDetail = (from K in ObjEntity.tblDfDossierDetails where K.NameFolder == StrFolder select K).First();
                Assert.Equal("بخش " + StrFolder, ObjDetail.NameDetail);
                Assert.True(ObjDetail.IdDetail >= 10);
            }
        }

        // frmDfbDefinedBriefs_Click: a table and a combo column, read back by frmRowInsert's query;
        // the combo column gets its lookup table (IDCell, TextCell), as frmSelectComboinsert reads it.
        [Fact]
        public void DefinitionColumns_ColumnIsReadByTheRowEditorsQuery()
        {
            TestDatabase.Use();
            // Two separate Unique calls give two different names, so the table and the column are
            // distinct.
            string StrTable = "tbl" + Unique(), StrColumn = "col" + Unique();
            List<string> ObjMessages = Run(() => new frmDfbDefinitionColumns().ShowDialog(), f =>
            {
                Find<Control>(f, "txtTableName").Text = StrTable;
                Find<Control>(f, "txtTableCaption").Text = "جدول آزمایش";
                Click(f, "btnNewTable");
                // Selecting the new table's row makes it the table the next column is added under
                // (checked through Name_DossierTable below).
                ClickRow(f, "rgvTable", r => ((tblDossierTable)r.DataBoundItem).Name == StrTable);
                Find<Control>(f, "txtColumnName").Text = StrColumn;
                Find<Control>(f, "txtColumnCaption").Text = "نوع کاربری";
                // Index 1 of each combo is saved as TypeField "c" and ReadField "r", as checked
                // below; "c" marks the combo column that gets a lookup table.
                Find<ComboBox>(f, "cmbTypeField").SelectedIndex = 1;
                Find<ComboBox>(f, "cmbReadField").SelectedIndex = 1;
                Click(f, "btnNewColumn");
                // A rename whose lookup table cannot be made is refused, and the next save leaves it out.
                ClickRow(f, "rgvColumn", r => ((tblDossierMapping)r.DataBoundItem).Name == StrColumn);
                // tblUsers already exists in the database, so its lookup table cannot be made;
                // this rename gives the third message, which is not a save.
                Find<Control>(f, "txtColumnName").Text = "tblUsers";
                Click(f, "btnEditColumn");
                Find<Control>(f, "txtColumnName").Text = StrColumn + "b";
                // Index 0 is a plain field type, so the second column is saved without a lookup
                // table.
                Find<ComboBox>(f, "cmbTypeField").SelectedIndex = 0;
                Click(f, "btnNewColumn");
                f.Close();
            });
            Assert.Equal(4, ObjMessages.Count);
            // Messages are: table saved, column saved, rename refused, second column saved; index
            // 2 is skipped because it is the refusal.
            Assert.Equal(new[] { "ثبت شد", "ثبت شد", "ثبت شد" }, ObjMessages.Where((m, i) => i != 2));
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                // The refused rename leaves the mapping under its first name, so it is still found
                // by StrColumn.
                List<tblDossierMapping> ListMappings = ObjEntity.tblDossierMappings.Where(k => k.Name == StrColumn).ToList();
                Assert.Equal("c", ListMappings.ElementAt(0).TypeField);
                Assert.Equal("r", ListMappings.ElementAt(0).ReadField);
                Assert.Equal(StrTable, ListMappings.ElementAt(0).Name_DossierTable);
                Assert.Equal(StrColumn, ObjEntity.tblCombs.Single(k => k.Name == StrColumn).ColumnMapping);
            }
            // The lookup table takes the column's name, and it has exactly the two columns IDCell
            // and TextCell, in that order.
            DataTable ObjLookup = Select("Select * from [" + StrColumn + "]");
            Assert.Equal(new[] { "IDCell", "TextCell" }, ObjLookup.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        // radButtonElement4_Click: a row added to a lookup table is there for the combo picker.
        [Fact]
        public void DefinitionCombo_AddsALookupRow()
        {
            TestDatabase.Use();
            string StrName = "cmb" + Unique();
            // Creates the lookup table in the same shape the column form makes, so this test does
            // not depend on that form.
            new cEasySQL().FunCommandType("CREATE TABLE [" + StrName + "] (IDCell int IDENTITY(1,1) NOT NULL PRIMARY KEY, TextCell nvarchar(255) NULL)");
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                // Registering the table in tblCombs is what lets cmbTable list it; the
                // SelectedValue below has no effect on a name that is not listed.
                ObjEntity.tblCombs.AddObject(new tblComb { TableMapping = "tblAudit", ColumnMapping = StrName, Name = StrName });
                ObjEntity.SaveChanges();
            }
            int IntRows = 0;
            List<string> ObjMessages = Run(() => new frmDefinitionCombo().ShowDialog(), f =>
            {
                Find<ComboBox>(f, "cmbTable").SelectedValue = StrName;
                Find<Control>(f, "txtTextCell").Text = "مسکونی";
                Click(f, "btnNew");
                // The row count is read inside the handler because the grid is gone once the form
                // closes.
                IntRows = Find<RadGridView>(f, "rgv").Rows.Count;
                f.Close();
            });
            Assert.Equal(new[] { "ثبت شد" }, ObjMessages);
            Assert.Equal(1, IntRows);
            // The row lands in the lookup table itself, with its text in TextCell.
            Assert.Equal("مسکونی", Select("Select * from [" + StrName + "]").Rows[0]["TextCell"]);
        }

        // btnDfbDossierLocation_Click: a field placed on the first page is saved for the user, drawn
        // again, and cleared with the user's other places; a size that is not a number is refused.
        [Fact]
        public void DossierLocation_SavesAFieldPlaceAndClearsIt()
        {
            string StrUser = "u" + Unique(), StrTable = "tbl" + Unique(), StrColumn = "col" + Unique();
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                ObjEntity.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "p", IsActive = true });
                ObjEntity.tblDossierTables.AddObject(new tblDossierTable { Name = StrTable, Caption = "خلاصه" });
                ObjEntity.tblDossierMappings.AddObject(new tblDossierMapping { Name = StrColumn, Caption = "نام مالک", Name_DossierTable = StrTable });
                ObjEntity.SaveChanges();
            }
            // The places are saved under this static login name, which is how the Single lookup by
            // Username below finds them.
            frmLogin.UsernameLogin = StrUser;
            // frmDfbDossierLocation is shown as an MDI child, so it needs a shown MDI container
            // form.
            Form ObjMain = new Form { IsMdiContainer = true };
            ObjMain.Show();
            frmDfbDossierLocation ObjForm = new frmDfbDossierLocation() { MdiParent = ObjMain };
            ObjForm.Show();
            RadGridView rgv = Find<RadGridView>(ObjForm, "rgv");
            // Choosing the grid row picks which field the next click on the page places.
            rgv.CurrentRow = rgv.Rows.First(r => (string)r.Cells["ColumnName"].Value == StrColumn);
            Control Page1 = Find<Control>(ObjForm, "Page1");
            // A left click at (40, 60) on Page1 places the field there; the saved row has
            // LocationX 40 and LocationY 60, with size 300 by 30 and IdentPage 0 taken from the
            // form.
            typeof(frmDfbDossierLocation).GetMethod("rpwPage1_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ObjForm, new object[] { Page1, new MouseEventArgs(MouseButtons.Left, 1, 40, 60, 0) });
            Assert.Equal(new[] { "ثبت شد" }, Modal.Run(() => Click(ObjForm, "btnOk")));

            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                tblDossierLocation ObjPlace = ObjEntity.tblDossierLocations.Single(k => k.Username == StrUser);
                Assert.Equal(new object[] { "Page1", StrTable, StrColumn, 40, 60, 300, 30, 0 },
                    new object[] { ObjPlace.PageName, ObjPlace.TableName, ObjPlace.ColumnName, ObjPlace.LocationX, ObjPlace.LocationY, ObjPlace.SizeX, ObjPlace.SizeY, ObjPlace.IdentPage });
            }
            // After saving, the field is drawn on the page as a TextBox that shows its caption.
            Assert.Contains(Page1.Controls.OfType<TextBox>(), t => t.Text == "نام مالک");
            TextBox txtX = Find<TextBox>(ObjForm, "txtX");
            // A non-numeric size followed by Enter gives a single refusal message and no save.
            txtX.Text = "x";
            Assert.Contains("عدد", Modal.Run(() => typeof(frmDfbDossierLocation).GetMethod("txtX_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ObjForm, new object[] { txtX, new KeyEventArgs(Keys.Return) })).Single());

            // Clearing removes the user's rows from tblDossierLocations and the drawn text boxes
            // from the page.
            Assert.Equal(new[] { "پاک شد" }, Modal.Run(() => Click(ObjForm, "btnClearThisUser")));
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
                Assert.False(ObjEntity.tblDossierLocations.Where(k => k.Username == StrUser).ToList().Any());
            Assert.Empty(Page1.Controls.OfType<TextBox>());
            // Closing the container also closes its MDI child form.
            ObjMain.Close();
        }

        /// <summary>
        /// A dossier whose number begins with 0, with two imported files (.png, .jpg) in a new section
        /// (NameFolder dossier + section, as the import lays them out) and a second new section; the
        /// files lie in a new archive folder.
        /// </summary>
        static tblFile[] Dossier(out tblDfDossierDetail ObjTo)
        {
            // Each call sets a new archive root; the value is static, so every later test in the
            // process reads files under the newest root.
            cEntitiesConnectionString.ArchiveFileAddress = Path.Combine(Path.GetTempPath(), "ea-move-" + Unique());
            // btnTo and btnBack show WinPage.Png from beside the program; under the test runner that is the runner's folder.
            string StrPage = Path.Combine(Application.StartupPath, "WinPage.Png");
            // The page image is copied only when it is missing, so later calls reuse it.
            if (!File.Exists(StrPage)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinPage.Png"), StrPage);
            // Ticks modulo 9,000,000 plus 1,000,000 is always seven digits, so the number is eight
            // characters starting with 0; for example, 234567 gives "01234567".
            string StrDossier = "0" + (1000000 + DateTime.Now.Ticks % 9000000);
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                tblDfDossierDetail ObjFrom = new tblDfDossierDetail { NameDetail = "از " + StrDossier, NameFolder = "a" + Unique() };
                ObjTo = new tblDfDossierDetail { NameDetail = "به " + StrDossier, NameFolder = "b" + Unique() };
                ObjEntity.tblDfDossierDetails.AddObject(ObjFrom);
                ObjEntity.tblDfDossierDetails.AddObject(ObjTo);
                // SaveChanges fills ObjFrom.IdDetail from the database, and the folder name below
                // needs it, so the save has to come first.
                ObjEntity.SaveChanges();
                // For example, dossier "01234567" and IdDetail 12 give folder "0123456712" and
                // file numbers "0123456712001" and "0123456712002".
                string StrFolder = StrDossier + ObjFrom.IdDetail;
                tblFile[] ObjFiles = new[] { "001", "002" }.Select(n => new tblFile { ID = 1, NumDossier = StrDossier, NameFolder = StrFolder,
                    NumFile = StrFolder + n, NumFolder_tblDf = ObjFrom.IdDetail, Extension = n == "001" ? ".png" : ".jpg" }).ToArray();
                Directory.CreateDirectory(Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, StrFolder));
                foreach (tblFile ObjFile in ObjFiles)
                {
                    ObjEntity.AddTotblFiles(ObjFile);
                    // Each record gets a real 20 by 30 image at its path, so the forms can preview
                    // it and move it on disk.
                    using (Bitmap ObjPage = new Bitmap(20, 30)) ObjPage.Save(FilePath(ObjFile, ObjFile.NameFolder));
                }
                // One save writes both file rows and fills their Iden values, which the tests use
                // to find the grid rows.
                ObjEntity.SaveChanges();
                return ObjFiles;
            }
        }

        static string FilePath(tblFile ObjFile, string StrFolder)
        {
            // The layout is root, then dossier, then section folder, then NumFile plus Extension;
            // the folder is passed in so one record can be checked in its old or new section.
            return Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, ObjFile.NumDossier, StrFolder, ObjFile.NumFile + ObjFile.Extension);
        }

        /// <summary>Loads the dossier's files of the file's section (and of ObjTo's) as btnArrang does.</summary>
        static void Arrange(Form f, tblFile ObjFile, tblDfDossierDetail ObjTo)
        {
            // The combos are set by IdDetail, the value they carry, and the dossier number is
            // typed as text so its leading 0 is kept.
            Find<ComboBox>(f, "cmbDossier1").SelectedValue = ObjFile.NumFolder_tblDf;
            Find<ComboBox>(f, "cmbDossier2").SelectedValue = ObjTo.IdDetail;
            Find<Control>(f, "txtNumDossier").Text = ObjFile.NumDossier;
            Click(f, "btnArrang");
        }

        // btnArrange_Click / radButtonElement3_Click: the second file moved up and saved takes the
        // first one's number and extension, and the first the second's, leading zero kept. Up on the empty form
        // does nothing; a file missing from the archive is reported, not made.
        [Fact]
        public void Move_FileMovedUpSavesTheNewOrder()
        {
            tblDfDossierDetail ObjTo;
            tblFile[] ObjFiles = Dossier(out ObjTo);
            int IntRows = 0;
            List<string> ObjMessages = Run(() => new frmDfbMove().ShowDialog(), f =>
            {
                // Up before anything is loaded has no row to move and shows no message, so only
                // two messages follow.
                Click(f, "btnUp");
                Arrange(f, ObjFiles[0], ObjTo);
                RadGridView rgv1 = Find<RadGridView>(f, "rgv1");
                IntRows = rgv1.Rows.Count;
                File.Delete(FilePath(ObjFiles[0], ObjFiles[0].NameFolder));
                ClickRow(f, "rgv1", r => (int)r.Cells["Iden"].Value == ObjFiles[0].Iden);
                // Setting CurrentRow without the click handler only makes the second file current
                // for btnUp.
                rgv1.CurrentRow = rgv1.Rows.First(r => (int)r.Cells["Iden"].Value == ObjFiles[1].Iden);
                Click(f, "btnUp");
                Click(f, "btnOk");
                f.Close();
            });
            Assert.Equal(2, IntRows);
            // One message reports the missing file and the second confirms the save.
            Assert.Equal(2, ObjMessages.Count);
            Assert.Equal("اطلاعات ثبت شد", ObjMessages[1]);
            Assert.False(File.Exists(FilePath(ObjFiles[0], ObjFiles[0].NameFolder)));
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                // The Iden values were filled when Dossier saved, so the rows can be fetched again
                // by them.
                int IntFirst = ObjFiles[0].Iden, IntSecond = ObjFiles[1].Iden;
                tblFile ObjSecond = ObjEntity.tblFiles.Single(k => k.Iden == IntSecond), ObjFirst = ObjEntity.tblFiles.Single(k => k.Iden == IntFirst);
                // The new order swaps number and extension: the second row now holds "…001.png"
                // and the first "…002.jpg".
                Assert.Equal(ObjFiles[0].NumFile + ObjFiles[0].Extension, ObjSecond.NumFile + ObjSecond.Extension);
                Assert.Equal(ObjFiles[1].NumFile + ObjFiles[1].Extension, ObjFirst.NumFile + ObjFirst.Extension);
            }
        }

        // The same form: a file previewed, enlarged, and moved to the other section moves on disk
        // into that section's folder, and its record follows; the grids keep their columns. A
        // dossier number typed but not loaded does not take the next file elsewhere.
        [Fact]
        public void Move_FileMovedToAnotherSectionMovesOnDisk()
        {
            tblDfDossierDetail ObjTo;
            tblFile[] ObjFiles = Dossier(out ObjTo);
            bool Previewed = false;
            string StrFullScreen = null;
            int IntMoved = 0;
            string StrColumns = null;
            List<string> ObjMessages = Run(() => new frmDfbMove().ShowDialog(), f =>
            {
                // The handler runs for every modal form, including the full-screen view opened by
                // btnMax; its image path is read and it is closed, and the return keeps the move
                // steps from running on it.
                if (f is frmShdFullScreen)
                {
                    StrFullScreen = frmShdSearchFile.PathImage;
                    f.Close();
                    return;
                }
                Arrange(f, ObjFiles[0], ObjTo);
                ClickRow(f, "rgv1", r => (int)r.Cells["Iden"].Value == ObjFiles[0].Iden);
                // Clicking the row loads the file into pictureBox1 as a preview.
                Previewed = Find<PictureBox>(f, "pictureBox1").Image != null;
                Click(f, "btnMax");
                Click(f, "btnTo");
                // After btnTo, the second grid lists the one file now in the target section.
                IntMoved = Find<RadGridView>(f, "rgv2").Rows.Count;
                // Only visible columns are joined, so columns kept hidden in the grid do not
                // appear in the text.
                StrColumns = string.Join("|", Find<RadGridView>(f, "rgv1").Columns.Where(c => c.IsVisible).Select(c => c.HeaderText));
                ClickRow(f, "rgv1", r => (int)r.Cells["Iden"].Value == ObjFiles[1].Iden);
                Find<Control>(f, "txtNumDossier").Text = "9" + ObjFiles[1].NumDossier;
                Click(f, "btnTo");
                f.Close();
            });
            Assert.True(Previewed);
            Assert.EndsWith(ObjFiles[0].NumFile + ".png", StrFullScreen);
            Assert.Equal(new[] { "جایجایی با موفقیت انجام شد", "جایجایی با موفقیت انجام شد" }, ObjMessages);
            Assert.Equal(1, IntMoved);
            Assert.Equal("ردیف|نام فایل", StrColumns);
            // The file keeps its NumFile and extension on disk and only changes section folder.
            Assert.True(File.Exists(FilePath(ObjFiles[0], ObjTo.NameFolder)));
            Assert.True(File.Exists(FilePath(ObjFiles[1], ObjTo.NameFolder)));
            Assert.False(File.Exists(FilePath(ObjFiles[0], ObjFiles[0].NameFolder)));
            using (ElectronicArchiveEntities ObjEntity = TestDatabase.Context())
            {
                int IntIden = ObjFiles[0].Iden;
                tblFile ObjMoved = ObjEntity.tblFiles.Single(k => k.Iden == IntIden);
                // The record follows the move on disk: both its section id and its folder name
                // become the target section's.
                Assert.Equal(ObjTo.IdDetail, ObjMoved.NumFolder_tblDf);
                Assert.Equal(ObjTo.NameFolder, ObjMoved.NameFolder);
            }
        }
    }
}
