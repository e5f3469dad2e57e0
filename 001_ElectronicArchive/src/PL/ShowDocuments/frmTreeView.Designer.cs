namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmTreeView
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
            this.tvMaster = new Telerik.WinControls.UI.RadTreeView();
            this.rgb = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tvMaster)).BeginInit();
            this.tvMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).BeginInit();
            this.rgb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // tvMaster
            // 
            this.tvMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMaster.AutoCheckChildNodes = false;
            this.tvMaster.BackColor = System.Drawing.Color.Transparent;
            this.tvMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tvMaster.Controls.Add(this.label2);
            this.tvMaster.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tvMaster.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tvMaster.Location = new System.Drawing.Point(627, 41);
            this.tvMaster.Name = "tvMaster";
            this.tvMaster.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tvMaster.ShowLines = true;
            this.tvMaster.Size = new System.Drawing.Size(306, 477);
            this.tvMaster.TabIndex = 1;
            this.tvMaster.Text = "radTreeView1";
            this.tvMaster.TriStateMode = true;
            this.tvMaster.Click += new System.EventHandler(this.tvMaster_Click);
            this.tvMaster.DoubleClick += new System.EventHandler(this.tvMaster_DoubleClick);
            // 
            // rgb
            // 
            this.rgb.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.rgb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgb.Controls.Add(this.rgv);
            this.rgb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rgb.FooterImageIndex = -1;
            this.rgb.FooterImageKey = "";
            this.rgb.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.rgb.HeaderImageIndex = -1;
            this.rgb.HeaderImageKey = "";
            this.rgb.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.rgb.HeaderPosition = Telerik.WinControls.UI.HeaderPosition.Bottom;
            this.rgb.HeaderText = "تعداد ردیف";
            this.rgb.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgb.Location = new System.Drawing.Point(-2, 12);
            this.rgb.Name = "rgb";
            this.rgb.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.RootElement.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.Size = new System.Drawing.Size(623, 506);
            this.rgb.TabIndex = 2;
            this.rgb.Text = "تعداد ردیف";
            // 
            // rgv
            // 
            this.rgv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.rgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rgv.Location = new System.Drawing.Point(2, 2);
            // 
            // rgv
            // 
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AllowDeleteRow = false;
            this.rgv.MasterTemplate.AllowEditRow = false;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.MasterTemplate.EnableFiltering = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.Size = new System.Drawing.Size(619, 484);
            this.rgv.TabIndex = 1;
            this.rgv.Text = "radGridView1";
            this.rgv.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(627, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "جستجو";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(708, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(225, 21);
            this.textBox1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 455);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // frmTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(945, 530);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.rgb);
            this.Controls.Add(this.tvMaster);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTreeView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTreeView";
            this.Load += new System.EventHandler(this.frmTreeView_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTreeView_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tvMaster)).EndInit();
            this.tvMaster.ResumeLayout(false);
            this.tvMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).EndInit();
            this.rgb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected Telerik.WinControls.UI.RadTreeView tvMaster;
        protected Telerik.WinControls.UI.RadGroupBox rgb;
        protected Telerik.WinControls.UI.RadGridView rgv;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
    }
}
