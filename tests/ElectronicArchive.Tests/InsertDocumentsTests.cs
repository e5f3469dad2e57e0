/*
 * Runs the import forms end to end against the test database and temporary folders. Section adds a
 * section row, Folder sets a fresh archive root, and Pages writes small page files whose content
 * names their source. Import drives frmIndMyFile, with cCopyFile.StrFileCopy choosing one dossier
 * or all of them, and Rows polls tblFiles because the last row can arrive after the form has
 * closed. AssertFiled checks the filing rule, dossier + section id + three-digit page number, both
 * in the row and on disk. Scanning and coordinate entry are driven the same way through frmIndScan
 * and frmIndXYZ.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL.InsertDocuments;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class InsertDocumentsTests
    {
        /// <summary>
        /// The last eight tick digits, left-padded with '1', so the number never starts with 0.
        /// </summary>
        static string Unique() { return (DateTime.Now.Ticks % 100000000).ToString().PadLeft(8, '1'); }

        /// <summary>A new section (tblDfDossierDetail) with a unique folder name, numbered IntId when given; returns its IdDetail.</summary>
        static int Section(out string StrFolder, int IntId = 0)
        {
            StrFolder = "s" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // With an id given, the row is inserted with IDENTITY_INSERT on so the section gets
            // exactly that id, such as the one-digit 7; otherwise the database assigns it.
            if (IntId > 0)
            {
                TestDatabase.Use();
                new cEasySQL().FunCommandType("Set Identity_Insert tblDfDossierDetail On; Insert Into tblDfDossierDetail (IdDetail, NameDetail, NameFolder) Values ("
                    + IntId + ", N'بخش', '" + StrFolder + "'); Set Identity_Insert tblDfDossierDetail Off");
                return IntId;
            }
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                var ObjSection = new tblDfDossierDetail { NameDetail = "بخش " + StrFolder, NameFolder = StrFolder };
                ObjEntities.tblDfDossierDetails.AddObject(ObjSection);
                ObjEntities.SaveChanges();
                return ObjSection.IdDetail;
            }
        }

        /// <summary>A new temporary folder; it becomes the archive root too.</summary>
        static string Folder()
        {
            string StrRoot = Path.Combine(Path.GetTempPath(), "ea-ind-" + Guid.NewGuid().ToString("N"));
            // The archive is a subfolder of the temporary root, so source folders made beside it
            // stay apart from the filed copies.
            cEntitiesConnectionString.ArchiveFileAddress = Path.Combine(StrRoot, "archive");
            return StrRoot;
        }

        static void Pages(string StrFolder, params string[] StrNames)
        {
            Directory.CreateDirectory(StrFolder);
            foreach (string StrName in StrNames)
                File.WriteAllText(Path.Combine(StrFolder, StrName), "page " + StrName);
        }

        /// <summary>The dossier's tblFiles rows once count of them are there (the last file lands after 100%).</summary>
        static List<tblFile> Rows(string StrDossier, int IntCount)
        {
            // Tries up to 101 times, 100 ms apart, about ten seconds, then returns whatever is
            // there; with IntCount 0 it returns at once, which shows what was filed up to that
            // moment.
            for (int i = 0; ; i++)
                using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
                {
                    List<tblFile> ObjRows = ObjEntities.tblFiles.Where(k => k.NumDossier == StrDossier).OrderBy(k => k.NumFile).ToList();
                    if (ObjRows.Count >= IntCount || i == 100) return ObjRows;
                    Thread.Sleep(100);
                }
        }

        /// <summary>frmMain's buttons: sets the mode, opens frmIndMyFile modally and starts the import;
        /// the form closes itself at 100%, else after 30 s.</summary>
        static List<string> Import(string StrMode, string StrSource, bool IsMove)
        {
            cCopyFile.StrFileCopy = StrMode;
            return Modal.Run(() => new frmIndMyFile().ShowDialog(), f =>
            {
                f.Controls.Find("txtSource", true)[0].Text = StrSource;
                ((RadioButton)f.Controls.Find("rdbMove", true)[0]).Checked = IsMove;
                ((RadButton)f.Controls.Find("btnStart", true)[0]).PerformClick();
                // The timer runs on the form's thread and only watches the form: once it has
                // closed itself it stops checking, and after 300 ticks, about 30 s, it closes the
                // form.
                var ObjTimer = new System.Windows.Forms.Timer { Interval = 100 };
                int IntTicks = 0;
                ObjTimer.Tick += (s, e) =>
                {
                    if (!f.IsDisposed && ++IntTicks < 300) return;
                    ObjTimer.Dispose();
                    if (!f.IsDisposed) f.Close();
                };
                ObjTimer.Start();
            });
        }

        static void AssertFiled(tblFile ObjRow, string StrDossier, int IntSection, string StrNum, string StrExtension)
        {
            // For example, dossier "12345678", section 7 and "001" give NumFile "123456787001" in
            // folder "123456787".
            Assert.Equal(StrDossier + IntSection + StrNum, ObjRow.NumFile);
            Assert.Equal(StrDossier + IntSection, ObjRow.NameFolder);
            Assert.Equal(IntSection, ObjRow.NumFolder_tblDf);
            Assert.Equal(StrExtension, ObjRow.Extension);
            Assert.True(File.Exists(Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, ObjRow.NameFolder, ObjRow.NumFile + StrExtension)));
        }

        // btnIndMyFile_Click ("one"): the chosen folder is the dossier; each section folder's pages
        // are copied and numbered on from 001 within the section, ids on within the dossier. A
        // section's number is its whole IdDetail, one digit too.
        [Fact]
        public void ImportOne_CopiesEachSectionsPagesWithTheirNumbers()
        {
            string StrA, StrB, StrDossier = Unique(), StrSource = Path.Combine(Folder(), StrDossier);
            // Section B is forced to id 7 so a one-digit id is part of the numbering as well.
            int IntA = Section(out StrA), IntB = Section(out StrB, 7);
            // Written in name order, which the disk need not keep: the pages are numbered by name.
            Pages(Path.Combine(StrSource, StrA), "p1.jpg", "p2.jpg", "p3.jpg");
            Pages(Path.Combine(StrSource, StrB), "1.tif");

            List<string> messages = Import("one", StrSource, false);

            Assert.Equal(new[] { "انتقال فایل ها به پایان رسید" }, messages);
            List<tblFile> ObjRows = Rows(StrDossier, 4);
            Assert.Equal(4, ObjRows.Count);
            List<tblFile> ObjRowsA = ObjRows.Where(k => k.NumFolder_tblDf == IntA).ToList();
            for (int i = 0; i < 3; i++)
            {
                AssertFiled(ObjRowsA[i], StrDossier, IntA, (i + 1).ToString("000"), ".jpg");
                // Page p1 becomes 001, p2 becomes 002 and p3 becomes 003, shown by each copy's
                // text.
                Assert.Equal("page p" + (i + 1) + ".jpg", File.ReadAllText(Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, ObjRowsA[i].NameFolder, ObjRowsA[i].NumFile + ".jpg")));
            }
            AssertFiled(ObjRows.Single(k => k.NumFolder_tblDf == IntB), StrDossier, IntB, "001", ".tif");
            // IDs run 1 to 4 across both sections of the dossier, not restarting per section.
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, ObjRows.Select(k => k.ID).OrderBy(k => k));
            // Without Move the source pages stay where they were.
            Assert.True(File.Exists(Path.Combine(StrSource, StrA, "p1.jpg")));
        }

        // btnIndMyFile_All_Click ("All"): each subfolder is a dossier; Move leaves the source empty.
        [Fact]
        public void ImportAll_MovesEachDossiersPages()
        {
            // The second dossier number is the first plus one, so the two dossier folders differ.
            string StrA, StrRoot = Path.Combine(Folder(), "scan"), StrDossier1 = Unique(), StrDossier2 = (long.Parse(StrDossier1) + 1).ToString();
            int IntA = Section(out StrA);
            Pages(Path.Combine(StrRoot, StrDossier1, StrA), "1.jpg");
            Pages(Path.Combine(StrRoot, StrDossier2, StrA), "1.jpg", "2.jpg");

            // Checking rdbMove makes the import remove each source page after filing it.
            Import("All", StrRoot, true);

            AssertFiled(Rows(StrDossier1, 1).Single(), StrDossier1, IntA, "001", ".jpg");
            List<tblFile> ObjRows = Rows(StrDossier2, 2);
            // The second dossier's second page is numbered 002 within its section.
            AssertFiled(ObjRows[1], StrDossier2, IntA, "002", ".jpg");
            // Only files are counted; empty folders may remain under the source root.
            Assert.Empty(Directory.GetFiles(StrRoot, "*", SearchOption.AllDirectories));
        }

        // cCopyFile.copyfolder: a folder that names no section is reported and its pages are left
        // out; the other sections are filed, and the run ends. In "All", a page lying in a dossier
        // folder itself is in no section: it is reported by the dossier folder's name, and nothing
        // of that dossier is filed.
        [Fact]
        public void Import_FolderThatIsNoSection_IsReportedAndSkipped()
        {
            // The name starts with "x", and Section names start with "s", so no section has this
            // folder name.
            string StrA, StrDossier = Unique(), StrSource = Path.Combine(Folder(), StrDossier), StrWrong = "x" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int IntA = Section(out StrA);
            Pages(Path.Combine(StrSource, StrA), "1.jpg");
            Pages(Path.Combine(StrSource, StrWrong), "1.jpg", "2.jpg");

            List<string> messages = Import("one", StrSource, false);

            // One message reports the unknown folder and the second marks the end of the run.
            Assert.Equal(2, messages.Count);
            Assert.Contains(StrWrong, messages[0]);
            Assert.Equal("انتقال فایل ها به پایان رسید", messages[1]);
            AssertFiled(Rows(StrDossier, 1).Single(), StrDossier, IntA, "001", ".jpg");
            // No archive folder is made for the unknown folder.
            Assert.False(Directory.Exists(Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, StrDossier + StrWrong)));

            string StrLoose = Unique(), StrRoot = Path.Combine(Folder(), "scan");
            // A page lying in the dossier folder itself, outside any section folder.
            Pages(Path.Combine(StrRoot, StrLoose), "1.jpg");
            Pages(Path.Combine(StrRoot, StrLoose, StrA), "1.jpg");
            messages = Import("All", StrRoot, false);
            Assert.Equal(2, messages.Count);
            Assert.Contains(StrLoose, messages[0]);
            // Rows with a count of 0 returns at once, so this checks that nothing of that dossier
            // was filed.
            Assert.Empty(Rows(StrLoose, 0));
        }

        // btnIndScan_Click: scan a page of the dossier's section (the stand-in scanner's page is
        // the image of TWAIN_PAGES), then file it from its page window.
        [Fact]
        public void Scan_FilesThePageIntoTheArchive()
        {
            string StrA, StrDossier = Unique(), StrPages = Path.Combine(Folder(), "pages");
            int IntA = Section(out StrA);
            Directory.CreateDirectory(StrPages);
            // The top half is red and the bottom half blue, so the filed image can be checked for
            // size and orientation.
            using (Bitmap ObjPage = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(ObjPage))
                {
                    g.Clear(Color.Blue);
                    g.FillRectangle(Brushes.Red, 0, 0, 40, 15);
                }
                ObjPage.Save(Path.Combine(StrPages, "page.png"));
            }
            Environment.SetEnvironmentVariable("TWAIN_PAGES", StrPages);

            List<string> messages = Modal.Run(() => new frmIndScan().ShowDialog(), f =>
            {
                ((frmIndScan)f).txtIdDossier.Text = StrDossier;
                ((ComboBox)f.Controls.Find("cmdFolders", true)[0]).SelectedValue = IntA;
                ((RadButtonElement)typeof(frmIndScan).GetField("btnScanFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
                var ObjTimer = new System.Windows.Forms.Timer { Interval = 100 };
                ObjTimer.Tick += (s, e) =>
                {
                    // The timer waits until a btnSave appears in the form's control tree, then
                    // saves the page once and closes the form.
                    Control[] ObjSave = f.Controls.Find("btnSave", true);
                    if (ObjSave.Length == 0) return;
                    ObjTimer.Dispose();
                    ((RadButton)ObjSave[0]).PerformClick();
                    f.Close();
                };
                ObjTimer.Start();
            });

            Assert.Single(messages);
            Assert.Contains(StrDossier, messages[0]);
            tblFile ObjRow = Rows(StrDossier, 1).Single();
            // The PNG page is filed with a .jpg extension as page 001 of the section.
            AssertFiled(ObjRow, StrDossier, IntA, "001", ".jpg");
            using (Bitmap ObjSaved = new Bitmap(Path.Combine(cEntitiesConnectionString.ArchiveFileAddress, StrDossier, ObjRow.NameFolder, ObjRow.NumFile + ".jpg")))
            {
                Assert.Equal(new Size(40, 30), ObjSaved.Size);
                // Pixel (20, 5) lies in the red half and (20, 25) in the blue half; the threshold
                // of 200 leaves room for JPEG loss.
                Assert.True(ObjSaved.GetPixel(20, 5).R > 200 && ObjSaved.GetPixel(20, 25).B > 200);
            }
        }
        // btnIndImport_Click: a dossier's coordinates are added, then shown again (Enter) and updated.
        [Fact]
        public void XYZ_AddsThenUpdatesTheDossiersCoordinates()
        {
            string StrDossier = Unique(), StrShownY = null;
            TestDatabase.Use();
            // The first pass adds the coordinates with X = 1; the second pass loads them with
            // Enter, shows Y = 2 and saves X = 7 over them.
            foreach (string StrX in new[] { "1", "7" })
                Assert.Single(Modal.Run(() => new frmIndXYZ().ShowDialog(), f =>
                {
                    Control ObjNum = f.Controls.Find("txtNumDossier", true)[0];
                    ObjNum.Text = StrDossier;
                    // The Enter handler is called by reflection to load the dossier's stored
                    // values into the boxes.
                    typeof(frmIndXYZ).GetMethod("txtNumDossier_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { ObjNum, new KeyEventArgs(Keys.Return) });
                    StrShownY = f.Controls.Find("txtY", true)[0].Text;
                    foreach (var ObjValue in new[] { Tuple.Create("txtX", StrX), Tuple.Create("txtY", "2"), Tuple.Create("txtZ", "3") })
                        f.Controls.Find(ObjValue.Item1, true)[0].Text = ObjValue.Item2;
                    ((RadButton)f.Controls.Find("btnOk", true)[0]).PerformClick();
                }));
            // StrShownY holds what the second pass showed, which is the value saved by the first.
            Assert.Equal("2", StrShownY);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                tblXYZ ObjXYZ = ObjEntities.tblXYZs.Single(k => k.NumDossier == StrDossier);
                // Only one row exists for the dossier, holding the updated values 7, 2 and 3.
                Assert.Equal(new int?[] { 7, 2, 3 }, new[] { ObjXYZ.LocationX, ObjXYZ.LocationY, ObjXYZ.LocationZ });
            }
        }
    }
}
