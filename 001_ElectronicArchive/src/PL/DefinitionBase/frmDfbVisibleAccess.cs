/*
 * Lets an administrator pick a user and then tick that user's rights and readable sections. Load
 * builds the rights tree and the flat sections list once. Choosing a user checks the nodes that
 * match that user's stored rows, and StrUsername remembers who is being edited. Save replaces all
 * of that user's rows with one row per ticked node, in a single SaveChanges. Save is refused until
 * a user has been chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// Edits a user's rights (tblUserRight over the tblRight tree, which frmMain.VisibleAccess reads
    /// once, at that user's next login) and the dossier sections whose files the user may open
    /// (tblAccessPart over tblDfDossierDetail, which frmShdSearchFile checks).
    /// </summary>
    public partial class frmDfbVisibleAccess : frmBase
    {
        /// <summary>
        /// The same context serves loading, the lookups for each chosen user and the
        /// replace-on-save.
        /// </summary>
        ElectronicArchiveEntities ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        /// <summary>Every node of tvRights; each node's Tag is its RightID.</summary>
        List<RadTreeNode> ListRightNodes = new List<RadTreeNode>();
        /// <summary>
        /// Stays empty until a user is picked; btnSave_Click checks this.
        /// </summary>
        string StrUsername = string.Empty;

        public frmDfbVisibleAccess()
        {
            InitializeComponent();
        }

        private void frmDfbVisibleAccess_Load(object sender, EventArgs e)
        {
            // A child's id is its parent's times 100 plus its number, so in id order every parent
            // comes before its children.
            foreach (tblRight ObjtblRight in ObjEntity.tblRights.OrderBy(k => k.RightID).ToList())
            {
                RadTreeNode ObjNode = new RadTreeNode(ObjtblRight.RightName) { Tag = ObjtblRight.RightID };
                // Only nodes already built are searched. For example, right 102 with Parent_ID 1
                // finds the node tagged 1. A right with no matching parent goes to the top level.
                RadTreeNode ObjParent = ListRightNodes.FirstOrDefault(n => (int)n.Tag == ObjtblRight.Parent_ID);
                if (ObjParent == null) tvRights.Nodes.Add(ObjNode);
                else ObjParent.Nodes.Add(ObjNode);
                // Added after placement so that later children can find it as their parent.
                ListRightNodes.Add(ObjNode);
            }
            tvRights.ExpandAll();
            // Sections have no hierarchy, so every node is top-level and tagged with IdDetail.
            foreach (tblDfDossierDetail ObjtblDfDossierDetail in ObjEntity.tblDfDossierDetails.OrderBy(k => k.IdDetail).ToList())
                tvParts.Nodes.Add(new RadTreeNode(ObjtblDfDossierDetail.NameDetail) { Tag = ObjtblDfDossierDetail.IdDetail });
        }

        private void btnSelectUser_Click(object sender, EventArgs e)
        {
            frmLovShow ObjfrmLovShow = new frmLovShow(FormType.Username);
            // Cancelling, or closing with no row, keeps the previous user and check marks.
            if (ObjfrmLovShow.ShowDialog() != DialogResult.OK || ObjfrmLovShow.SelectedRow == null) return;
            StrUsername = ObjfrmLovShow.SelectedRow.Cells["Username"].Value.ToString();
            txtUsername.Text = StrUsername;
            List<int> ListRights = ObjEntity.tblUserRights.Where(k => k.Username == StrUsername).Select(k => k.Right_ID).ToList();
            List<int> ListParts = ObjEntity.tblAccessParts.Where(k => k.Username == StrUsername).Select(k => k.AccessPart).ToList();
            // ListRightNodes is walked instead of tvRights.Nodes because it also reaches nested
            // nodes.
            foreach (RadTreeNode ObjNode in ListRightNodes)
                ObjNode.Checked = ListRights.Contains((int)ObjNode.Tag);
            foreach (RadTreeNode ObjNode in tvParts.Nodes)
                ObjNode.Checked = ListParts.Contains((int)ObjNode.Tag);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (StrUsername == string.Empty)
            {
                new frmMessage("نام کاربری را انتخاب کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            // The old rows are only marked for deletion here. Nothing is removed until SaveChanges
            // commits the deletions and the new rows together.
            foreach (tblUserRight ObjtblUserRight in ObjEntity.tblUserRights.Where(k => k.Username == StrUsername).ToList())
                ObjEntity.DeleteObject(ObjtblUserRight);
            foreach (tblAccessPart ObjtblAccessPart in ObjEntity.tblAccessParts.Where(k => k.Username == StrUsername).ToList())
                ObjEntity.DeleteObject(ObjtblAccessPart);
            // Each ticked node gets its own row, whether or not its parent node is ticked.
            foreach (RadTreeNode ObjNode in ListRightNodes.Where(n => n.Checked))
                ObjEntity.tblUserRights.AddObject(new tblUserRight { Username = StrUsername, Right_ID = (int)ObjNode.Tag });
            foreach (RadTreeNode ObjNode in tvParts.Nodes.Where(n => n.Checked))
                ObjEntity.tblAccessParts.AddObject(new tblAccessPart { Username = StrUsername, AccessPart = (int)ObjNode.Tag });
            ObjEntity.SaveChanges();
            new frmMessage("اطلاعات ثبت شد", "تایید", "تایید", "g").ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
