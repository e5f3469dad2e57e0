namespace ElectronicArchive.PL.DefinitionBase
{
    partial class frmDfbDetailDossier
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
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            this.lblNameDetail = new Telerik.WinControls.UI.RadLabel();
            this.lblNameFolder = new Telerik.WinControls.UI.RadLabel();
            this.txtNameDetail = new Telerik.WinControls.UI.RadTextBox();
            this.txtNameFolder = new Telerik.WinControls.UI.RadTextBox();
            this.btnNew = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNameDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNameFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // rgv
            // 
            this.rgv.Location = new System.Drawing.Point(12, 12);
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.ShowGroupPanel = false;
            this.rgv.Size = new System.Drawing.Size(396, 250);
            this.rgv.TabIndex = 0;
            this.rgv.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellClick);
            // 
            // lblNameDetail
            // 
            this.lblNameDetail.Location = new System.Drawing.Point(318, 274);
            this.lblNameDetail.Name = "lblNameDetail";
            this.lblNameDetail.Size = new System.Drawing.Size(90, 18);
            this.lblNameDetail.TabIndex = 1;
            this.lblNameDetail.Text = "نام بخش :";
            // 
            // lblNameFolder
            // 
            this.lblNameFolder.Location = new System.Drawing.Point(318, 302);
            this.lblNameFolder.Name = "lblNameFolder";
            this.lblNameFolder.Size = new System.Drawing.Size(90, 18);
            this.lblNameFolder.TabIndex = 3;
            this.lblNameFolder.Text = "نام پوشه :";
            // 
            // txtNameDetail
            // 
            this.txtNameDetail.Location = new System.Drawing.Point(112, 272);
            this.txtNameDetail.Name = "txtNameDetail";
            this.txtNameDetail.Size = new System.Drawing.Size(200, 20);
            this.txtNameDetail.TabIndex = 2;
            // 
            // txtNameFolder
            // 
            this.txtNameFolder.Location = new System.Drawing.Point(112, 300);
            this.txtNameFolder.Name = "txtNameFolder";
            this.txtNameFolder.Size = new System.Drawing.Size(200, 20);
            this.txtNameFolder.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(308, 338);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "ثبت جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(202, 338);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 30);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(96, 338);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 30);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmDfbDetailDossier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtNameFolder);
            this.Controls.Add(this.txtNameDetail);
            this.Controls.Add(this.lblNameFolder);
            this.Controls.Add(this.lblNameDetail);
            this.Controls.Add(this.rgv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDfbDetailDossier";
            this.RightToLeftLayout = true;
            this.Text = "تعریف جزئیات پرونده";
            this.Load += new System.EventHandler(this.frmDfbDetailDossier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNameDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNameFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgv;
        private Telerik.WinControls.UI.RadLabel lblNameDetail;
        private Telerik.WinControls.UI.RadLabel lblNameFolder;
        private Telerik.WinControls.UI.RadTextBox txtNameDetail;
        private Telerik.WinControls.UI.RadTextBox txtNameFolder;
        private Telerik.WinControls.UI.RadButton btnNew;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
    }
}
