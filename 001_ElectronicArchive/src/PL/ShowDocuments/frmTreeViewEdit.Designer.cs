namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmTreeViewEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNodeName = new System.Windows.Forms.Label();
            this.txtNodeName = new System.Windows.Forms.TextBox();
            this.lblTable = new System.Windows.Forms.Label();
            this.cmbTable = new Telerik.WinControls.UI.RadDropDownList();
            this.btnAddNode = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteNode = new Telerik.WinControls.UI.RadButton();
            this.chkRoot = new System.Windows.Forms.CheckBox();
            this.btnInsertRow = new Telerik.WinControls.UI.RadButton();
            this.btnEditRow = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteRow = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInsertRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRow)).BeginInit();
            this.SuspendLayout();
            // 
            // tvMaster, rgb
            // 
            this.tvMaster.Size = new System.Drawing.Size(306, 397);
            this.rgb.Size = new System.Drawing.Size(623, 426);
            // 
            // lblNodeName
            // 
            this.lblNodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNodeName.AutoSize = true;
            this.lblNodeName.Location = new System.Drawing.Point(627, 447);
            this.lblNodeName.Name = "lblNodeName";
            this.lblNodeName.TabIndex = 10;
            this.lblNodeName.Text = "نام گره";
            // 
            // txtNodeName
            // 
            this.txtNodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNodeName.Location = new System.Drawing.Point(708, 444);
            this.txtNodeName.Name = "txtNodeName";
            this.txtNodeName.Size = new System.Drawing.Size(225, 21);
            this.txtNodeName.TabIndex = 11;
            // 
            // lblTable
            // 
            this.lblTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(627, 473);
            this.lblTable.Name = "lblTable";
            this.lblTable.TabIndex = 12;
            this.lblTable.Text = "جدول گره";
            // 
            // cmbTable
            // 
            this.cmbTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTable.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTable.Location = new System.Drawing.Point(708, 470);
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Size = new System.Drawing.Size(225, 20);
            this.cmbTable.TabIndex = 13;
            // 
            // btnAddNode
            // 
            this.btnAddNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNode.Location = new System.Drawing.Point(833, 496);
            this.btnAddNode.Name = "btnAddNode";
            this.btnAddNode.Size = new System.Drawing.Size(100, 26);
            this.btnAddNode.TabIndex = 14;
            this.btnAddNode.Text = "افزودن گره";
            this.btnAddNode.Click += new System.EventHandler(this.btnAddNode_Click);
            // 
            // btnDeleteNode
            // 
            this.btnDeleteNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteNode.Location = new System.Drawing.Point(727, 496);
            this.btnDeleteNode.Name = "btnDeleteNode";
            this.btnDeleteNode.Size = new System.Drawing.Size(100, 26);
            this.btnDeleteNode.TabIndex = 15;
            this.btnDeleteNode.Text = "حذف گره";
            this.btnDeleteNode.Click += new System.EventHandler(this.btnDeleteNode_Click);
            // 
            // chkRoot
            // 
            this.chkRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRoot.AutoSize = true;
            this.chkRoot.Location = new System.Drawing.Point(627, 499);
            this.chkRoot.Name = "chkRoot";
            this.chkRoot.Size = new System.Drawing.Size(94, 20);
            this.chkRoot.TabIndex = 16;
            this.chkRoot.Text = "گره اصلی";
            // 
            // btnInsertRow
            // 
            this.btnInsertRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsertRow.Location = new System.Drawing.Point(10, 444);
            this.btnInsertRow.Name = "btnInsertRow";
            this.btnInsertRow.Size = new System.Drawing.Size(100, 26);
            this.btnInsertRow.TabIndex = 17;
            this.btnInsertRow.Text = "ثبت ردیف";
            this.btnInsertRow.Click += new System.EventHandler(this.btnInsertRow_Click);
            // 
            // btnEditRow
            // 
            this.btnEditRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditRow.Location = new System.Drawing.Point(116, 444);
            this.btnEditRow.Name = "btnEditRow";
            this.btnEditRow.Size = new System.Drawing.Size(100, 26);
            this.btnEditRow.TabIndex = 18;
            this.btnEditRow.Text = "ویرایش ردیف";
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteRow.Location = new System.Drawing.Point(222, 444);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(100, 26);
            this.btnDeleteRow.TabIndex = 19;
            this.btnDeleteRow.Text = "حذف ردیف";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // frmTreeViewEdit
            // 
            this.Controls.Add(this.lblNodeName);
            this.Controls.Add(this.txtNodeName);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.cmbTable);
            this.Controls.Add(this.btnAddNode);
            this.Controls.Add(this.btnDeleteNode);
            this.Controls.Add(this.chkRoot);
            this.Controls.Add(this.btnInsertRow);
            this.Controls.Add(this.btnEditRow);
            this.Controls.Add(this.btnDeleteRow);
            this.Name = "frmTreeViewEdit";
            this.Text = "ورود ، ویرایش و حذف مشخصات پرونده";
            this.Load += new System.EventHandler(this.frmTreeViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInsertRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNodeName;
        private System.Windows.Forms.TextBox txtNodeName;
        private System.Windows.Forms.Label lblTable;
        private Telerik.WinControls.UI.RadDropDownList cmbTable;
        private Telerik.WinControls.UI.RadButton btnAddNode;
        private Telerik.WinControls.UI.RadButton btnDeleteNode;
        private System.Windows.Forms.CheckBox chkRoot;
        private Telerik.WinControls.UI.RadButton btnInsertRow;
        private Telerik.WinControls.UI.RadButton btnEditRow;
        private Telerik.WinControls.UI.RadButton btnDeleteRow;
    }
}
