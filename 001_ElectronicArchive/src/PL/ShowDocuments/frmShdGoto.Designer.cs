namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdGoto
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
            this.txtDossierId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumFile = new System.Windows.Forms.TextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 15);
            this.label1.Name = "label1";
            this.label1.Text = "شماره پرونده";
            // 
            // txtDossierId
            // 
            this.txtDossierId.Location = new System.Drawing.Point(12, 12);
            this.txtDossierId.Name = "txtDossierId";
            this.txtDossierId.Size = new System.Drawing.Size(170, 21);
            this.txtDossierId.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 42);
            this.label2.Name = "label2";
            this.label2.Text = "شماره فایل";
            // 
            // txtNumFile
            // 
            this.txtNumFile.Location = new System.Drawing.Point(12, 39);
            this.txtNumFile.Name = "txtNumFile";
            this.txtNumFile.Size = new System.Drawing.Size(170, 21);
            this.txtNumFile.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(12, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "برو";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmShdGoto
            // 
            this.ClientSize = new System.Drawing.Size(290, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDossierId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNumFile);
            this.Controls.Add(this.btnOk);
            this.Name = "frmShdGoto";
            this.RightToLeftLayout = true;
            this.Text = "برو به پرونده";
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDossierId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumFile;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
