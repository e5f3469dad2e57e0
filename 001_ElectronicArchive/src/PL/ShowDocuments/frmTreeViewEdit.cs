/*
 * Lets the user grow and prune the dossier tree and edit the rows of the table behind the selected
 * node. Adding a node writes tblRootMaster through Class.RootMaster, keeps the new id in the
 * node's Name and its id path in Tag, and can link the node to a table in tbl_JoinTree. Row
 * commands work on the table named by rgv.DataMember and call tvMaster_Click again after each
 * change. All writes are raw SqlCommand calls through Execute or a local transaction, while
 * ObjEntity is only read.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using ElectronicArchive.PL.InsertDocuments;
using Telerik.WinControls.UI;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// frmTreeView, with its statics StrDossirId and PaperNum, that also enters, edits and deletes the rows
    /// of the selected node's table (a row is its dossier, NumDossier) and adds and deletes the tree's nodes.
    /// </summary>
    public partial class frmTreeViewEdit : frmTreeView
    {
        /// <summary>
        /// Read only: supplies the table list for cmbTable and the column mappings that FillRows
        /// and btnAddNode consult.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);

        public frmTreeViewEdit()
        {
            InitializeComponent();
        }

        private void frmTreeViewEdit_Load(object sender, EventArgs e)
        {
            List<tblDossierTable> ObjTables = ObjEntity.tblDossierTables.ToList();
            // A blank first entry stands for no table; btnAddNode writes a tbl_JoinTree link only
            // when the chosen Name is non-empty.
            ObjTables.Insert(0, new tblDossierTable { Name = "", Caption = "" });
            cmbTable.DataSource = ObjTables;
            cmbTable.DisplayMember = "Caption";
            cmbTable.ValueMember = "Name";
        }

        /// <summary>
        /// A child of the selected node (a root when none is selected or chkRoot is checked), joined to the chosen
        /// table; its rows are limited to the user's region when the table maps a MantagheID column.
        /// </summary>
        private void btnAddNode_Click(object sender, EventArgs e)
        {
            // A name that is blank or only whitespace adds nothing, and no message is shown.
            if (txtNodeName.Text.Trim() == string.Empty)
                return;
            try
            {
                // A checked chkRoot overrides the selection, and with no selection the node also
                // becomes a root.
                RadTreeNode ObjParent = chkRoot.Checked ? null : tvMaster.SelectedNode;
                Class.RootMaster ObjRootMaster = new Class.RootMaster();
                // A root gets ParentId 0; otherwise the parent's Name is parsed as its
                // tblRootMaster id.
                int IntParentId = ObjParent == null ? 0 : Convert.ToInt32(ObjParent.Name);
                int IntId = ObjRootMaster.AddId(new tblRootMaster { Name = txtNodeName.Text, ParentId = IntParentId });
                // AddId must run first because the path ends with the new id. For example, new id
                // 12 under a parent whose Tag is "3/7" gives "3/7/12", and as a root it gives
                // "12".
                string StrAgeLine = (ObjParent == null ? "" : ObjParent.Tag + "/") + IntId;
                ObjRootMaster.UpdateAgeLine(IntId, IntParentId, StrAgeLine);
                string StrTable = Convert.ToString(cmbTable.SelectedValue);
                // Execute binds the three values in order as @p0, @p1 and @p2; the third value
                // depends on whether tblDossierMappings has a MantagheID entry for the table.
                if (StrTable != string.Empty)
                    Execute("Insert Into tbl_JoinTree (ID_tblRootMaster, Name_Table, EditTable) Values (@p0, @p1, @p2)", IntId, StrTable,
                        ObjEntity.tblDossierMappings.Any(k => k.Name_DossierTable == StrTable && k.Name == "MantagheID") ? "e" : "");
                // The tree node holds the stored id in Name and the path in Tag, so its later
                // children and its deletion need no reload.
                RadTreeNode ObjNode = new RadTreeNode { Text = txtNodeName.Text, Name = IntId.ToString(), Tag = StrAgeLine };
                if (ObjParent == null)
                    tvMaster.Nodes.Add(ObjNode);
                else
                    ObjParent.Nodes.Add(ObjNode);
                // The box is cleared only on success, so after an error the typed name stays in
                // place for another try.
                txtNodeName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }

        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            RadTreeNode ObjNode = tvMaster.SelectedNode;
            if (ObjNode == null)
                return;
            // Only leaf nodes are removed; a node with children gets a warning and nothing
            // changes.
            if (ObjNode.Nodes.Count > 0)
            {
                new frmMessage("ابتدا زیرشاخه های این گره را حذف کنید", "تایید", "حذف گره", "W").ShowDialog();
                return;
            }
            try
            {
                // A node with a null Tag skips Class.RootMaster.Delete but still loses its link
                // and its row below.
                if (ObjNode.Tag != null)
                    new Class.RootMaster().Delete(ObjNode.Tag.ToString());
                // Both statements share @p0, the node id, and the tbl_JoinTree link is deleted
                // before the tblRootMaster row.
                Execute("Delete From tbl_JoinTree Where ID_tblRootMaster = @p0; Delete From tblRootMaster Where Id = @p0", Convert.ToInt32(ObjNode.Name));
                if (ObjNode.Parent == null)
                    tvMaster.Nodes.Remove(ObjNode);
                else
                    ObjNode.Parent.Nodes.Remove(ObjNode);
                // An empty DataMember makes the three row buttons return early until the grid is
                // bound again.
                rgv.DataSource = null;
                rgv.DataMember = "";
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }

        /// <summary>
        /// The grid shows the node's table under the table's name (rgv.DataMember); frmRowInsertFaskh inserts the row.
        /// </summary>
        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            if (rgv.DataMember == string.Empty)
                return;
            frmRowInsertFaskh ObjfrmRowInsertFaskh = new frmRowInsertFaskh();
            // A null row leaves every value cell in the editor blank.
            FillRows(ObjfrmRowInsertFaskh.rgv, ObjfrmRowInsertFaskh.label1, null);
            if (ObjfrmRowInsertFaskh.ShowDialog() == DialogResult.OK)
                tvMaster_Click(sender, e);
        }

        /// <summary>
        /// frmRowInsert builds the edited row's INSERT into frmIndMyComputer.strinsert; it replaces the row.
        /// </summary>
        private void btnEditRow_Click(object sender, EventArgs e)
        {
            if (rgv.DataMember == string.Empty || rgv.CurrentRow == null)
                return;
            // The key is read before the editor opens, so the old row is deleted even if
            // NumDossier is changed in the dialog.
            string StrNumDossier = Convert.ToString(rgv.CurrentRow.Cells["NumDossier"].Value);
            frmRowInsert ObjfrmRowInsert = new frmRowInsert();
            FillRows(ObjfrmRowInsert.rgv, ObjfrmRowInsert.label1, rgv.CurrentRow);
            if (ObjfrmRowInsert.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
                {
                    ObjConnection.Open();
                    // The delete and the insert share one transaction. If either throws, the
                    // connection is disposed without a Commit, and SqlClient rolls the work back.
                    SqlTransaction ObjTransaction = ObjConnection.BeginTransaction();
                    SqlCommand ObjCommand = new SqlCommand("Delete From " + rgv.DataMember + " Where NumDossier = @p0", ObjConnection, ObjTransaction);
                    ObjCommand.Parameters.AddWithValue("@p0", StrNumDossier);
                    ObjCommand.ExecuteNonQuery();
                    // The SQL text left in frmIndMyComputer.strinsert by the editor runs exactly
                    // as stored.
                    new SqlCommand(frmIndMyComputer.strinsert, ObjConnection, ObjTransaction).ExecuteNonQuery();
                    ObjTransaction.Commit();
                }
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
            // This runs after a success and after an error alike.
            tvMaster_Click(sender, e);
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (rgv.DataMember == string.Empty || rgv.CurrentRow == null)
                return;
            try
            {
                // Every row with this NumDossier is deleted, not only the current grid row.
                Execute("Delete From " + rgv.DataMember + " Where NumDossier = @p0", Convert.ToString(rgv.CurrentRow.Cells["NumDossier"].Value));
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
            tvMaster_Click(sender, e);
        }

        /// <summary>
        /// One editor row per column of the table (tblDossierMapping): name, caption and the row's value ("" for a new row).
        /// </summary>
        private void FillRows(RadGridView ObjGrid, Label ObjLabel, GridViewRowInfo ObjRow)
        {
            string StrTableName = rgv.DataMember;
            ObjLabel.Text = StrTableName;
            // Each editor row is (column name, caption, value). For an existing row, the value
            // comes from the cell whose column matches the mapping's Name, such as the NumDossier
            // cell for the NumDossier mapping.
            foreach (tblDossierMapping ObjMapping in ObjEntity.tblDossierMappings.Where(k => k.Name_DossierTable == StrTableName).ToList())
                ObjGrid.Rows.Add(ObjMapping.Name, ObjMapping.Caption, ObjRow == null ? "" : Convert.ToString(ObjRow.Cells[ObjMapping.Name].Value));
        }

        private static void Execute(string StrSql, params object[] ObjValues)
        {
            using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
            {
                ObjConnection.Open();
                SqlCommand ObjCommand = new SqlCommand(StrSql, ObjConnection);
                for (int i = 0; i < ObjValues.Length; i++)
                    ObjCommand.Parameters.AddWithValue("@p" + i, ObjValues[i]);
                ObjCommand.ExecuteNonQuery();
            }
        }
    }
}
