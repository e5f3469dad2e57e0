namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdSearchDetail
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnPimayesh = new Telerik.WinControls.UI.RadButton();
            this.rgb = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPimayesh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).BeginInit();
            this.rgb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(820, 15);
            this.label1.Name = "label1";
            this.label1.Text = "نام، شماره پرونده، اشتراک";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(589, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(225, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(483, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 26);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPimayesh
            // 
            this.btnPimayesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPimayesh.Location = new System.Drawing.Point(377, 10);
            this.btnPimayesh.Name = "btnPimayesh";
            this.btnPimayesh.Size = new System.Drawing.Size(100, 26);
            this.btnPimayesh.TabIndex = 2;
            this.btnPimayesh.Text = "جستجو در پیمایش";
            this.btnPimayesh.Click += new System.EventHandler(this.btnPimayesh_Click);
            // 
            // rgb
            // 
            this.rgb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgb.Controls.Add(this.rgv);
            this.rgb.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.rgb.HeaderPosition = Telerik.WinControls.UI.HeaderPosition.Bottom;
            this.rgb.HeaderText = "تعداد ردیف";
            this.rgb.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgb.Location = new System.Drawing.Point(12, 42);
            this.rgb.Name = "rgb";
            this.rgb.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.Size = new System.Drawing.Size(921, 476);
            this.rgb.TabIndex = 3;
            this.rgb.Text = "تعداد ردیف";
            // 
            // rgv
            // 
            this.rgv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.rgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AllowDeleteRow = false;
            this.rgv.MasterTemplate.AllowEditRow = false;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.MasterTemplate.EnableFiltering = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.TabIndex = 0;
            this.rgv.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellDoubleClick);
            // 
            // frmShdSearchDetail
            // 
            this.ClientSize = new System.Drawing.Size(945, 530);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPimayesh);
            this.Controls.Add(this.rgb);
            this.MaximizeBox = true;
            this.Name = "frmShdSearchDetail";
            this.RightToLeftLayout = true;
            this.Text = "جستجو بر اساس اطلاعات پرونده";
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPimayesh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).EndInit();
            this.rgb.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadButton btnPimayesh;
        private Telerik.WinControls.UI.RadGroupBox rgb;
        private Telerik.WinControls.UI.RadGridView rgv;
    }
}
