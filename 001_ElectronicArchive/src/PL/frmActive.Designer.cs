namespace ElectronicArchive.PL
{
    partial class frmActive
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHelp = new Telerik.WinControls.UI.RadLabel();
            this.lblCountString = new Telerik.WinControls.UI.RadLabel();
            this.lblKey = new Telerik.WinControls.UI.RadLabel();
            this.txtCountString = new Telerik.WinControls.UI.RadTextBox();
            this.txtKey = new Telerik.WinControls.UI.RadTextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCountString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(12, 12);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(376, 36);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "این نسخه فعال نشده است. کد سیستم را برای پشتیبانی نرم افزار بفرستید و کد فعال سازی دریافتی را وارد کنید.";
            // 
            // lblCountString
            // 
            this.lblCountString.Location = new System.Drawing.Point(298, 60);
            this.lblCountString.Name = "lblCountString";
            this.lblCountString.Size = new System.Drawing.Size(90, 18);
            this.lblCountString.TabIndex = 1;
            this.lblCountString.Text = "کد سیستم :";
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(298, 90);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(90, 18);
            this.lblKey.TabIndex = 2;
            this.lblKey.Text = "کد فعال سازی :";
            // 
            // txtCountString
            // 
            this.txtCountString.Location = new System.Drawing.Point(12, 58);
            this.txtCountString.Name = "txtCountString";
            this.txtCountString.ReadOnly = true;
            this.txtCountString.Size = new System.Drawing.Size(276, 20);
            this.txtCountString.TabIndex = 3;
            this.txtCountString.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(12, 88);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(276, 20);
            this.txtKey.TabIndex = 4;
            this.txtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(288, 126);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "فعال سازی";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(150, 126);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ درخواست";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmActive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 168);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.txtCountString);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.lblCountString);
            this.Controls.Add(this.lblHelp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعال سازی نرم افزار";
            ((System.ComponentModel.ISupportInitialize)(this.lblHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCountString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblHelp;
        private Telerik.WinControls.UI.RadLabel lblCountString;
        private Telerik.WinControls.UI.RadLabel lblKey;
        private Telerik.WinControls.UI.RadTextBox txtCountString;
        private Telerik.WinControls.UI.RadTextBox txtKey;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
