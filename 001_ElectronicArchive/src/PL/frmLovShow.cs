/*
 * Shows a modal lookup list whose rows come from the dossier-location view or the users table,
 * chosen by the FormType passed to the constructor, and hands the picked row back through
 * SelectedRow. The user picks by double-clicking a data row or pressing Enter. Either way the row
 * is stored in ObjSelectedRow and DialogResult is set to OK, so callers should read SelectedRow
 * only after that result. Escape closes the form without storing a row.
 */
#region using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ElectronicArchive.Entity;
using Telerik.WinControls;
using System.Data.Entity;
using Telerik.ReportViewer.WinForms;
using ElectronicArchive.BLL;
using System.Windows.Controls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;
using System.Windows.Media;

#endregion

namespace ElectronicArchive.PL
{
    public partial class frmLovShow : frmBase
    {
        #region Variables & Properties
        //---------------------------------------
        private GridViewRowInfo ObjSelectedRow;
        /// <summary>
        /// Null until a row is picked; the caller reads it after the dialog returns OK.
        /// </summary>
        public GridViewRowInfo SelectedRow
        {
            get { return ObjSelectedRow; }
        }

        #endregion

        public frmLovShow()
        {
            InitializeComponent();
        }
		public frmLovShow(FormType frmT)
        {
            InitializeComponent();
            // CurrentProvider is static, so this Persian localization applies to every RadGridView
            // created afterwards, not just this grid.
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new BLL.PersianRGLP();
            rgvLov.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // Any other FormType leaves the grid without a data source.
            switch (frmT)
            {
                case FormType.Username:
                    SelectUsername();
                    break;
                case FormType.DossierLocation:
                    DossierLocation();
                    break;
            }
        }
        public void DossierLocation()
        {
            using (var db = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                rgvLov.DataSource = db.VW_DossierLocation;
                // Columns are hidden by position, so these indices depend on the column order the
                // grid generates from the view's properties.
                rgvLov.Columns[2].IsVisible = false;
                rgvLov.Columns[3].IsVisible = false;
            }
        }
        public void SelectUsername()
        {
            using (var db = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                rgvLov.DataSource = db.tblUsers;
                // The first column gets a Persian header and centered text, while columns 1 to 6
                // are hidden by index.
                rgvLov.Columns[0].HeaderText = "نام کاربری";
                rgvLov.Columns[0].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                rgvLov.Columns[1].IsVisible = false;
                rgvLov.Columns[2].IsVisible = false;
                rgvLov.Columns[3].IsVisible = false;
                rgvLov.Columns[4].IsVisible = false;
                rgvLov.Columns[5].IsVisible = false;
                rgvLov.Columns[6].IsVisible = false;
            }
        }
        private void rgv_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A negative RowIndex is not a data row, so clicks there pick nothing.
            if (e.RowIndex > -1)
            {
                ObjSelectedRow = e.Row;
                DialogResult = DialogResult.OK;
            }
        }
        private void rgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // With no row selected this indexer throws, and the empty catch leaves the
                    // dialog open.
                    ObjSelectedRow = rgvLov.SelectedRows[0];
                    DialogResult = DialogResult.OK;
                }
                catch
                {
                }
            }
        }
        private void rgv_KeyUp(object sender, KeyEventArgs e)
        {
            // Closing without setting DialogResult leaves ObjSelectedRow unset unless a row was
            // picked earlier.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }
        private void frmLov_Load(object sender, EventArgs e)
        {
        }
    }
}
