namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdShortageFile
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
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // rgb
            // 
            this.rgb.Controls.Add(this.rgv);
            this.rgb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgb.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.rgb.HeaderPosition = Telerik.WinControls.UI.HeaderPosition.Bottom;
            this.rgb.HeaderText = "تعداد ردیف";
            this.rgb.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgb.Name = "rgb";
            this.rgb.Padding = new System.Windows.Forms.Padding(2, 2, 2, 20);
            this.rgb.TabIndex = 0;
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
            // 
            // frmShdShortageFile
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.rgb);
            this.MaximizeBox = true;
            this.Name = "frmShdShortageFile";
            this.RightToLeftLayout = true;
            this.Text = "کسری فایل ها پرونده ها";
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgb)).EndInit();
            this.rgb.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGroupBox rgb;
        private Telerik.WinControls.UI.RadGridView rgv;
    }
}
