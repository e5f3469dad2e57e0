/*
 * One Entity Framework context serves the whole form. Every button stages an add, edit or delete
 * on that context, and Save commits the changes. A change stays staged until a SaveChanges call
 * succeeds. BindTables reloads the table grid and then calls BindColumns, which filters mappings
 * by the table grid's current row. Cell clicks copy the clicked row into the text boxes and
 * combos. For a new combo column, AddLookupTable runs a CREATE TABLE at once, outside SaveChanges,
 * and then stages its tblComb row.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Telerik.WinControls.UI;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Defines the dossier tables (tblDossierTable) and their columns (tblDossierMapping), which the
    /// tree, the summary pages and the row editors read. Columns are listed in the order they are
    /// added, which must be the table's column order: the tree captions its columns in that order.
    /// </summary>
    public partial class frmDfbDefinitionColumns : frmBase
    {
        /// <summary>
        /// Grid rows are bound to entities tracked by this context, so FillColumn's writes change
        /// the tracked entity directly.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        /// <summary>
        /// TypeField by cmbTypeField's index: text, "c" a value from the column's lookup table,
        /// "cal" a date. ReadField by cmbReadField's index: editable, "r" read-only, "rr" editable
        /// while empty.
        /// </summary>
        static readonly string[] StrTypeFields = { null, "c", "cal" };
        /// <summary>
        /// Index 0 is null in both arrays, so the first combo choice stores NULL. The arrays must
        /// keep the order of the combo items set in the designer.
        /// </summary>
        static readonly string[] StrReadFields = { null, "r", "rr" };

        public frmDfbDefinitionColumns()
        {
            InitializeComponent();
            // CurrentProvider is static, so this Persian provider applies to every RadGridView,
            // not only this form's.
            Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
        }

        private void frmDfbDefinitionColumns_Load(object sender, EventArgs e)
        {
            // Index 1 is Nvarchar(50) in the designer's list. The other two combos start at index
            // 0, which stores NULL.
            cmbType.SelectedIndex = 1;
            cmbTypeField.SelectedIndex = 0;
            cmbReadField.SelectedIndex = 0;
            BindTables();
        }

        void BindTables()
        {
            // ToList binds the grid to tracked entities, which CurrentTable later casts back from
            // DataBoundItem.
            rgvTable.DataSource = ObjEntity.tblDossierTables.ToList();
            rgvTable.Columns["Name"].HeaderText = "نام جدول";
            rgvTable.Columns["Caption"].HeaderText = "عنوان جدول";
            // Hides the navigation collection, which the grid would otherwise show as a column.
            rgvTable.Columns["tblDossierMappings"].IsVisible = false;
            BindColumns();
        }

        tblDossierTable CurrentTable()
        {
            // Returns null when the grid is empty or has no current row; callers then do nothing.
            return rgvTable.CurrentRow == null ? null : rgvTable.CurrentRow.DataBoundItem as tblDossierTable;
        }

        tblDossierMapping CurrentColumn()
        {
            return rgvColumn.CurrentRow == null ? null : rgvColumn.CurrentRow.DataBoundItem as tblDossierMapping;
        }

        /// <summary>
        /// Lists the current table's columns in the order they were added.
        /// </summary>
        void BindColumns()
        {
            // With no current table, the filter compares against null.
            string StrTableName = CurrentTable() == null ? null : CurrentTable().Name;
            rgvColumn.DataSource = ObjEntity.tblDossierMappings.Where(k => k.Name_DossierTable == StrTableName).OrderBy(k => k.Ident).ToList();
            rgvColumn.Columns["Name"].HeaderText = "نام ستون";
            rgvColumn.Columns["Caption"].HeaderText = "عنوان ستون";
            rgvColumn.Columns["Type"].HeaderText = "نوع";
            rgvColumn.Columns["TypeField"].HeaderText = "نوع ورود";
            rgvColumn.Columns["ReadField"].HeaderText = "دسترسی";
            foreach (string StrColumn in new[] { "ID", "Name_DossierTable", "Ident", "tblDossierTable" })
                rgvColumn.Columns[StrColumn].IsVisible = false;
        }

        private void rgvTable_CellClick(object sender, GridViewCellEventArgs e)
        {
            tblDossierTable ObjTable = e.Row == null ? null : e.Row.DataBoundItem as tblDossierTable;
            if (ObjTable == null) return;
            txtTableName.Text = ObjTable.Name;
            txtTableCaption.Text = ObjTable.Caption;
            BindColumns();
        }

        private void rgvColumn_CellClick(object sender, GridViewCellEventArgs e)
        {
            tblDossierMapping ObjMapping = e.Row == null ? null : e.Row.DataBoundItem as tblDossierMapping;
            if (ObjMapping == null) return;
            txtColumnName.Text = ObjMapping.Name;
            txtColumnCaption.Text = ObjMapping.Caption;
            cmbType.Text = ObjMapping.Type;
            // Array.IndexOf finds null at index 0. An unknown code gives -1, which Math.Max clamps
            // to 0. For example, "cal" gives 2 (date), while "x" gives -1 and then 0 (text).
            cmbTypeField.SelectedIndex = Math.Max(Array.IndexOf(StrTypeFields, ObjMapping.TypeField), 0);
            cmbReadField.SelectedIndex = Math.Max(Array.IndexOf(StrReadFields, ObjMapping.ReadField), 0);
        }

        private void btnNewTable_Click(object sender, EventArgs e)
        {
            string StrTableName = txtTableName.Text.Trim();
            // Blank name or caption is checked first, then a duplicate name in the database. A
            // null message means the input passed.
            string StrMessage = StrTableName == string.Empty || txtTableCaption.Text.Trim() == string.Empty ? "نام و عنوان جدول را وارد کنید"
                : ObjEntity.tblDossierTables.Where(k => k.Name == StrTableName).Count() > 0 ? "این جدول قبلا تعریف شده است" : null;
            if (StrMessage != null)
            {
                new frmMessage(StrMessage, "تایید", "خطا", "e").ShowDialog();
                return;
            }
            ObjEntity.tblDossierTables.AddObject(new tblDossierTable { Name = StrTableName, Caption = txtTableCaption.Text.Trim() });
            // BindTables runs only after a successful save, so the grid never shows an unsaved
            // table.
            if (Save()) BindTables();
        }

        /// <summary>
        /// Deletes the current table's definition with its columns; the table itself stays.
        /// </summary>
        private void btnDeleteTable_Click(object sender, EventArgs e)
        {
            tblDossierTable ObjTable = CurrentTable();
            if (ObjTable == null) return;
            string StrTableName = ObjTable.Name;
            // ToList runs the query before any deletion, so the loop does not enumerate a query
            // whose results it is changing.
            foreach (tblDossierMapping ObjMapping in ObjEntity.tblDossierMappings.Where(k => k.Name_DossierTable == StrTableName).ToList())
                ObjEntity.tblDossierMappings.DeleteObject(ObjMapping);
            ObjEntity.tblDossierTables.DeleteObject(ObjTable);
            if (Save()) BindTables();
        }

        private void btnNewColumn_Click(object sender, EventArgs e)
        {
            tblDossierTable ObjTable = CurrentTable();
            // The new column is attached to the table currently selected in rgvTable.
            if (ObjTable == null || !CheckColumn()) return;
            tblDossierMapping ObjMapping = new tblDossierMapping { Name_DossierTable = ObjTable.Name };
            // FillColumn must run first, because AddLookupTable reads the Name and TypeField it
            // sets.
            FillColumn(ObjMapping);
            // If the lookup table cannot be created, nothing is added to the context.
            if (!AddLookupTable(ObjMapping)) return;
            ObjEntity.tblDossierMappings.AddObject(ObjMapping);
            if (Save()) BindColumns();
        }

        private void btnEditColumn_Click(object sender, EventArgs e)
        {
            tblDossierMapping ObjMapping = CurrentColumn();
            if (ObjMapping == null || !CheckColumn()) return;
            FillColumn(ObjMapping);
            if (!AddLookupTable(ObjMapping))
            {
                // StoreWins reloads the database values over the FillColumn edits, so a later Save
                // does not commit them.
                ObjEntity.Refresh(RefreshMode.StoreWins, ObjMapping);
                return;
            }
            if (Save()) BindColumns();
        }

        private void btnDeleteColumn_Click(object sender, EventArgs e)
        {
            tblDossierMapping ObjMapping = CurrentColumn();
            if (ObjMapping == null) return;
            // Only the mapping row is removed; any lookup table or tblComb row made by
            // AddLookupTable remains.
            ObjEntity.tblDossierMappings.DeleteObject(ObjMapping);
            if (Save()) BindColumns();
        }

        bool CheckColumn()
        {
            // Both name and caption must be non-blank after trimming.
            if (txtColumnName.Text.Trim() != string.Empty && txtColumnCaption.Text.Trim() != string.Empty) return true;
            new frmMessage("نام و عنوان ستون را وارد کنید", "تایید", "خطا", "e").ShowDialog();
            return false;
        }

        void FillColumn(tblDossierMapping ObjMapping)
        {
            ObjMapping.Name = txtColumnName.Text.Trim();
            ObjMapping.Caption = txtColumnCaption.Text.Trim();
            ObjMapping.Type = cmbType.Text;
            // The combos are DropDownList and are set in Load and on cell click, so each index
            // here is 0 to 2.
            ObjMapping.TypeField = StrTypeFields[cmbTypeField.SelectedIndex];
            ObjMapping.ReadField = StrReadFields[cmbReadField.SelectedIndex];
        }

        /// <summary>
        /// A combo column takes its values from a lookup table named after the column, with IDCell
        /// and TextCell, listed in tblComb; frmDefinitionCombo fills its rows.
        /// </summary>
        bool AddLookupTable(tblDossierMapping ObjMapping)
        {
            string StrName = ObjMapping.Name;
            // A non-combo column, or a name already listed in tblComb, needs no new table. An
            // edited combo column reuses its existing table. For example, a new combo column
            // "City" with no tblComb row creates table [City].
            if (ObjMapping.TypeField != "c" || ObjEntity.tblCombs.Where(k => k.Name == StrName).Count() > 0) return true;
            try
            {
                // QuoteIdentifier brackets the name and doubles any "]", so "a]b" becomes
                // "[a]]b]". The statement runs immediately, not inside SaveChanges.
                new cEasySQL().FunCommandType("CREATE TABLE " + new SqlCommandBuilder().QuoteIdentifier(StrName) + " (IDCell int IDENTITY(1,1) NOT NULL PRIMARY KEY, TextCell nvarchar(255) NULL)");
            }
            catch (Exception ex)
            {
                // A failure, such as a table that already exists, is shown and stops the caller
                // before anything is staged.
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
                return false;
            }
            // Staged only; it is committed with the mapping by the caller's Save.
            ObjEntity.tblCombs.AddObject(new tblComb { TableMapping = ObjMapping.Name_DossierTable, ColumnMapping = StrName, Name = StrName });
            return true;
        }

        bool Save()
        {
            try
            {
                // Commits every change staged on the context in one call. If it throws, those
                // changes stay staged.
                ObjEntity.SaveChanges();
                new frmMessage("ثبت شد", "تایید", "تایید").ShowDialog();
                return true;
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
                return false;
            }
        }
    }
}
