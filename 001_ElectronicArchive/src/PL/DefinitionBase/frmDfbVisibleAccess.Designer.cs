namespace ElectronicArchive.PL.DefinitionBase
{
    partial class frmDfbVisibleAccess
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
            this.lblUsername = new Telerik.WinControls.UI.RadLabel();
            this.txtUsername = new Telerik.WinControls.UI.RadTextBox();
            this.btnSelectUser = new Telerik.WinControls.UI.RadButton();
            this.grpRights = new Telerik.WinControls.UI.RadGroupBox();
            this.tvRights = new Telerik.WinControls.UI.RadTreeView();
            this.grpParts = new Telerik.WinControls.UI.RadGroupBox();
            this.tvParts = new Telerik.WinControls.UI.RadTreeView();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRights)).BeginInit();
            this.grpRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParts)).BeginInit();
            this.grpParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(456, 18);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(80, 18);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "نام کاربری :";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(250, 16);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(190, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // btnSelectUser
            // 
            this.btnSelectUser.Location = new System.Drawing.Point(134, 12);
            this.btnSelectUser.Name = "btnSelectUser";
            this.btnSelectUser.Size = new System.Drawing.Size(100, 26);
            this.btnSelectUser.TabIndex = 2;
            this.btnSelectUser.Text = "انتخاب کاربر";
            this.btnSelectUser.Click += new System.EventHandler(this.btnSelectUser_Click);
            // 
            // grpRights
            // 
            this.grpRights.Controls.Add(this.tvRights);
            this.grpRights.HeaderText = "سطح دسترسی";
            this.grpRights.Location = new System.Drawing.Point(196, 50);
            this.grpRights.Name = "grpRights";
            this.grpRights.Size = new System.Drawing.Size(340, 360);
            this.grpRights.TabIndex = 3;
            this.grpRights.Text = "سطح دسترسی";
            // 
            // tvRights
            // 
            this.tvRights.CheckBoxes = true;
            this.tvRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRights.Name = "tvRights";
            this.tvRights.TabIndex = 0;
            // 
            // grpParts
            // 
            this.grpParts.Controls.Add(this.tvParts);
            this.grpParts.HeaderText = "بخش های پرونده";
            this.grpParts.Location = new System.Drawing.Point(12, 50);
            this.grpParts.Name = "grpParts";
            this.grpParts.Size = new System.Drawing.Size(172, 360);
            this.grpParts.TabIndex = 4;
            this.grpParts.Text = "بخش های پرونده";
            // 
            // tvParts
            // 
            this.tvParts.CheckBoxes = true;
            this.tvParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvParts.Name = "tvParts";
            this.tvParts.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(436, 422);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDfbVisibleAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 464);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpParts);
            this.Controls.Add(this.grpRights);
            this.Controls.Add(this.btnSelectUser);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDfbVisibleAccess";
            this.RightToLeftLayout = true;
            this.Text = "تعریف سطح دسترسی نام کاربری";
            this.Load += new System.EventHandler(this.frmDfbVisibleAccess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvRights)).EndInit();
            this.grpRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvParts)).EndInit();
            this.grpParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblUsername;
        private Telerik.WinControls.UI.RadTextBox txtUsername;
        private Telerik.WinControls.UI.RadButton btnSelectUser;
        private Telerik.WinControls.UI.RadGroupBox grpRights;
        private Telerik.WinControls.UI.RadTreeView tvRights;
        private Telerik.WinControls.UI.RadGroupBox grpParts;
        private Telerik.WinControls.UI.RadTreeView tvParts;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
