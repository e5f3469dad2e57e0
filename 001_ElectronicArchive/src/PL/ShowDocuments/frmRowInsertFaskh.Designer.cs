namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmRowInsertFaskh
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOkPart = new Telerik.WinControls.UI.RadButton();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(326, 456);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // btnOkPart
            // 
            this.btnOkPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOkPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnOkPart.Location = new System.Drawing.Point(14, 440);
            this.btnOkPart.Name = "btnOkPart";
            this.btnOkPart.Size = new System.Drawing.Size(100, 30);
            this.btnOkPart.TabIndex = 28;
            this.btnOkPart.Text = "ثبت";
            this.btnOkPart.Click += new System.EventHandler(this.btnOkPart_Click);
            // 
            // rgv
            // 
            this.rgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rgv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rgv.Location = new System.Drawing.Point(10, 10);
            // 
            // rgv
            // 
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AllowDeleteRow = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "Name_Col";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "عنوان";
            gridViewTextBoxColumn2.Name = "title";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 197;
            gridViewTextBoxColumn3.FormatString = "";
            gridViewTextBoxColumn3.HeaderText = "مقدار";
            gridViewTextBoxColumn3.Name = "Value_Col";
            gridViewTextBoxColumn3.Width = 196;
            this.rgv.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.MasterTemplate.EnableFiltering = true;
            this.rgv.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.rgv.MasterTemplate.ShowFilteringRow = false;
            this.rgv.Name = "rgv";
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.ShowGroupPanel = false;
            this.rgv.Size = new System.Drawing.Size(413, 424);
            this.rgv.TabIndex = 27;
            this.rgv.Text = "radGridView1";
            this.rgv.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgv_CellBeginEdit);
            // 
            // frmRowInsertFaskh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOkPart);
            this.Controls.Add(this.rgv);
            this.Name = "frmRowInsertFaskh";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "frmRowInsertFaskh";
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnOkPart;
        public Telerik.WinControls.UI.RadGridView rgv;
    }
}
