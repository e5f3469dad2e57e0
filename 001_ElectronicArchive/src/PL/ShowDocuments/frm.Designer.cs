namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frm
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
            this.rgb = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).BeginInit();
            this.rgb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            this.SuspendLayout();
            // 
            // rgb
            // 
            this.rgb.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.rgb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgb.Controls.Add(this.rgv);
            this.rgb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.rgb.FooterImageIndex = -1;
            this.rgb.FooterImageKey = "";
            this.rgb.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.rgb.HeaderImageIndex = -1;
            this.rgb.HeaderImageKey = "";
            this.rgb.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.rgb.HeaderPosition = Telerik.WinControls.UI.HeaderPosition.Bottom;
            this.rgb.HeaderText = "تعداد ردیف";
            this.rgb.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgb.Location = new System.Drawing.Point(18, 12);
            this.rgb.Name = "rgb";
            this.rgb.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.RootElement.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.Size = new System.Drawing.Size(1135, 354);
            this.rgb.TabIndex = 2;
            this.rgb.Text = "تعداد ردیف";
            // 
            // rgv
            // 
            this.rgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.rgv.Location = new System.Drawing.Point(2, 2);
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AllowDeleteRow = false;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.MasterTemplate.EnableFiltering = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.Size = new System.Drawing.Size(1131, 332);
            this.rgv.TabIndex = 0;
            this.rgv.Text = "radGridView1";
            // 
            // frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 378);
            this.Controls.Add(this.rgb);
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).EndInit();
            this.rgb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGroupBox rgb;
        private Telerik.WinControls.UI.RadGridView rgv;
    }
}
