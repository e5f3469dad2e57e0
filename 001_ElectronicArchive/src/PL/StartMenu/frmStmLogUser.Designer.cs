namespace ElectronicArchive.PL.StartMenu
{
    partial class frmStmLogUser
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
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            this.SuspendLayout();
            // 
            // rgv
            // 
            this.rgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv.Location = new System.Drawing.Point(0, 0);
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv.MasterTemplate.EnableFiltering = true;
            this.rgv.MasterTemplate.EnableGrouping = false;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.Size = new System.Drawing.Size(584, 362);
            this.rgv.TabIndex = 0;
            this.rgv.Text = "rgv";
            // 
            // frmStmLogUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.rgv);
            this.Name = "frmStmLogUser";
            this.RightToLeftLayout = true;
            this.Text = "بایگانی ورود و خروج";
            this.Load += new System.EventHandler(this.frmStmLogUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgv;
    }
}
