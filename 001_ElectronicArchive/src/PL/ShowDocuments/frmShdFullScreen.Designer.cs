namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdFullScreen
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
            this.scalablePictureBox1 = new QAlbum.ScalablePictureBox();
            this.btnZoomIn = new Telerik.WinControls.UI.RadButton();
            this.btnMove = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // scalablePictureBox1
            // 
            this.scalablePictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scalablePictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.scalablePictureBox1.Location = new System.Drawing.Point(0, 36);
            this.scalablePictureBox1.Name = "scalablePictureBox1";
            this.scalablePictureBox1.Size = new System.Drawing.Size(800, 564);
            this.scalablePictureBox1.TabIndex = 0;
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZoomIn.Location = new System.Drawing.Point(694, 6);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(100, 24);
            this.btnZoomIn.TabIndex = 1;
            this.btnZoomIn.Text = "بزرگنمایی";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnMove
            // 
            this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMove.Location = new System.Drawing.Point(588, 6);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(100, 24);
            this.btnMove.TabIndex = 2;
            this.btnMove.Text = "جابجایی";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmShdFullScreen
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.scalablePictureBox1);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmShdFullScreen";
            this.RightToLeftLayout = true;
            this.Text = "نمایش تمام صفحه";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmShdFullScreen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShdFullScreen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
        }

        private QAlbum.ScalablePictureBox scalablePictureBox1;
        private Telerik.WinControls.UI.RadButton btnZoomIn;
        private Telerik.WinControls.UI.RadButton btnMove;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
