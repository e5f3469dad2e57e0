/*
 * Manages the dossier sections shown in the grid, through one entity context kept for the form's
 * lifetime. Clicking a row copies its names into the text boxes. New and Edit first pass
 * CheckEntry, then change the context, and Save commits the change and rebinds the grid. Edit
 * changes the grid's own row object in place, because that row is the tracked entity. Delete is
 * refused while any file still points at the section.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Telerik.WinControls.UI;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Adds, edits and deletes the sections of a dossier (tblDfDossierDetail). The import finds a
    /// section by its folder name and numbers its files with the section's id.
    /// </summary>
    public partial class frmDfbDetailDossier : frmBase
    {
        /// <summary>
        /// Grid rows are entities tracked by this context, so edits to them are what SaveChanges
        /// writes.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);

        public frmDfbDetailDossier()
        {
            InitializeComponent();
            // CurrentProvider is static, so every RadGrid created after this point uses the
            // Persian strings, not just this form's grid.
            Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
        }

        private void frmDfbDetailDossier_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        void BindGrid()
        {
            // Rebinding after every save reorders rows by id and shows ids the database has just
            // assigned.
            rgv.DataSource = ObjEntity.tblDfDossierDetails.OrderBy(k => k.IdDetail).ToList();
            rgv.Columns["IdDetail"].HeaderText = "کد بخش";
            rgv.Columns["NameDetail"].HeaderText = "نام بخش";
            rgv.Columns["NameFolder"].HeaderText = "نام پوشه";
            // Hides the navigation collection of the section's files, which is not a displayable
            // value.
            rgv.Columns["tblFiles"].IsVisible = false;
        }

        private void rgv_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header or filter rows have no bound section and are ignored.
            tblDfDossierDetail ObjDetail = e.Row == null ? null : e.Row.DataBoundItem as tblDfDossierDetail;
            if (ObjDetail == null) return;
            txtNameDetail.Text = ObjDetail.NameDetail;
            txtNameFolder.Text = ObjDetail.NameFolder;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Passing null means any existing section with the same folder name counts as a clash.
            if (!CheckEntry(null)) return;
            ObjEntity.tblDfDossierDetails.AddObject(new tblDfDossierDetail { NameDetail = txtNameDetail.Text.Trim(), NameFolder = txtNameFolder.Text.Trim() });
            Save();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            tblDfDossierDetail ObjDetail = rgv.CurrentRow == null ? null : rgv.CurrentRow.DataBoundItem as tblDfDossierDetail;
            // Passing the row itself lets it keep its own folder name; only another section with
            // that name blocks the edit.
            if (ObjDetail == null || !CheckEntry(ObjDetail)) return;
            ObjDetail.NameDetail = txtNameDetail.Text.Trim();
            ObjDetail.NameFolder = txtNameFolder.Text.Trim();
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            tblDfDossierDetail ObjDetail = rgv.CurrentRow == null ? null : rgv.CurrentRow.DataBoundItem as tblDfDossierDetail;
            if (ObjDetail == null) return;
            // The id is copied to a local so the query compares against a plain int.
            int IntIdDetail = ObjDetail.IdDetail;
            if (ObjEntity.tblFiles.Where(k => k.NumFolder_tblDf == IntIdDetail).Count() > 0)
            {
                new frmMessage("این بخش فایل دارد؛ ابتدا فایل های آن را به بخش دیگری منتقل کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            ObjEntity.tblDfDossierDetails.DeleteObject(ObjDetail);
            Save();
        }

        /// <summary>
        /// A section needs a name and a folder name, and no other section may have the same folder
        /// name, or the import cannot tell which section a scanned folder belongs to.
        /// </summary>
        bool CheckEntry(tblDfDossierDetail ObjDetail)
        {
            string StrNameFolder = txtNameFolder.Text.Trim();
            string StrMessage = null;
            // The candidates are fetched with ToList before Any, so the reference comparison with
            // ObjDetail runs in memory rather than in the database query.
            if (txtNameDetail.Text.Trim() == string.Empty || StrNameFolder == string.Empty)
                StrMessage = "نام بخش و نام پوشه را وارد کنید؛ ورود فایل ها بخش را با نام پوشه آن پیدا می کند";
            else if (ObjEntity.tblDfDossierDetails.Where(k => k.NameFolder == StrNameFolder).ToList().Any(k => k != ObjDetail))
                StrMessage = "این نام پوشه برای بخش دیگری ثبت شده است؛ ورود فایل ها بخش را با نام پوشه آن پیدا می کند";
            // Returns true only when neither check set a message.
            if (StrMessage == null) return true;
            new frmMessage(StrMessage, "تایید", "خطا", "e").ShowDialog();
            return false;
        }

        void Save()
        {
            try
            {
                // SaveChanges runs first, so the grid only rebinds and reports success once the
                // database has accepted the change.
                ObjEntity.SaveChanges();
                BindGrid();
                new frmMessage("ثبت شد", "تایید", "تایید").ShowDialog();
            }
            catch (Exception ex)
            {
                // The grid is not rebound on failure.
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }
    }
}
