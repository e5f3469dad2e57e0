namespace ElectronicArchive.PL.InsertDocuments
{
    partial class frmIndXYZ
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
            this.lblNumDossier = new Telerik.WinControls.UI.RadLabel();
            this.txtNumDossier = new Telerik.WinControls.UI.RadTextBox();
            this.lblX = new Telerik.WinControls.UI.RadLabel();
            this.txtX = new Telerik.WinControls.UI.RadTextBox();
            this.lblY = new Telerik.WinControls.UI.RadLabel();
            this.txtY = new Telerik.WinControls.UI.RadTextBox();
            this.lblZ = new Telerik.WinControls.UI.RadLabel();
            this.txtZ = new Telerik.WinControls.UI.RadTextBox();
            this.lblSubscriptions = new Telerik.WinControls.UI.RadLabel();
            this.txtSubscriptions = new Telerik.WinControls.UI.RadTextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumDossier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDossier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumDossier
            // 
            this.lblNumDossier.Location = new System.Drawing.Point(196, 16);
            this.lblNumDossier.Name = "lblNumDossier";
            this.lblNumDossier.Size = new System.Drawing.Size(100, 18);
            this.lblNumDossier.TabIndex = 0;
            this.lblNumDossier.Text = "شماره پرونده :";
            // 
            // txtNumDossier
            // 
            this.txtNumDossier.Location = new System.Drawing.Point(12, 14);
            this.txtNumDossier.Name = "txtNumDossier";
            this.txtNumDossier.Size = new System.Drawing.Size(178, 20);
            this.txtNumDossier.TabIndex = 1;
            this.txtNumDossier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumDossier_KeyDown);
            // 
            // lblX
            // 
            this.lblX.Location = new System.Drawing.Point(196, 46);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(100, 18);
            this.lblX.TabIndex = 2;
            this.lblX.Text = "X :";
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(12, 44);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(178, 20);
            this.txtX.TabIndex = 3;
            // 
            // lblY
            // 
            this.lblY.Location = new System.Drawing.Point(196, 76);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(100, 18);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "Y :";
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(12, 74);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(178, 20);
            this.txtY.TabIndex = 5;
            // 
            // lblZ
            // 
            this.lblZ.Location = new System.Drawing.Point(196, 106);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(100, 18);
            this.lblZ.TabIndex = 6;
            this.lblZ.Text = "Z :";
            // 
            // txtZ
            // 
            this.txtZ.Location = new System.Drawing.Point(12, 104);
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(178, 20);
            this.txtZ.TabIndex = 7;
            // 
            // lblSubscriptions
            // 
            this.lblSubscriptions.Location = new System.Drawing.Point(196, 136);
            this.lblSubscriptions.Name = "lblSubscriptions";
            this.lblSubscriptions.Size = new System.Drawing.Size(100, 18);
            this.lblSubscriptions.TabIndex = 8;
            this.lblSubscriptions.Text = "شماره اشتراک :";
            // 
            // txtSubscriptions
            // 
            this.txtSubscriptions.Location = new System.Drawing.Point(12, 134);
            this.txtSubscriptions.Name = "txtSubscriptions";
            this.txtSubscriptions.Size = new System.Drawing.Size(178, 20);
            this.txtSubscriptions.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(196, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmIndXYZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 208);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtSubscriptions);
            this.Controls.Add(this.lblSubscriptions);
            this.Controls.Add(this.txtZ);
            this.Controls.Add(this.lblZ);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtNumDossier);
            this.Controls.Add(this.lblNumDossier);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndXYZ";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مختصات پرونده";
            ((System.ComponentModel.ISupportInitialize)(this.lblNumDossier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDossier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblNumDossier;
        private Telerik.WinControls.UI.RadTextBox txtNumDossier;
        private Telerik.WinControls.UI.RadLabel lblX;
        private Telerik.WinControls.UI.RadTextBox txtX;
        private Telerik.WinControls.UI.RadLabel lblY;
        private Telerik.WinControls.UI.RadTextBox txtY;
        private Telerik.WinControls.UI.RadLabel lblZ;
        private Telerik.WinControls.UI.RadTextBox txtZ;
        private Telerik.WinControls.UI.RadLabel lblSubscriptions;
        private Telerik.WinControls.UI.RadTextBox txtSubscriptions;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
