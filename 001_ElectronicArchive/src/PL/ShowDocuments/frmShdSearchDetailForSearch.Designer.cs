namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdSearchDetailForSearch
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
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblNoSubscription = new System.Windows.Forms.Label();
            this.txtNoSubscription = new System.Windows.Forms.TextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(250, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Text = "نام";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(12, 12);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(225, 21);
            this.txtFirstName.TabIndex = 0;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(250, 42);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Text = "نام خانوادگی";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(12, 39);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(225, 21);
            this.txtLastName.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(250, 69);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "آدرس";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(12, 66);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(225, 21);
            this.txtAddress.TabIndex = 2;
            // 
            // lblNoSubscription
            // 
            this.lblNoSubscription.AutoSize = true;
            this.lblNoSubscription.Location = new System.Drawing.Point(250, 96);
            this.lblNoSubscription.Name = "lblNoSubscription";
            this.lblNoSubscription.Text = "شماره اشتراک";
            // 
            // txtNoSubscription
            // 
            this.txtNoSubscription.Location = new System.Drawing.Point(12, 93);
            this.txtNoSubscription.Name = "txtNoSubscription";
            this.txtNoSubscription.Size = new System.Drawing.Size(225, 21);
            this.txtNoSubscription.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(12, 122);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "جستجو";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmShdSearchDetailForSearch
            // 
            this.ClientSize = new System.Drawing.Size(340, 164);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblNoSubscription);
            this.Controls.Add(this.txtNoSubscription);
            this.Controls.Add(this.btnOk);
            this.Name = "frmShdSearchDetailForSearch";
            this.RightToLeftLayout = true;
            this.Text = "جستجو در پیمایش";
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblNoSubscription;
        private System.Windows.Forms.TextBox txtNoSubscription;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
