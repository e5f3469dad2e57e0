/*
 * Lets the user reorder the files of one dossier folder and move files between two folders of the
 * same dossier, keeping the disk and the database in step. Each grid is bound to a query on
 * tblFiles filtered by the dossier number typed in txtNumDossier and by the folder chosen in its
 * combo box; the left grid belongs to cmbDossier1 and the right grid to cmbDossier2. The shared
 * field NumFolder holds the folder id used by whichever query is being built and also gates the
 * combo handlers until the first load. Clicking a row previews its image and enables exactly one
 * of btnTo or btnBack, which move the physical file and update its record through the single
 * context ObjEntity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Core;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using ElectronicArchive.Entity;
using ElectronicArchive.BLL;
using System.Drawing.Imaging;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.Examples.WinControls.GridView.RowsDragDrop;
using System.Data.OleDb;
using System.IO;
using ElectronicArchive.PL.ShowDocuments;

namespace ElectronicArchive.PL.DefinitionBase
{
    public partial class frmDfbMove : frmBase
    {
        /// <summary>
        /// One context serves the whole form, so every query, the record updates in btnTo and
        /// btnBack, and SaveChanges in btnOk all work on the same tracked entities.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        /// <summary>
        /// Stays 0 until btnArrang runs, which keeps both combo handlers idle during form load;
        /// each query lambda reads this field through the closure, so it must be assigned before
        /// the DataSource that uses it is set.
        /// </summary>
        int NumFolder = 0;
        Font boldFont = null;

        public frmDfbMove()
        {
            InitializeComponent();
            // Both grids get the same drag-drop and formatting handlers, so rows can be dragged
            // from either grid into the other.
            this.SubscribeForGridEvents(this.rgv1);
            this.SubscribeForGridEvents(this.rgv2);
            this.PrepareGrid(this.rgv1);
            this.PrepareGrid(this.rgv2);
            this.rgv1.SelectionChanged += new EventHandler(this.rgv1_SelectionChanged);
            rgv1.RightToLeft = RightToLeft.Yes;

            // CurrentProvider is a static setting, so the Persian grid texts apply to every
            // RadGridView in the process, not only to this form's grids.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();

            rgv2.RightToLeft = RightToLeft.Yes;
        }

        private void frmDfbMove_Load(object sender, EventArgs e)
        {
            // 503 pixels wide shows only the left panel (radGroupBox1 ends at x 485); the toggle
            // handler widens the form to 829 to show the right panel.
            this.Size = new Size(503, 507);

            // Each combo gets its own list from the same table; setting SelectedIndex to 0 throws
            // on an empty list, so at least one row in tblDfDossierDetails is needed.
            cmbDossier1.DataSource = ObjEntity.tblDfDossierDetails.ToList();
            cmbDossier1.ValueMember = "IdDetail";
            cmbDossier1.DisplayMember = "NameDetail";
            // This raises cmbDossier1_SelectedIndexChanged, which does nothing here because
            // NumFolder is still 0.
            cmbDossier1.SelectedIndex = 0;

            cmbDossier2.DataSource = ObjEntity.tblDfDossierDetails.ToList();
            cmbDossier2.ValueMember = "IdDetail";
            cmbDossier2.DisplayMember = "NameDetail";
            cmbDossier2.SelectedIndex = 0;
        }

        /// <summary>
        /// Subscribed for both grids, but on every Move action it renumbers rgv1's column 0
        /// starting at 1, e.g. three rows become 1, 2, 3, whereas the load paths number from 0.
        /// </summary>
        void Rows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                for (int i = 0; i < rgv1.Rows.Count; i++)
                {
                    this.rgv1.Rows[i].Cells[0].Value = i + 1;
                }
            }
        }

        private void btnArrang_Click(object sender, EventArgs e)
        {
            // Sets NumFolder to a non-zero folder id (if one is selected), which from now on lets
            // the combo handlers rebind their grids.
            NumFolder = Convert.ToInt32(cmbDossier1.SelectedValue);
            // Column positions used below and in the click handlers: 0 row number, 1 and 2 the
            // path segments before the name, 3 the file name, 5 the extension appended with no
            // separator.
            rgv1.DataSource = ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == NumFolder && k.NumDossier == txtNumDossier.Text).Where(h => h.NumFolder_tblDf == NumFolder);

            rgv1.Columns[0].HeaderText = "ردیف";
            rgv1.Columns[3].HeaderText = "نام فایل";
            rgv1.Columns[3].ReadOnly = true;
            rgv1.Columns[0].ReadOnly = true;
            rgv1.Columns[2].IsVisible = false;
            rgv1.Columns[1].IsVisible = false;
            rgv1.Columns[4].IsVisible = false;
            rgv1.Columns[5].IsVisible = false;
            rgv1.Columns[6].IsVisible = false;
            rgv1.Columns[7].IsVisible = false;

            // Row numbers shown are zero-based: three files get 0, 1, 2.
            for (int i = 0; i < rgv1.Rows.Count; i++)
            {
                this.rgv1.Rows[i].Cells[0].Value = i;
            }

            // NumFolder is overwritten with the right folder id before the second query is built,
            // so after this method it holds cmbDossier2's value.
            NumFolder = Convert.ToInt32(cmbDossier2.SelectedValue);
            rgv2.DataSource = ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == NumFolder && k.NumDossier == txtNumDossier.Text).Where(h => h.NumFolder_tblDf == NumFolder);

            rgv2.Columns[0].HeaderText = "ردیف";
            rgv2.Columns[3].HeaderText = "نام فایل";
            rgv2.Columns[0].ReadOnly = true;
            rgv2.Columns[3].ReadOnly = true;
            rgv2.Columns[2].IsVisible = false;
            rgv2.Columns[1].IsVisible = false;
            rgv2.Columns[4].IsVisible = false;
            rgv2.Columns[5].IsVisible = false;
            rgv2.Columns[6].IsVisible = false;
            rgv2.Columns[7].IsVisible = false;

            for (int i = 0; i < rgv2.Rows.Count; i++)
            {
                this.rgv2.Rows[i].Cells[0].Value = i;
            }
        }

        /// <summary>
        /// Does nothing with no current row, on the first row going up or the last row going down.
        /// Only the column 3 and 5 values (file name and extension) swap, and the selection then
        /// follows to the neighbouring row.
        /// </summary>
        private void MoveRow(bool moveUp)
        {
            if (rgv1.CurrentRow == null)
                return;
            // The current name is saved before the cell is overwritten, since the neighbour's
            // value is written into this row first.
            object temp = rgv1.CurrentRow.Cells[3].Value;
            int currentRow = rgv1.CurrentRow.Index;
            // On the first row going up or the last row going down there is no neighbour; e.g.
            // with 4 rows, index 3 cannot move down because 3 >= 4 - 1.
            if (moveUp ? currentRow == 0 : currentRow >= rgv1.Rows.Count - 1)
                return;

            int nextRow = moveUp ? currentRow - 1 : currentRow + 1;
            object value = moveUp ?
                    rgv1.Rows[currentRow - 1].Cells[3].Value :
                rgv1.Rows[currentRow + 1].Cells[3].Value;

            this.rgv1.Rows[currentRow].Cells[3].Value = value;

            this.rgv1.Rows[nextRow].Cells[3].Value = temp;
            // The extension is swapped together with the name so that each row's name and
            // extension still form one file name.
            object extension = rgv1.Rows[currentRow].Cells[5].Value;
            this.rgv1.Rows[currentRow].Cells[5].Value = rgv1.Rows[nextRow].Cells[5].Value;
            this.rgv1.Rows[nextRow].Cells[5].Value = extension;

            // Moving the current row means the next click on Up or Down continues with the same
            // value, e.g. pressing Up twice moves it two places.
            rgv1.CurrentRow = rgv1.Rows[nextRow];
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveRow(true);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveRow(false);
        }

        private void btnMoveToFolder_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            NumFolder = Convert.ToInt32(cmbDossier2.SelectedValue);
            // Rebinding on every toggle, on or off, refreshes the right grid with the current
            // cmbDossier2 folder.
            rgv2.DataSource = ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == NumFolder && k.NumDossier == txtNumDossier.Text).Where(h => h.NumFolder_tblDf == NumFolder);

            rgv2.Columns[0].HeaderText = "ردیف";
            rgv2.Columns[3].HeaderText = "نام فایل";
            rgv2.Columns[3].ReadOnly = true;
            rgv2.Columns[0].ReadOnly = true;
            rgv2.Columns[2].IsVisible = false;
            rgv2.Columns[1].IsVisible = false;
            rgv2.Columns[4].IsVisible = false;
            rgv2.Columns[5].IsVisible = false;
            rgv2.Columns[6].IsVisible = false;
            rgv2.Columns[7].IsVisible = false;

            // On shows both panels (the right one starts at x 491); Off returns to the
            // single-panel width used at load.
            if (btnMoveToFolder.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) this.Size = new Size(829, 507);
            else this.Size = new Size(503, 507);
        }

        private void PrepareGrid(RadGridView grid)
        {
            GridViewImageColumn imageColumn = new GridViewImageColumn("Image", "Image");
            imageColumn.Width = 50;
            imageColumn.HeaderText = String.Empty;

            GridViewTextBoxColumn nameColumn = new GridViewTextBoxColumn("Name", "Name");
            nameColumn.Width = 70;

            GridViewTextBoxColumn countryColumn = new GridViewTextBoxColumn("Country", "Country");
            countryColumn.Width = 90;

            GridViewDecimalColumn priceColumn = new GridViewDecimalColumn("Price", "Price");
            priceColumn.Width = 90;
            priceColumn.FormatString = "{0:c}";

            grid.TableElement.RowHeight = 50;
            // Row reordering and multi-selection are what the drag-drop handlers rely on;
            // cCustomGridBehavior supplies the SelectedRows list that
            // dragDropService_PreviewDragDrop moves.
            grid.MasterTemplate.AllowRowReorder = true;
            grid.ReadOnly = true;
            grid.MultiSelect = true;

            grid.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            grid.GridBehavior = new cCustomGridBehavior();
        }

        private void SubscribeForGridEvents(RadGridView grid)
        {
            // Preview events of the grid's RadDragDropService let the form decide where a dragged
            // row may land and handle cross-grid drops itself.
            var dragService = grid.GridViewElement.GetService<RadDragDropService>();
            dragService.PreviewDragOver += this.dragDropService_PreviewDragOver;
            dragService.PreviewDragDrop += this.dragDropService_PreviewDragDrop;
            dragService.PreviewDragHint += this.dragDropService_PreviewDragHint;

            grid.CellFormatting += new CellFormattingEventHandler(grid_CellFormatting);
            grid.Rows.CollectionChanged += new Telerik.WinControls.Data.NotifyCollectionChangedEventHandler(Rows_CollectionChanged);
        }

        /// <summary>
        /// Dropping in the lower half of a row inserts after it: with height 50, halfSize is 25, so
        /// a drop at Y 30 on row 4 returns 5 and at Y 10 returns 4; the comparison treats
        /// DropLocation as relative to the row.
        /// </summary>
        private int GetTargetRowIndex(GridDataRowElement row, Point dropLocation)
        {
            int halfSize = row.Size.Height / 2;
            int rowIndex = row.RowInfo.Index;

            if (dropLocation.Y > halfSize)
            {
                rowIndex++;
            }

            return rowIndex;
        }

        /// <summary>
        /// Summary rows are skipped; each other row is copied into a new row of targetGrid at
        /// index, deselected and removed from dragGrid, and index then advances so the next insert
        /// lands after the previous one.
        /// </summary>
        private void MoveRows(RadGridView targetGrid, RadGridView dragGrid, IList<GridViewRowInfo> dragRows, int index)
        {
            for (int i = dragRows.Count - 1; i >= 0; i--)
            {
                GridViewRowInfo dragRow = dragRows[i];

                if (dragRow is GridViewSummaryRowInfo)
                {
                    continue;
                }

                GridViewRowInfo newRow = targetGrid.Rows.NewRow();
                this.InitializeRow(newRow, dragRow);

                targetGrid.Rows.Insert(index, newRow);
                dragRow.IsSelected = false;
                dragGrid.Rows.Remove(dragRow);
                index++;
            }
        }

        //Copy the data from one row to another.
        private void InitializeRow(GridViewRowInfo destRow, GridViewRowInfo sourceRow)
        {
            // Cells are copied by position: both grids list the columns of tblFile.
            for (int i = 0; i < sourceRow.Cells.Count; i++)
                destRow.Cells[i].Value = sourceRow.Cells[i].Value;
        }

        /// <summary>
        /// Only drops onto a different grid are handled here; a drop within the same grid leaves
        /// Handled false and is left to the grid's own row reordering.
        /// </summary>
        private void dragDropService_PreviewDragDrop(object sender, RadDropEventArgs e)
        {
            var sourceRow = e.DragInstance as GridDataRowElement;

            if (sourceRow == null)
            {
                return;
            }

            var targetElement = e.HitTarget as RadItem;
            // The grid is found from the element tree of the hit element, so a drop on any part of
            // the other grid resolves to that grid.
            var targetGrid = targetElement.ElementTree.Control as RadGridView;
            if (targetGrid == null)
            {
                return;
            }

            var dragGrid = sourceRow.ElementTree.Control as RadGridView;
            if (targetGrid != dragGrid)
            {
                e.Handled = true;
                var dragBehavior = dragGrid.GridBehavior as cCustomGridBehavior;
                var targetRow = targetElement as GridDataRowElement;
                // A drop on something other than a data row, such as the empty table area, appends
                // the rows at the end (index RowCount).
                int index = targetRow != null ? this.GetTargetRowIndex(targetRow, e.DropLocation) : targetGrid.RowCount;
                this.MoveRows(targetGrid, dragGrid, dragBehavior.SelectedRows, index);
            }
        }

        private void dragDropService_PreviewDragOver(object sender, RadDragOverEventArgs e)
        {
            if (e.DragInstance is GridDataRowElement)
            {
                // Only row drags are limited; they may land on a data row, the table body or a
                // summary row, and nowhere else.
                e.CanDrop = e.HitTarget is GridDataRowElement || e.HitTarget is GridTableElement || e.HitTarget is GridSummaryRowElement;
            }
        }

        private void dragDropService_PreviewDragHint(object sender, PreviewDragHintEventArgs e)
        {
            GridDataRowElement dragRow = e.DragInstance as GridDataRowElement;
            // With more than one selected row the default hint, which shows the single dragged
            // row, is turned off.
            if (dragRow != null && dragRow.ViewTemplate.MasterTemplate.SelectedRows.Count > 1)
            {
                e.UseDefaultHint = false;
            }
        }

        /// <summary>
        /// Cells of the column named Name are drawn bold; every other cell has its local font
        /// reset, because grid cell elements are reused while scrolling and would otherwise keep a
        /// bold font from an earlier use.
        /// </summary>
        private void grid_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridDataCellElement elem = e.CellElement as GridDataCellElement;
            if (elem != null && elem.ColumnInfo.Name == "Name" && elem.RowElement is GridDataRowElement)
            {
                // The bold font is built once from the first matching cell's font and reused for
                // every later cell.
                if (this.boldFont == null)
                {
                    this.boldFont = new Font(elem.Font, FontStyle.Bold); ;
                }

                elem.Font = this.boldFont;
            }
            else
            {
                e.CellElement.ResetValue(VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
        private void rgv1_SelectionChanged(object sender, EventArgs e)
        {
            RadGridView grid = sender as RadGridView;
            if (grid == this.rgv1)
            {
                bool shouldWarn = this.rgv1.SelectedRows.Count == 1 && this.rgv1.SelectedRows[0] is GridViewSummaryRowInfo;
            }
        }

        private void cmbDossier1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // NumFolder is 0 only before btnArrang first runs, so selection changes during loading
            // do not query the database.
            if (NumFolder != 0)
            {
                // The rgv1 selection is replaced by the rebind, so the move button that acts on it
                // is disabled until a row is clicked again.
                btnTo.Enabled = false;
                NumFolder = Convert.ToInt32(cmbDossier1.SelectedValue);
                rgv1.DataSource = ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == NumFolder && k.NumDossier == txtNumDossier.Text).Where(h => h.NumFolder_tblDf == NumFolder);
                for (int i = 0; i < rgv1.Rows.Count; i++)
                {
                    this.rgv1.Rows[i].Cells[0].Value = i;
                }

                rgv1.Columns[0].HeaderText = "ردیف";
                rgv1.Columns[3].HeaderText = "نام فایل";
                rgv1.Columns[3].ReadOnly = true;
                rgv1.Columns[0].ReadOnly = true;
                rgv1.Columns[2].IsVisible = false;
                rgv1.Columns[1].IsVisible = false;
                rgv1.Columns[4].IsVisible = false;
                rgv1.Columns[5].IsVisible = false;
                rgv1.Columns[6].IsVisible = false;
                rgv1.Columns[7].IsVisible = false;
            }
        }
        private void cmbDossier2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NumFolder != 0)
            {
                btnBack.Enabled = false;
                // After this handler NumFolder holds cmbDossier2's value, whichever handler ran
                // before it.
                NumFolder = Convert.ToInt32(cmbDossier2.SelectedValue);
                rgv2.DataSource = ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == NumFolder && k.NumDossier == txtNumDossier.Text).Where(h => h.NumFolder_tblDf == NumFolder);
                for (int i = 0; i < rgv2.Rows.Count; i++)
                {
                    this.rgv2.Rows[i].Cells[0].Value = i;
                }

                rgv2.Columns[0].HeaderText = "ردیف";
                rgv2.Columns[3].HeaderText = "نام فایل";
                rgv2.Columns[3].ReadOnly = true;
                rgv2.Columns[0].ReadOnly = true;
                rgv2.Columns[2].IsVisible = false;
                rgv2.Columns[1].IsVisible = false;
                rgv2.Columns[4].IsVisible = false;
                rgv2.Columns[5].IsVisible = false;
                rgv2.Columns[6].IsVisible = false;
                rgv2.Columns[7].IsVisible = false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Writes every pending change tracked by ObjEntity, including edits made through the
            // bound grids.
            ObjEntity.SaveChanges();
            new frmMessage("اطلاعات ثبت شد", "تایید", "تایید", "g").ShowDialog();
        }


        private void rgv1_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header and other non-data rows report a negative RowIndex and are ignored.
            if (e.RowIndex >= 0)
            {
                // Example: with cells 1, 2, 3, 5 holding "12", "Scans", "page1" and ".jpg" the
                // path is ArchiveFileAddress\12\Scans\page1.jpg.
                string address = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv1.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[3].Value.ToString() + rgv1.CurrentRow.Cells[5].Value.ToString();
                try
                {
                    // Image.FromStream needs its stream for the image's lifetime, so the image is
                    // copied into a new Bitmap that survives the stream being closed at the end of
                    // the using block.
                    using (FileStream ObjFileStream = new FileStream(address, FileMode.Open, FileAccess.Read))
                        pictureBox1.Image = new Bitmap(Image.FromStream(ObjFileStream));
                }
                catch (Exception ex)
                {
                    new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
                    // On a failed load the button states are left as they were.
                    return;
                }


                // Only one move direction is enabled at a time, and btnMax uses btnTo.Enabled to
                // decide which grid's row to show.
                btnTo.Enabled = true;
                btnBack.Enabled = false;
            }
        }

        private void rgv2_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                string address = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv2.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[3].Value.ToString() + rgv2.CurrentRow.Cells[5].Value.ToString();
                try
                {
                    using (FileStream ObjFileStream = new FileStream(address, FileMode.Open, FileAccess.Read))
                        pictureBox1.Image = new Bitmap(Image.FromStream(ObjFileStream));
                }
                catch (Exception ex)
                {
                    new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
                    return;
                }


                // Mirror of rgv1_CellClick: a right-grid row enables moving it back to the left
                // folder.
                btnBack.Enabled = true;
                btnTo.Enabled = false;
            }
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            // The preview is replaced by an image from the application folder before the selected
            // file is moved.
            pictureBox1.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "WinPage.Png");
            int IntIdDetail = (int)cmbDossier2.SelectedValue;
            // The destination folder name comes from the detail row selected in cmbDossier2; only
            // the second path segment changes, e.g. ArchiveFileAddress\12\Scans\page1.jpg becomes
            // ArchiveFileAddress\12\NewFolder\page1.jpg.
            string StrNameFolder = ObjEntity.tblDfDossierDetails.Where(l => l.IdDetail == IntIdDetail).FirstOrDefault().NameFolder;
            string srcPath = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv1.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[3].Value.ToString() + rgv1.CurrentRow.Cells[5].Value.ToString();
            string toPath = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv1.CurrentRow.Cells[1].Value.ToString() + "\\" + StrNameFolder + "\\" + rgv1.CurrentRow.Cells[3].Value.ToString() + rgv1.CurrentRow.Cells[5].Value.ToString();

            // CreateDirectory does nothing when the folder already exists, so the move never fails
            // for lack of a target folder.
            System.IO.Directory.CreateDirectory(cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv1.CurrentRow.Cells[1].Value.ToString() + "\\" + StrNameFolder);

            // File.Move throws if a file with the same name already exists in the target folder;
            // in that case the record below is not changed.
            System.IO.File.Move(srcPath, toPath);
            object value;
            // The record is found by its Iden key in the context, so the change to its folder id
            // and folder name is saved together with the file now on disk in the new location.
            if (ObjEntity.TryGetObjectByKey(new EntityKey("ElectronicArchiveEntities.tblFiles", "Iden", rgv1.CurrentRow.Cells["Iden"].Value), out value))
            {
                tblFile ObjFile = value as tblFile;
                ObjFile.NumFolder_tblDf = (int)cmbDossier2.SelectedValue;
                ObjFile.NameFolder = StrNameFolder;
                ObjEntity.SaveChanges();
                // The success message is shown only while frmMessage.ChkMessage is false.
                if (!frmMessage.ChkMessage)
                {
                    new frmMessage("جایجایی با موفقیت انجام شد", "تایید", "تایید", "G").ShowDialog();
                }
            }

            // Both grids are requeried so the moved file leaves the left list and appears in the
            // right one; these calls also disable btnTo and btnBack until a new row is clicked.
            cmbDossier1_SelectedIndexChanged(sender, e);
            cmbDossier2_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same steps as btnTo_Click in the other direction: the current rgv2 row moves into the
        /// folder selected in cmbDossier1.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Image.FromFile(System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "WinPage.Png");
            int IntIdDetail = (int)cmbDossier1.SelectedValue;
            string StrNameFolder = ObjEntity.tblDfDossierDetails.Where(l => l.IdDetail == IntIdDetail).FirstOrDefault().NameFolder;

            string srcPath = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv2.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[3].Value.ToString() + rgv2.CurrentRow.Cells[5].Value.ToString();
            string toPath = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv2.CurrentRow.Cells[1].Value.ToString() + "\\" + StrNameFolder + "\\" + rgv2.CurrentRow.Cells[3].Value.ToString() + rgv2.CurrentRow.Cells[5].Value.ToString();

            System.IO.Directory.CreateDirectory(cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv2.CurrentRow.Cells[1].Value.ToString() + "\\" + StrNameFolder);

            System.IO.File.Move(srcPath, toPath);
            object value;
            if (ObjEntity.TryGetObjectByKey(new EntityKey("ElectronicArchiveEntities.tblFiles", "Iden", rgv2.CurrentRow.Cells["Iden"].Value), out value))
            {
                tblFile ObjFile = value as tblFile;
                ObjFile.NumFolder_tblDf = (int)cmbDossier1.SelectedValue;
                ObjFile.NameFolder = StrNameFolder;
                ObjEntity.SaveChanges();
                if (!frmMessage.ChkMessage)
                {
                    new frmMessage("جایجایی با موفقیت انجام شد", "تایید", "تایید", "G").ShowDialog();
                }
            }

            cmbDossier1_SelectedIndexChanged(sender, e);
            cmbDossier2_SelectedIndexChanged(sender, e);
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            try
            {
                // btnTo is enabled only after a successful click on an rgv1 row, so this picks the
                // grid whose row was last previewed.
                if (btnTo.Enabled)
                {
                    // The full-screen form reads the path from the static
                    // frmShdSearchFile.PathImage, so it is set before the form opens.
                    frmShdSearchFile.PathImage = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv1.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv1.CurrentRow.Cells[3].Value.ToString() + rgv1.CurrentRow.Cells[5].Value.ToString();
                }
                else
                {
                    frmShdSearchFile.PathImage = cEntitiesConnectionString.ArchiveFileAddress + "\\" + rgv2.CurrentRow.Cells[1].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[2].Value.ToString() + "\\" + rgv2.CurrentRow.Cells[3].Value.ToString() + rgv2.CurrentRow.Cells[5].Value.ToString();
                }
                new frmShdFullScreen().ShowDialog();

            }
            catch (Exception ex)
            {
                // Any failure, such as no current row in the chosen grid, is shown as a message
                // instead of ending the handler with an exception.
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }

        private void txtNumDossier_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the dossier number box loads both grids the same way the arrange button
            // does.
            if (e.KeyCode == Keys.Return)
            {
                btnArrang.PerformClick();
            }
        }

    }
}
