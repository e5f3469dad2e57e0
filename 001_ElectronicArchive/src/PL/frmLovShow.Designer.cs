namespace ElectronicArchive.PL
{
    partial class frmLovShow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rgvLov = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgvLov)).BeginInit();
            this.SuspendLayout();
            // 
            // rgvLov
            // 
            this.rgvLov.BackColor = System.Drawing.Color.FromArgb(190, 218, 254);
            this.rgvLov.Cursor = System.Windows.Forms.Cursors.Default;
            this.rgvLov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgvLov.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rgvLov.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rgvLov.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rgvLov.Location = new System.Drawing.Point(0, 0);
            // 
            // rgvLov
            // 
            this.rgvLov.MasterTemplate.AllowAddNewRow = false;
            this.rgvLov.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgvLov.MasterTemplate.EnableFiltering = true;
            this.rgvLov.MasterTemplate.EnableGrouping = false;
            this.rgvLov.Name = "rgvLov";
            this.rgvLov.ReadOnly = true;
            this.rgvLov.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rgvLov.Size = new System.Drawing.Size(339, 373);
            this.rgvLov.TabIndex = 0;
            this.rgvLov.Text = "rgv";
            this.rgvLov.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellDoubleClick);
            this.rgvLov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rgv_KeyDown);
            this.rgvLov.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rgv_KeyUp);
            // 
            // frmLovShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(190, 218, 254);
            this.ClientSize = new System.Drawing.Size(339, 373);
            this.Controls.Add(this.rgvLov);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLov";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو";
            this.Load += new System.EventHandler(this.frmLov_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgvLov)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgvLov;
    }
}
