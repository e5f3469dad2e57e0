/*
 * Searches the scanned archive by case number and shows its files. The search checks the first two
 * characters of the number against the user's area, then fills a grid of the case's files grouped
 * by section. It also fills three summary tabs with read-only text boxes whose position, size,
 * caption and column come from tblDossierLocation rows. Double-clicking a row checks per-folder
 * access, builds the file path from the grid cells and picks a viewer by extension. Load can take
 * a case number that one of three other forms left in a static field. Other buttons print, zoom,
 * copy or open files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using System.Linq;
using WPF = ElectronicArchive.PL.WPF;


namespace ElectronicArchive.PL.ShowDocuments
{
    public partial class frmShdSearchFile : frmBase
    {
        /// <summary>
        /// Builds the designer controls first, so the grid exists when right-to-left is set on it.
        /// </summary>
        public frmShdSearchFile()
        {
            InitializeComponent();
            // Sets a static provider, so every Telerik grid created after this point uses these
            // localized strings, not just this form's grid.
            Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
            rgv.RightToLeft = RightToLeft.Yes;
        }
        /// <summary>
        /// Full path of the file last opened or sent to full screen. It is static, so the value
        /// outlives this form instance and any code in the program can read it.
        /// </summary>
        public static string PathImage = string.Empty;
        /// <summary>
        /// Reads single column values by table, column and a raw where clause when the summary tabs
        /// are filled.
        /// </summary>
        private cEasySQL ObjcEasySQL = new cEasySQL();
        /// <summary>
        /// Static case number handed to other forms. The search sets it, and btnBook_Click sets it
        /// around the book dialog.
        /// </summary>
        public static string DossierIdFoSearchDetail = string.Empty;
        /// <summary>
        /// Entity context created anew by each search. The double-click and load handlers use
        /// whichever context the last search left here.
        /// </summary>
        ElectronicArchiveEntities ObjEntity;

        /// <summary>
        /// Opens the goto dialog modally; nothing on this form changes afterwards.
        /// </summary>
        private void btnShdGoto_Click(object sender, EventArgs e)
        {
            new frmShdGoto().ShowDialog();
        }

        /// <summary>
        /// Enabling the inner picture box turns on its mouse interaction; btnMove_Click turns it
        /// off again.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.Enabled = true;
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.Enabled = true;
        }

        /// <summary>
        /// Shows the current grid row's file full screen; any failure, such as having no current
        /// row, shows an error dialog.
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            try
            {
                // Path layout is ArchiveFileAddress\cell1\cell5\cell2 plus cell3, where cell3
                // holds the extension. For example, cells "A", "B", "f1" and ".jpg" give
                // ArchiveFileAddress\A\B\f1.jpg.
                PathImage = (cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.CurrentRow.Cells[1].Value.ToString()
                     + @"\" + rgv.CurrentRow.Cells[5].Value.ToString() + @"\" + rgv.CurrentRow.Cells[2].Value.ToString()
                     + rgv.CurrentRow.Cells[3].Value.ToString());
                new frmShdFullScreen().ShowDialog();
            }
            catch (Exception ex)
            {new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }

        /// <summary>
        /// Runs from the button, from Enter in the text box and from PerformClick in the load
        /// handler.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A fresh context per search, so grid rows and access lists read the database as it is
            // now.
            ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
            // Access rule: the first two characters of the case number must equal MantagheID_ID,
            // unless MantagheID_ID is "10". For example, with MantagheID_ID "12", the case "12345"
            // passes and "13345" is refused. Text shorter than two characters is refused unless
            // the area is "10".
            if ((txtDossierId.Text.Length >= 2 && txtDossierId.Text.Substring(0, 2) == cEntitiesConnectionString.MantagheID_ID) || cEntitiesConnectionString.MantagheID_ID == "10")
            {
                Point p = new Point();
                Size s = new Size();
                panel1.Visible = true;
                // Doubles single quotes before the number is placed inside the quoted literal of
                // the where clauses below; the LINQ query uses the raw text.
                string SafeDossierId = this.txtDossierId.Text.Replace("'", "''");
                try
                {
                    // Stays disabled until a row's image is actually shown.
                    btnFullScreen.Enabled = false;
                    // Binds the query for this exact case number; no match leaves an empty grid.
                    rgv.DataSource = ObjEntity.VW_SearchDossier.Where(k => k.NumDossier == this.txtDossierId.Text);

                    // Column indexes follow the order of the view's columns; reordering the view
                    // shifts both these lines and the path built from cells 1, 2, 3 and 5.
                    rgv.Columns[1].IsVisible = false;
                    rgv.Columns[3].IsVisible = false;
                    rgv.Columns[4].IsVisible = false;
                    rgv.Columns[5].IsVisible = false;
                    rgv.Columns[6].IsVisible = false;

                    rgv.Columns[0].HeaderText = "بخش";
                    rgv.Columns[2].HeaderText = "فایل";
                    rgv.GroupDescriptors.Clear();
                    // Groups rows by NameDetail, so each section shows as a group header followed
                    // by its files.
                    rgv.GroupDescriptors.Add(new GridGroupByExpression("NameDetail as NameDetail format \"{0}: {1}\"  Group By NameDetail"));
                    // Stored after binding so the book dialog can later use the searched number.
                    DossierIdFoSearchDetail = txtDossierId.Text;

                    panel1.Visible = true;
                    scalablePictureBox1.Visible = false;
                }
                catch (Exception ex)
                { new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog(); }

                try
                {
                    // Page1 layout rows are not filtered by user, unlike Page2 and Page3.
                    List<tblDossierLocation> ObJtblDossierLocations = ObjEntity.tblDossierLocations.Where(r => r.PageName == "Page1").ToList();
                    // Removes the text boxes from an earlier search before adding new ones.
                    panel1.Controls["rpwMain"].Controls["Page1"].Controls.Clear();

                    //ايجاد تغييرات محل نمايش ستون
                    for (int i = 0; i < ObJtblDossierLocations.Count; i++)
                    {
                        // Each layout row becomes one borderless, read-only, multi-line box on the
                        // page.
                        TextBox txt = new TextBox();
                        txt.BorderStyle = BorderStyle.None;
                        txt.BackColor = Color.White;
                        txt.Multiline = true;
                        txt.ReadOnly = true;
                        panel1.Controls["rpwMain"].Controls["Page1"].Controls.Add(txt);
                        // Row i is found by IdentPage == i, so IdentPage values must run 0 to
                        // Count-1. A gap makes FirstOrDefault return null, the loop throws, the
                        // empty catch ends this page, and the next page is still tried.
                        p.X = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
                        p.Y = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
                        s.Width = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
                        s.Height = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
                        txt.Location = p;
                        txt.Size = s;
                        // Text is the caption, " : ", then the value of ColumnName in TableName
                        // for this case.
                        txt.Text = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption + " : "
                                 + ObjcEasySQL.ShowColumnInString(ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().TableName
                                 , ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnName, " Where NumDossier= '" + SafeDossierId + "'");
                    }
                }

                catch (Exception ex)
                { }


                try
                {
                    // Page2 and Page3 use only layout rows saved for the logged-in user, so each
                    // user can arrange these tabs.
                    List<tblDossierLocation> ObJtblDossierLocations = ObjEntity.tblDossierLocations.Where(r => r.PageName == "Page2" && r.Username == frmLogin.UsernameLogin).ToList();
                    panel1.Controls["rpwMain"].Controls["Page2"].Controls.Clear();

                    //ايجاد تغييرات محل نمايش ستون
                    for (int i = 0; i < ObJtblDossierLocations.Count; i++)
                    {
                        TextBox txt = new TextBox();
                        txt.BorderStyle = BorderStyle.None;
                        txt.BackColor = Color.White;
                        txt.Multiline = true;
                        txt.ReadOnly = true;
                        panel1.Controls["rpwMain"].Controls["Page2"].Controls.Add(txt);
                        p.X = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
                        p.Y = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
                        s.Width = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
                        s.Height = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
                        txt.Location = p;
                        txt.Size = s;
                        txt.Text = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption + " : "
                                 + ObjcEasySQL.ShowColumnInString(ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().TableName
                                 , ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnName, " Where NumDossier= '" + SafeDossierId + "'");
                    }
                }

                catch (Exception ex)
                { }

                try
                {
                    // Same steps as Page2, applied to Page3.
                    List<tblDossierLocation> ObJtblDossierLocations = ObjEntity.tblDossierLocations.Where(r => r.PageName == "Page3" && r.Username == frmLogin.UsernameLogin).ToList();
                    panel1.Controls["rpwMain"].Controls["Page3"].Controls.Clear();

                    //ايجاد تغييرات محل نمايش ستون
                    for (int i = 0; i < ObJtblDossierLocations.Count; i++)
                    {
                        TextBox txt = new TextBox();
                        txt.BorderStyle = BorderStyle.None;
                        txt.BackColor = Color.White;
                        txt.Multiline = true;
                        txt.ReadOnly = true;
                        panel1.Controls["rpwMain"].Controls["Page3"].Controls.Add(txt);
                        p.X = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
                        p.Y = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
                        s.Width = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
                        s.Height = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
                        txt.Location = p;
                        txt.Size = s;
                        txt.Text = ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption + " : "
                                 + ObjcEasySQL.ShowColumnInString(ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().TableName
                                 , ObJtblDossierLocations.Where(k => k.IdentPage == i).FirstOrDefault().ColumnName, " Where NumDossier= '" + SafeDossierId + "'");
                    }
                }
                catch (Exception ex)
                { }
            }

            else new frmMessage("شما اجازه دسترسی به  فایل های این پرونده را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
        }




        /// <summary>
        /// Opens the file of the double-clicked row in a viewer chosen by extension, but only if
        /// the user has access to that row's folder.
        /// </summary>
        private void rgv_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {

            try
            {
                List<tblAccessPart> Listtbl = new List<tblAccessPart>();
                // All three viewers are hidden first, so only the one chosen below is shown.
                previewHandlerHost.Visible = false;
                scalablePictureBox1.Visible = false;
                webBrowser1.Visible = false;
                // Access is a list of folder numbers per user; a match against the row's
                // NumFolder_tblDf allows the open.
                Listtbl = ObjEntity.tblAccessParts.Where(k => k.Username == frmLogin.UsernameLogin).ToList();
                int NumFolderSelected = Convert.ToInt32(rgv.CurrentRow.Cells["NumFolder_tblDf"].Value);
                if (Listtbl.Where(d => d.AccessPart == NumFolderSelected).Any())
                {
                    PathImage = (cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.CurrentRow.Cells[1].Value.ToString()
                     + @"\" + rgv.CurrentRow.Cells[5].Value.ToString() + @"\" + rgv.CurrentRow.Cells[2].Value.ToString()
                     + rgv.CurrentRow.Cells[3].Value.ToString());
                    // Extension checks are case-sensitive. For example, ".TIF" opens in the
                    // picture box, while ".tif" falls through to the preview handler.
                    if (rgv.CurrentRow.Cells[3].Value.ToString() == ".dwg")
                    {
                        RadForm f = new RadForm1(PathImage);
                        f.ShowDialog();
                    }
                    else if (rgv.CurrentRow.Cells[3].Value.ToString() == ".TIF")
                    {
                        previewHandlerHost.Visible = false;
                        scalablePictureBox1.Visible = true;
                        #region نمایش عکس و فعال سازی دکمه تمام صفحه
                        // Reading all bytes lets the file close at once. Copying into a new Bitmap
                        // detaches the image from the stream, so disposing the stream afterwards
                        // leaves the picture usable.
                        MemoryStream objFileStream = new MemoryStream(File.ReadAllBytes(PathImage));
                        scalablePictureBox1.Picture = new Bitmap(Image.FromStream(objFileStream));
                        scalablePictureBox1.Visible = true;
                        objFileStream.Dispose();
                        objFileStream.Close();
                        btnFullScreen.Enabled = true;
                        scalablePictureBox1.Visible = true;
                        #endregion
                    }
                    else if (rgv.CurrentRow.Cells[3].Value.ToString() == ".jpg")
                    {
                        previewHandlerHost.Visible = false;
                        scalablePictureBox1.Visible = true;
                        #region نمایش عکس و فعال سازی دکمه تمام صفحه
                        MemoryStream objFileStream = new MemoryStream(File.ReadAllBytes(PathImage));
                        scalablePictureBox1.Picture = new Bitmap(Image.FromStream(objFileStream));
                        scalablePictureBox1.Visible = true;
                        objFileStream.Dispose();
                        objFileStream.Close();
                        btnFullScreen.Enabled = true;
                        scalablePictureBox1.Visible = true;
                        scalablePictureBox1.AutoScaleMode = AutoScaleMode.Dpi;
                        #endregion
                    }
                    else if (rgv.CurrentRow.Cells[3].Value.ToString() == ".avi")
                    {
                        // Hands the file path to Explorer, so the shell opens it outside this
                        // form.
                        System.Diagnostics.Process.Start("Explorer", PathImage);
                    }
                    else if (rgv.CurrentRow.Cells[3].Value.ToString() == ".bmp")
                    {
                        previewHandlerHost.Visible = false;
                        scalablePictureBox1.Visible = true;
                        #region نمایش عکس و فعال سازی دکمه تمام صفحه
                        MemoryStream objFileStream = new MemoryStream(File.ReadAllBytes(PathImage));
                        scalablePictureBox1.Picture = new Bitmap(Image.FromStream(objFileStream));
                        scalablePictureBox1.Visible = true;
                        objFileStream.Dispose();
                        objFileStream.Close();
                        btnFullScreen.Enabled = true;
                        scalablePictureBox1.Visible = true;
                        #endregion
                    }
                    else if (rgv.CurrentRow.Cells[3].Value.ToString() == ".pdf")
                    {
                        previewHandlerHost.Visible = false;
                        scalablePictureBox1.Visible = false;
                        // PDFs go to the web browser control, and full screen stays disabled for
                        // them.
                        webBrowser1.Visible = true;
                        webBrowser1.Navigate(PathImage);
                        
                        btnFullScreen.Enabled = false;
                        scalablePictureBox1.Visible = false;
                    }
                    else
                    {
                        // Any other extension opens in the shell preview handler host.
                        previewHandlerHost.Visible = true;
                        scalablePictureBox1.Visible = false;
                        previewHandlerHost.Open(PathImage);
                    }

                    // Hides the summary tabs after any allowed open, including .dwg and .avi,
                    // which open elsewhere.
                    panel1.Visible = false;
                }
                else new frmMessage("شما اجازه دسترسی به  فایل های " + rgv.CurrentRow.Cells["NameDetail"].Value.ToString() + " را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
            }
            catch (Exception)
            {
                // Any exception here, including having no current row or a missing file, shows
                // this one message.
                new frmMessage("جهت نمایش عکسهای پرونده \n لطفا بر روی نام فایل کلیک کنید", "تایید", "خطا", "e").ShowDialog();
            }
        }

        /// <summary>
        /// Sets the picture box's look and starts with interaction off, then runs a search if a
        /// case number was passed in by one of three forms.
        /// </summary>
        private void frmShdSearchFile_Load(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.BackColor = Color.FromArgb(190, 218, 254);
            scalablePictureBox1.PictureBox.Enabled = false;


            #region همزمان سازی با درخت پرونده
            // Each source is checked in turn; a non-empty static case number means that form asked
            // for this case to be shown.
            if (frmTreeView.StrDossirId != string.Empty)
            {
                if (frmTreeView.StrDossirId.Substring(0, 2) == cEntitiesConnectionString.MantagheID_ID || cEntitiesConnectionString.MantagheID_ID == "10")
                {
                    txtDossierId.Text = frmTreeView.StrDossirId;
                    // Runs the search handler, which rebinds the grid before the rows below are
                    // read.
                    btnSearch.PerformClick();
                    // Cleared so the next opening of this form does not repeat the same search.
                    frmTreeView.StrDossirId = string.Empty;
                    // The first row becomes current, then the loop moves to any row whose NumFile
                    // equals PaperNum; if several match, the last one wins.
                    if (rgv.RowCount > 0)
                        rgv.Rows[0].IsCurrent = true;
                    for (int i = 0; i < rgv.RowCount; i++)
                    {
                        if (rgv.Rows[i].Cells["NumFile"].Value.ToString() == frmTreeView.PaperNum)
                        {
                            rgv.Rows[i].IsCurrent = true;
                        }
                    }
                    frmTreeView.PaperNum = string.Empty;
                }
                else new frmMessage("شما اجازه دسترسی به  فایل های این پرونده را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
            }

            if (frmTreeViewEdit.StrDossirId != string.Empty)
            {
                if (frmTreeViewEdit.StrDossirId.Substring(0, 2) == cEntitiesConnectionString.MantagheID_ID || cEntitiesConnectionString.MantagheID_ID == "10")
                {
                    txtDossierId.Text = frmTreeViewEdit.StrDossirId;
                    btnSearch.PerformClick();
                    frmTreeViewEdit.StrDossirId = string.Empty;
                    if (rgv.RowCount > 0)
                        rgv.Rows[0].IsCurrent = true;
                    for (int i = 0; i < rgv.RowCount; i++)
                    {
                        if (rgv.Rows[i].Cells["NumFile"].Value.ToString() == frmTreeViewEdit.PaperNum)
                        {
                            rgv.Rows[i].IsCurrent = true;
                        }
                    }
                    frmTreeViewEdit.PaperNum = string.Empty;
                }
                else new frmMessage("شما اجازه دسترسی به  فایل های این پرونده را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
            }

            // Unlike the two sources above, this one also loads the current row's file straight
            // into the picture box.
            if (frmShdSearchDetail.StrDossirId != string.Empty)
            {
                if (frmShdSearchDetail.StrDossirId.Substring(0, 2) == cEntitiesConnectionString.MantagheID_ID || cEntitiesConnectionString.MantagheID_ID == "10")
                {
                    txtDossierId.Text = frmShdSearchDetail.StrDossirId;
                    btnSearch.PerformClick();
                    frmShdSearchDetail.StrDossirId = string.Empty;
                    if (rgv.RowCount > 0)
                        rgv.Rows[0].IsCurrent = true;
                    for (int i = 0; i < rgv.RowCount; i++)
                    {
                        if (rgv.Rows[i].Cells["NumFile"].Value.ToString() == frmShdSearchDetail.PaperNum)
                        {
                            rgv.Rows[i].IsCurrent = true;
                        }
                    }
                    frmShdSearchDetail.PaperNum = string.Empty;
                    #region نمایش عکس و فعال سازی دکمه تمام صفحه
                    try
                    {
                        // Same folder-access check as in rgv_CellDoubleClick; it depends on the
                        // context just set by the search.
                        List<tblAccessPart> Listtbl = ObjEntity.tblAccessParts.Where(k => k.Username == frmLogin.UsernameLogin).ToList();
                        int NumFolderSelected = Convert.ToInt32(rgv.CurrentRow.Cells["NumFolder_tblDf"].Value);
                        if (Listtbl.Where(d => d.AccessPart == NumFolderSelected).Any())
                        {
                            PathImage = (cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.CurrentRow.Cells[1].Value.ToString()
                         + @"\" + rgv.CurrentRow.Cells[5].Value.ToString() + @"\" + rgv.CurrentRow.Cells[2].Value.ToString()
                         + rgv.CurrentRow.Cells[3].Value.ToString());
                            // Always decoded as an image, whatever the extension; a file that is
                            // not an image throws and shows the message below.
                            MemoryStream objFileStream = new MemoryStream(File.ReadAllBytes(PathImage));
                            scalablePictureBox1.Picture = new Bitmap(Image.FromStream(objFileStream));
                            this.ActiveControl = scalablePictureBox1.PictureBox;
                            objFileStream.Dispose();
                            objFileStream.Close();
                            btnFullScreen.Enabled = true;
                            scalablePictureBox1.Visible = true;
                            panel1.Visible = false;
                        }
                        else new frmMessage("شما اجازه دسترسی به  فایل های " + rgv.CurrentRow.Cells["NameDetail"].Value.ToString() + " را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
                    }
                    catch (Exception)
                    {
                        new frmMessage("جهت نمایش عکسهای پرونده \n لطفا بر روی نام فایل کلیک کنید", "تایید", "خطا", "e").ShowDialog();
                    }
                    #endregion
                }
                else new frmMessage("شما اجازه دسترسی به  فایل های این پرونده را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
            }
            #endregion

        }

        /// <summary>
        /// Disabling the inner picture box stops its mouse interaction; btnZoomIn_Click enables it
        /// again.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.Enabled = false;
        }

        /// <summary>
        /// Enter starts the same search as the button.
        /// </summary>
        private void txtDossierId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnSearch.PerformClick();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            new frmShdFullScreen().ShowDialog();
        }

        /// <summary>
        /// Sets the static case number before the modal book dialog opens and clears it after the
        /// dialog closes.
        /// </summary>
        private void btnBook_Click(object sender, EventArgs e)
        {
            DossierIdFoSearchDetail = txtDossierId.Text;
            WPF.frmBook frmBOOK = new WPF.frmBook();
            frmBOOK.ShowDialog();
            DossierIdFoSearchDetail = string.Empty;

        }

        /// <summary>
        /// Prints the current row's file as a single page, stretched to the full page bounds.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Builds the same path as the viewers; the using block disposes the image after
            // drawing.
            using (Image img = Image.FromFile((cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.CurrentRow.Cells[1].Value.ToString()
                     + @"\" + rgv.CurrentRow.Cells[5].Value.ToString() + @"\" + rgv.CurrentRow.Cells[2].Value.ToString()
                     + rgv.CurrentRow.Cells[3].Value.ToString()).Replace('\\', Path.DirectorySeparatorChar)))
                e.Graphics.DrawImage(img, e.PageBounds);

            // Only one page is ever printed.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Prints through printDocument1, scaled to the page, with the settings chosen in the
        /// dialog.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Draws the image at the page origin at its own size instead of stretching it, so a large
        /// image can be cut off.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            using (Image img = Image.FromFile((cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.CurrentRow.Cells[1].Value.ToString()
                     + @"\" + rgv.CurrentRow.Cells[5].Value.ToString() + @"\" + rgv.CurrentRow.Cells[2].Value.ToString()
                     + rgv.CurrentRow.Cells[3].Value.ToString()).Replace('\\', Path.DirectorySeparatorChar)))
                e.Graphics.DrawImage(img, new Point(0, 0));

        }

        /// <summary>
        /// Prints through printDocument2, at the image's own size, with the settings chosen in the
        /// dialog.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument2.PrinterSettings = printDialog1.PrinterSettings;
                printDocument2.Print();
            }
        }

        private void previewHandlerHost_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Copies the files of all selected grid rows into a folder the user picks.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            cFileDialog ObjcFileDialog = new cFileDialog();
            string FolderPath = ObjcFileDialog.FolderBrowserDialogForPath();
            // An empty path from the folder dialog skips the copy.
            if (FolderPath != "")
            {
                for (int i = 0; i < rgv.RowCount; i++)
                {
                    if (rgv.Rows[i].IsSelected)
                    {

                        // A local variable with the same name hides the static PathImage, so
                        // copying leaves the field unchanged.
                        string PathImage = (cEntitiesConnectionString.ArchiveFileAddress + @"\" + rgv.Rows[i].Cells[1].Value.ToString()
                     + @"\" + rgv.Rows[i].Cells[5].Value.ToString() + @"\" + rgv.Rows[i].Cells[2].Value.ToString()
                     + rgv.Rows[i].Cells[3].Value.ToString());
                        // Names the copy with cells 2 and 3 only, so files with the same name and
                        // extension from different folders overwrite one another.
                        string StrCopyPath = FolderPath + "\\" + rgv.Rows[i].Cells[2].Value.ToString() + rgv.Rows[i].Cells[3].Value.ToString();
                        // The true argument overwrites any existing file. An exception here is not
                        // caught, and it stops the remaining copies.
                        File.Copy(PathImage, StrCopyPath, true);
                    }
                }
            }
        }
    }
}
