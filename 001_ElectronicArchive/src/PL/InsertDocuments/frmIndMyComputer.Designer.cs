namespace ElectronicArchive.PL.InsertDocuments
{
    partial class frmIndMyComputer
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
            this.cmbDetail = new Telerik.WinControls.UI.RadDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 15);
            this.label1.Name = "label1";
            this.label1.Text = "شماره پرونده";
            // 
            // txtDossierId
            // 
            this.txtDossierId.Location = new System.Drawing.Point(12, 12);
            this.txtDossierId.Name = "txtDossierId";
            this.txtDossierId.Size = new System.Drawing.Size(300, 21);
            this.txtDossierId.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 42);
            this.label2.Name = "label2";
            this.label2.Text = "بخش";
            // 
            // cmbDetail
            // 
            this.cmbDetail.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbDetail.Location = new System.Drawing.Point(12, 39);
            this.cmbDetail.Name = "cmbDetail";
            this.cmbDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDetail.Size = new System.Drawing.Size(300, 20);
            this.cmbDetail.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 69);
            this.label3.Name = "label3";
            this.label3.Text = "فایل";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(118, 66);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(194, 21);
            this.txtFile.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(12, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 26);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "انتخاب فایل";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(12, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmIndMyComputer
            // 
            this.ClientSize = new System.Drawing.Size(410, 142);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDossierId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbDetail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Name = "frmIndMyComputer";
            this.RightToLeftLayout = true;
            this.Text = "انتخاب برگه از سیستم";
            this.Load += new System.EventHandler(this.frmIndMyComputer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDossierId;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadDropDownList cmbDetail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFile;
        private Telerik.WinControls.UI.RadButton btnBrowse;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
