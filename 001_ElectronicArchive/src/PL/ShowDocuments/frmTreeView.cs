/*
 * Shows a tree of archive categories and, for the clicked node, lists the rows of the dossier
 * tables linked to it in a read-only grid. The tree is built once on load by walking tblRootMaster
 * recursively, and each node's Name carries its Id, which the click and search handlers use to
 * look up linked table names in tbl_JoinTree. The text box serves two paths: on a node click it
 * narrows the grid to rows matching the text in any mapped column, and the search button recolors
 * every node whose linked tables hold a match. Column captions come from tblDossierMapping, and a
 * double-clicked row passes its first two data cells to the search form through static fields.
 */
using System;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;
using System.Data.Entity.Core.Objects;
using System.Linq;
using ElectronicArchive.Entity;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace ElectronicArchive.PL.ShowDocuments
{
    public partial class frmTreeView : Form
    {
        /// <summary>
        /// Replaced by a fresh context on every node click, so this instance from the constructor
        /// is only used until the first click.
        /// </summary>
        ElectronicArchive.Entity.ElectronicArchiveEntities ObjEntity;
        cEasySQL ObjcEasySQL = new cEasySQL();
        /// <summary>
        /// Static so the values can be read without a reference to this form; rgv_CellDoubleClick
        /// sets the first two just before opening frmShdSearchFile.
        /// </summary>
        public static string StrDossirId = string.Empty;
        public static string PaperNum = string.Empty;
        public static string DossierIdFoSearchDetail = string.Empty;

        public frmTreeView()
        {
            InitializeComponent();
            ObjEntity = new ElectronicArchive.Entity.ElectronicArchiveEntities(ElectronicArchive.BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
            // CurrentProvider is a static property, so the Persian grid provider applies to every
            // RadGridView in the process, not only rgv.
            LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new ElectronicArchive.BLL.PersianRGLP();
            this.rgv.RightToLeft = RightToLeft.Yes;
        }


        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches the form even while a child control
        /// has focus.
        /// </summary>
        private void frmTreeView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Keeps the Priority column from being inserted again, since grid columns survive the
        /// DataSource reset done on each click.
        /// </summary>
        bool boolFirst = false;
        private void frmTreeView_Load(object sender, EventArgs e)
        {
            // Takes effect because EnableAlternatingRowColor is set on the master template.
            rgv.TableElement.AlternatingRowColor = Color.LightBlue;

            BindTreeRootMaster();
        }
        /// <summary>
        /// Each root node stores the record Id in Name and AgeLine in Tag, then its whole subtree
        /// is built depth-first before the next root is added.
        /// </summary>
        private void BindTreeRootMaster()
        {
            ElectronicArchive.Class.RootMaster ObjRootmaster = new ElectronicArchive.Class.RootMaster();

            var Query = ObjRootmaster.BindTreeRoot(1);
            foreach (ElectronicArchive.Entity.tblRootMaster r in Query)
            {
                Telerik.WinControls.UI.RadTreeNode NewRootMaster = new Telerik.WinControls.UI.RadTreeNode();
                NewRootMaster.Text = r.Name;
                NewRootMaster.Name = r.Id.ToString();
                NewRootMaster.Tag = r.AgeLine;
                this.tvMaster.Nodes.Add(NewRootMaster);
                this.BindMyChildMaster(NewRootMaster);
            }
        }
        private void BindMyChildMaster(Telerik.WinControls.UI.RadTreeNode CurrentItem)
        {
            ElectronicArchive.Class.RootMaster ObjRootmaster = new ElectronicArchive.Class.RootMaster();
            // The Id goes through the node's Name as text and is parsed back here; any node Name
            // that is not an integer would throw.
            int Myid = Convert.ToInt32(CurrentItem.Name);

            // One query per node, so building the tree costs one database round trip for every
            // category in it.
            var Query = ObjRootmaster.BindMyChild(Myid, 1);
            foreach (ElectronicArchive.Entity.tblRootMaster r in Query)
            {
                Telerik.WinControls.UI.RadTreeNode NewRootMaster = new Telerik.WinControls.UI.RadTreeNode();
                NewRootMaster.Text = r.Name;
                NewRootMaster.Name = r.Id.ToString();
                NewRootMaster.Tag = r.AgeLine;
                CurrentItem.Nodes.Add(NewRootMaster);
                this.BindMyChildMaster(NewRootMaster);
            }
        }

        private void tvMaster_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the grid, loads each dossier table linked to the selected node, numbers the rows,
        /// applies captions from the mapping table and updates the row count.
        /// </summary>
        protected void tvMaster_Click(object sender, EventArgs e)
        {
            if (tvMaster.SelectedNode == null)
                return;
            this.rgv.DataSource = null;
            this.rgv.DataMember = "";
            // The Priority column is put at index 0, which is why later code treats column 1 as
            // the first data column.
            if (!boolFirst)
            {
                Telerik.WinControls.UI.GridViewDecimalColumn decimalColumn = new Telerik.WinControls.UI.GridViewDecimalColumn(typeof(int), "Priority", "Priority");
                decimalColumn.HeaderText = "#";
                decimalColumn.Width = 50;
                decimalColumn.ReadOnly = true;
                this.rgv.Columns.Insert(0, decimalColumn);
                boolFirst = true;
            }
            ObjEntity = new ElectronicArchive.Entity.ElectronicArchiveEntities(ElectronicArchive.BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);

            Point p = new Point();
            Size s = new Size();

            try
            {
                List<tblDossierLocation> Query = ObjEntity.tblDossierLocations.Where(r => r.PageName == "Page1").ToList();

                TextBox txtRootMasterId = new TextBox();
                txtRootMasterId.Text = tvMaster.SelectedNode.Name;

                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                conn.Open();
                cmd.Connection = conn;
                // Each row returned names a dossier table (Name_Table) joined to the selected node
                // and an EditTable flag.
                cmd.CommandText = "Select * from tbl_JoinTree where ID_tblRootMaster = @ID_tblRootMaster";
                cmd.Parameters.AddWithValue("@ID_tblRootMaster", txtRootMasterId.Text);
                da.SelectCommand = cmd;
                da.Fill(ds, "a");
                dt = ds.Tables["a"];
                conn.Close();
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string StrTableName = dt.Rows[0]["Name_Table"].ToString();
                    label2.Text = dt.Rows[0]["EditTable"].ToString();
                    // With an empty box every row is listed; MantagheID_ID equal to "10" never
                    // filters by region, and otherwise the region filter is added only when the
                    // EditTable flag is "e".
                    if (textBox1.Text == "")
                    {
                        if (cEntitiesConnectionString.MantagheID_ID=="10")
                        {
                            this.ObjcEasySQL.FunCommandType("Select * From " + StrTableName + " order by NumDossier desc", StrTableName, this.rgv);
                        }
                        else
                        {
                            if (label2.Text == "e")
                            {
                                this.ObjcEasySQL.FunCommandType("Select * From " + StrTableName + " where MantagheID = '" + cEntitiesConnectionString.MantagheID_ID + "' order by NumDossier desc", StrTableName, this.rgv);
                            }
                            else
                            {
                                this.ObjcEasySQL.FunCommandType("Select * From " + StrTableName + " order by NumDossier desc", StrTableName, this.rgv);
                            }
                        }                        
                    }
                    else
                    {
                        conn = new SqlConnection();
                        conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                        cmd = new SqlCommand();
                        da = new SqlDataAdapter();
                        ds = new DataSet();
                        DataTable dtMapping = new DataTable();
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandText = "Select * from tblDossierMapping where Name_DossierTable = @Name_DossierTable";
                        cmd.Parameters.AddWithValue("@Name_DossierTable", StrTableName);
                        da.SelectCommand = cmd;
                        da.Fill(ds, "a");
                        dtMapping = ds.Tables["a"];
                        conn.Close();

                        // Doubling single quotes keeps a quote typed in the box from ending the
                        // SQL string literal it is placed in.
                        string SearchText = textBox1.Text.Replace("'", "''");
                        string Where = " where (";
                        // Mapping rows 0 to 2 are left out of the search, so only columns from the
                        // fourth mapping row on are matched. For mapping names A, B, C, D, E and
                        // text x the clause becomes " where (D like '%x%' or E like '%x%' or
                        // 1=0)".
                        for (int j = 3; j <= dtMapping.Rows.Count - 1; j++)
                        {
                            string ColName = dtMapping.Rows[j]["Name"].ToString();
                            Where = Where + ColName + " like '%" + SearchText + "%' or ";
                        }
                        // The trailing 1=0 closes the chain of ors; with three or fewer mapping
                        // rows the clause is just (1=0) and no row matches.
                        Where = Where + "1=0)";
                        
                        // Mirrors the empty-box branch: the region condition is added only for "e"
                        // tables when MantagheID_ID is not "10".
                        if (label2.Text == "e" && cEntitiesConnectionString.MantagheID_ID != "10")
                        {
                            this.ObjcEasySQL.FunCommandType("Select * From " + StrTableName + Where + " and  MantagheID = '" + cEntitiesConnectionString.MantagheID_ID + "' order by NumDossier desc", StrTableName, this.rgv);
                        }
                        else
                        {
                            this.ObjcEasySQL.FunCommandType("Select * From " + StrTableName + Where + " order by NumDossier desc", StrTableName, this.rgv);
                        }
                    }
                    // Numbers the rows 1, 2, 3 in the Priority column in grid order, after the
                    // query has ordered by NumDossier descending.
                    for (int IntRow = 0; IntRow < rgv.Rows.Count; IntRow++)
                    {
                        this.rgv.Rows[IntRow].Cells["Priority"].Value = IntRow + 1;
                    }

                    List<tblDossierMapping> ObjMappings = ObjEntity.tblDossierMappings.Where(k => k.Name_DossierTable == StrTableName).ToList();

                    // Column IntColumn gets the caption of mapping IntColumn - 1, e.g. column 1
                    // takes the first mapping's caption, which lines up only if the mapping rows
                    // come back in the table's column order.
                    for (int IntColumn = 1; IntColumn < ObjMappings.Count + 1; IntColumn++)
                    {
                        rgv.Columns[IntColumn].HeaderText = ObjMappings.ElementAt(IntColumn - 1).Caption;
                    }

                    this.rgv.BestFitColumns();
                    // ChildRows counts rows left after the grid's own filtering, so the header
                    // shows the visible count.
                    this.rgb.Text = Convert.ToString(rgv.ChildRows.Count) + " : تعداد کل ردیف";
                }
                // The column name comes from application settings; the as cast gives null when
                // that column is absent or not a decimal column, and formatting is then skipped.
                string Mablagh = ElectronicArchive.Properties.Settings.Default.Mablagh;
                Telerik.WinControls.UI.GridViewDecimalColumn MablaghColumn = (this.rgv.Columns[Mablagh] as Telerik.WinControls.UI.GridViewDecimalColumn);
                if (MablaghColumn != null)
                {
                    MablaghColumn.ThousandsSeparator = true;
                    // n0 shows the amount with thousands separators and no decimal places.
                    MablaghColumn.FormatString = "{0 :n0}";
                }
                this.rgv.BestFitColumns();
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or load is shown in a message dialog and the handler
                // returns with the grid already cleared.
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }

        }

        private void rgv_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Cell 0 is the Priority column, so indexes 1 and 2 are the first two columns from the
            // loaded table.
            StrDossirId = this.rgv.CurrentRow.Cells[1].Value.ToString();
            PaperNum = this.rgv.CurrentRow.Cells[2].Value.ToString();
            // The search form is opened as an MDI child of this form's parent.
            new frmShdSearchFile() { MdiParent = this.ParentForm }.Show();
        }

        /// <summary>
        /// Checks only the top-level nodes here and hands each one to GetNode, which covers their
        /// descendants, coloring blue every node with a matching row in any linked table.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Telerik.WinControls.UI.RadTreeNode r in tvMaster.Nodes)
            {
                TextBox txtRootMasterId = new TextBox();
                txtRootMasterId.Text = r.Name;

                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "Select * from tbl_JoinTree where ID_tblRootMaster = @ID_tblRootMaster";
                cmd.Parameters.AddWithValue("@ID_tblRootMaster", txtRootMasterId.Text);
                da.SelectCommand = cmd;
                da.Fill(ds, "a");
                dt = ds.Tables["a"];
                conn.Close();
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string StrTableName = dt.Rows[i]["Name_Table"].ToString();

                    conn = new SqlConnection();
                    conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                    cmd = new SqlCommand();
                    da = new SqlDataAdapter();
                    ds = new DataSet();
                    DataTable dtMapping = new DataTable();
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandText = "Select * from tblDossierMapping where Name_DossierTable = @Name_DossierTable";
                    cmd.Parameters.AddWithValue("@Name_DossierTable", StrTableName);
                    da.SelectCommand = cmd;
                    da.Fill(ds, "a");
                    dtMapping = ds.Tables["a"];
                    conn.Close();

                    string Where = " where ";
                    // As on click, the first three mapping rows are skipped; one @Search parameter
                    // is reused by every like, e.g. " where D like @Search or E like @Search or
                    // 1=0".
                    for (int j = 3; j <= dtMapping.Rows.Count - 1; j++)
                    {
                        string ColName = dtMapping.Rows[j]["Name"].ToString();
                        Where = Where + ColName + " like @Search or ";
                    }
                    Where = Where + "1=0";

                    SqlConnection conn2 = new SqlConnection();
                    conn2.ConnectionString = cEntitiesConnectionString.getConnectionString();
                    SqlCommand cmd2 = new SqlCommand();
                    SqlDataAdapter da2 = new SqlDataAdapter();
                    DataSet ds2 = new DataSet();
                    DataTable dt2 = new DataTable();
                    conn2.Open();
                    cmd2.Connection = conn2;
                    cmd2.CommandText = "Select * from " + StrTableName + Where;
                    // The text is wrapped in % so each like matches it anywhere inside a column
                    // value.
                    cmd2.Parameters.AddWithValue("@Search", "%" + textBox1.Text + "%");
                    da2.SelectCommand = cmd2;
                    da2.Fill(ds2, "a");
                    dt2 = ds2.Tables["a"];
                    conn2.Close();

                    // Black is set only for the first linked table, so a later table without
                    // matches cannot undo blue: with tables T1 (no match) and T2 (match) the node
                    // goes black then blue, and with T1 matching and T2 not it stays blue.
                    if (dt2.Rows.Count > 0)
                    {
                        r.ForeColor = Color.Blue;
                    }
                    else if (i == 0)
                    {
                        r.ForeColor = Color.Black;
                    }
                }
                // The returned node is not used; the call is made for the coloring it does in the
                // subtree.
                GetNode(r.Name, r);
            }
        }
        /// <summary>
        /// Applies the same per-node search and coloring as button1_Click to every child, then
        /// recurses into it. gNode starts null and is only assigned from the recursive call, so
        /// each call returns null and the loop goes on through all children, covering the whole
        /// subtree.
        /// </summary>
        public Telerik.WinControls.UI.RadTreeNode GetNode(string name, Telerik.WinControls.UI.RadTreeNode ParentNode)
        {
            Telerik.WinControls.UI.RadTreeNode gNode = null;
            foreach (Telerik.WinControls.UI.RadTreeNode r in ParentNode.Nodes)
            {
                TextBox txtRootMasterId = new TextBox();
                txtRootMasterId.Text = r.Name;

                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = "Select * from tbl_JoinTree where ID_tblRootMaster = @ID_tblRootMaster";
                cmd.Parameters.AddWithValue("@ID_tblRootMaster", txtRootMasterId.Text);
                da.SelectCommand = cmd;
                da.Fill(ds, "a");
                dt = ds.Tables["a"];
                conn.Close();
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string StrTableName = dt.Rows[i]["Name_Table"].ToString();

                    conn = new SqlConnection();
                    conn.ConnectionString = cEntitiesConnectionString.getConnectionString();
                    cmd = new SqlCommand();
                    da = new SqlDataAdapter();
                    ds = new DataSet();
                    DataTable dtMapping = new DataTable();
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandText = "Select * from tblDossierMapping where Name_DossierTable = @Name_DossierTable";
                    cmd.Parameters.AddWithValue("@Name_DossierTable", StrTableName);
                    da.SelectCommand = cmd;
                    da.Fill(ds, "a");
                    dtMapping = ds.Tables["a"];
                    conn.Close();

                    string Where = " where ";
                    for (int j = 3; j <= dtMapping.Rows.Count - 1; j++)
                    {
                        string ColName = dtMapping.Rows[j]["Name"].ToString();
                        Where = Where + ColName + " like @Search or ";
                    }
                    Where = Where + "1=0";

                    SqlConnection conn2 = new SqlConnection();
                    conn2.ConnectionString = cEntitiesConnectionString.getConnectionString();
                    SqlCommand cmd2 = new SqlCommand();
                    SqlDataAdapter da2 = new SqlDataAdapter();
                    DataSet ds2 = new DataSet();
                    DataTable dt2 = new DataTable();
                    conn2.Open();
                    cmd2.Connection = conn2;
                    cmd2.CommandText = "Select * from " + StrTableName + Where;
                    cmd2.Parameters.AddWithValue("@Search", "%" + textBox1.Text + "%");
                    da2.SelectCommand = cmd2;
                    da2.Fill(ds2, "a");
                    dt2 = ds2.Tables["a"];
                    conn2.Close();

                    // As for the roots, a match in any linked table makes the node blue, and only
                    // the first table's miss resets it to black.
                    if (dt2.Rows.Count > 0)
                    {
                        r.ForeColor = Color.Blue;
                    }
                    else if (i == 0)
                    {
                        r.ForeColor = Color.Black;
                    }
                }
                // Depth-first: a child's entire subtree is colored before its next sibling is
                // checked.
                gNode = GetNode(name, r);
                if (gNode != null)
                {
                    break;
                }
            }
            return gNode;
        }
    }
}
