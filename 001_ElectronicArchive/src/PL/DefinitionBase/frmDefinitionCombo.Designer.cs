namespace ElectronicArchive.PL.DefinitionBase
{
    partial class frmDefinitionCombo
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
            this.lblTable = new Telerik.WinControls.UI.RadLabel();
            this.cmbTable = new System.Windows.Forms.ComboBox();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            this.lblTextCell = new Telerik.WinControls.UI.RadLabel();
            this.txtTextCell = new Telerik.WinControls.UI.RadTextBox();
            this.btnNew = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTextCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(318, 14);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(90, 18);
            this.lblTable.TabIndex = 0;
            this.lblTable.Text = "جدول :";
            // 
            // cmbTable
            // 
            this.cmbTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTable.FormattingEnabled = true;
            this.cmbTable.Location = new System.Drawing.Point(112, 12);
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Size = new System.Drawing.Size(200, 21);
            this.cmbTable.TabIndex = 1;
            this.cmbTable.SelectedIndexChanged += new System.EventHandler(this.cmbTable_SelectedIndexChanged);
            // 
            // rgv
            // 
            this.rgv.Location = new System.Drawing.Point(12, 42);
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.ShowGroupPanel = false;
            this.rgv.Size = new System.Drawing.Size(396, 222);
            this.rgv.TabIndex = 2;
            this.rgv.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellClick);
            // 
            // lblTextCell
            // 
            this.lblTextCell.Location = new System.Drawing.Point(318, 302);
            this.lblTextCell.Name = "lblTextCell";
            this.lblTextCell.Size = new System.Drawing.Size(90, 18);
            this.lblTextCell.TabIndex = 3;
            this.lblTextCell.Text = "مقدار :";
            // 
            // txtTextCell
            // 
            this.txtTextCell.Location = new System.Drawing.Point(112, 300);
            this.txtTextCell.Name = "txtTextCell";
            this.txtTextCell.Size = new System.Drawing.Size(200, 20);
            this.txtTextCell.TabIndex = 4;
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
            // frmDefinitionCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 380);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtTextCell);
            this.Controls.Add(this.lblTextCell);
            this.Controls.Add(this.rgv);
            this.Controls.Add(this.cmbTable);
            this.Controls.Add(this.lblTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDefinitionCombo";
            this.RightToLeftLayout = true;
            this.Text = "اصلاح جداول";
            this.Load += new System.EventHandler(this.frmDefinitionCombo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTextCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblTable;
        private System.Windows.Forms.ComboBox cmbTable;
        private Telerik.WinControls.UI.RadGridView rgv;
        private Telerik.WinControls.UI.RadLabel lblTextCell;
        private Telerik.WinControls.UI.RadTextBox txtTextCell;
        private Telerik.WinControls.UI.RadButton btnNew;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
    }
}
