/*
 * Fills the table combo from tblCombs when the form loads, and every change of selection reloads
 * the grid with all rows of the chosen lookup table. Clicking a grid row copies its TextCell into
 * the text box. New, Edit and Delete all build a statement template and pass it to Execute, which
 * runs it on its own connection and then reloads the grid. Edit and Delete act on the grid's
 * current row, not on whichever row's text was last copied into the box.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Telerik.WinControls.UI;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Lists, adds, edits and deletes the rows of the lookup tables (tblComb) from which the combo
    /// columns take their values: each is named after its column and has IDCell and TextCell.
    /// </summary>
    public partial class frmDefinitionCombo : frmBase
    {
        public frmDefinitionCombo()
        {
            InitializeComponent();
            // The provider is a static property, so this Persian localization applies to every
            // RadGridView created afterwards, not just this form's grid.
            Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
        }

        private void frmDefinitionCombo_Load(object sender, EventArgs e)
        {
            using (ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
            {
                cmbTable.DisplayMember = "Name";
                cmbTable.ValueMember = "Name";
                // DisplayMember and ValueMember are set before DataSource so items show Name at
                // once. ToList reads the rows before the context is disposed.
                cmbTable.DataSource = ObjEntity.tblCombs.OrderBy(k => k.Name).ToList();
            }
        }

        private void cmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindRows();
        }

        string TableName()
        {
            // QuoteIdentifier wraps the name in brackets and doubles any ']' inside it, so the
            // combo value can only act as an identifier in the concatenated SQL; for example,
            // tblCity becomes [tblCity].
            return new SqlCommandBuilder().QuoteIdentifier(Convert.ToString(cmbTable.SelectedValue));
        }

        void BindRows()
        {
            if (cmbTable.SelectedValue == null) return;
            new cEasySQL().FunCommandType("Select * From " + TableName(), "Combo", rgv);
            rgv.Columns["IDCell"].HeaderText = "کد";
            rgv.Columns["TextCell"].HeaderText = "مقدار";
        }

        private void rgv_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo) txtTextCell.Text = Convert.ToString(e.Row.Cells["TextCell"].Value);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The column list leaves out IDCell, so the insert supplies only the text.
            if (CheckText()) Execute("Insert Into {0} (TextCell) Values (@TextCell)");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (rgv.CurrentRow != null && CheckText()) Execute("Update {0} Set TextCell = @TextCell Where IDCell = @IDCell");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (rgv.CurrentRow != null) Execute("Delete From {0} Where IDCell = @IDCell");
        }

        bool CheckText()
        {
            // Text made only of spaces counts as empty. Delete skips this check, so it needs no
            // typed text.
            if (cmbTable.SelectedValue != null && txtTextCell.Text.Trim() != string.Empty) return true;
            new frmMessage("جدول و مقدار را وارد کنید", "تایید", "خطا", "e").ShowDialog();
            return false;
        }

        /// <summary>
        /// Runs the statement on the chosen lookup table with the typed text and the current row's
        /// IDCell, then lists the rows again.
        /// </summary>
        void Execute(string StrSql)
        {
            try
            {
                using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
                {
                    SqlCommand ObjCommand = new SqlCommand(string.Format(StrSql, TableName()), ObjConnection);
                    ObjCommand.Parameters.AddWithValue("@TextCell", txtTextCell.Text.Trim());
                    // With no current row, @IDCell is sent as DBNull.
                    ObjCommand.Parameters.AddWithValue("@IDCell", rgv.CurrentRow == null ? (object)DBNull.Value : rgv.CurrentRow.Cells["IDCell"].Value);
                    ObjConnection.Open();
                    ObjCommand.ExecuteNonQuery();
                }
                // The grid reloads only after success. The row count from ExecuteNonQuery is
                // ignored, so the success message shows even when no row matched.
                BindRows();
                new frmMessage("ثبت شد", "تایید", "تایید").ShowDialog();
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }
    }
}
