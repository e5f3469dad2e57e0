namespace ElectronicArchive.PL.DefinitionBase
{
    partial class frmDfbDefinitionColumns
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
            this.rgvTable = new Telerik.WinControls.UI.RadGridView();
            this.lblTableName = new Telerik.WinControls.UI.RadLabel();
            this.txtTableName = new Telerik.WinControls.UI.RadTextBox();
            this.lblTableCaption = new Telerik.WinControls.UI.RadLabel();
            this.txtTableCaption = new Telerik.WinControls.UI.RadTextBox();
            this.btnNewTable = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteTable = new Telerik.WinControls.UI.RadButton();
            this.rgvColumn = new Telerik.WinControls.UI.RadGridView();
            this.lblColumnName = new Telerik.WinControls.UI.RadLabel();
            this.txtColumnName = new Telerik.WinControls.UI.RadTextBox();
            this.lblColumnCaption = new Telerik.WinControls.UI.RadLabel();
            this.txtColumnCaption = new Telerik.WinControls.UI.RadTextBox();
            this.lblType = new Telerik.WinControls.UI.RadLabel();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblTypeField = new Telerik.WinControls.UI.RadLabel();
            this.cmbTypeField = new System.Windows.Forms.ComboBox();
            this.lblReadField = new Telerik.WinControls.UI.RadLabel();
            this.cmbReadField = new System.Windows.Forms.ComboBox();
            this.btnNewColumn = new Telerik.WinControls.UI.RadButton();
            this.btnEditColumn = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteColumn = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgvTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumnCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTypeField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReadField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // rgvTable
            // 
            this.rgvTable.Location = new System.Drawing.Point(12, 12);
            this.rgvTable.MasterTemplate.AllowAddNewRow = false;
            this.rgvTable.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgvTable.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgvTable.Name = "rgvTable";
            this.rgvTable.ReadOnly = true;
            this.rgvTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgvTable.ShowGroupPanel = false;
            this.rgvTable.Size = new System.Drawing.Size(596, 150);
            this.rgvTable.TabIndex = 0;
            this.rgvTable.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvTable_CellClick);
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(528, 174);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(80, 18);
            this.lblTableName.TabIndex = 1;
            this.lblTableName.Text = "نام جدول :";
            // 
            // txtTableName
            // 
            this.txtTableName.Location = new System.Drawing.Point(372, 172);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(150, 20);
            this.txtTableName.TabIndex = 2;
            // 
            // lblTableCaption
            // 
            this.lblTableCaption.Location = new System.Drawing.Point(292, 174);
            this.lblTableCaption.Name = "lblTableCaption";
            this.lblTableCaption.Size = new System.Drawing.Size(74, 18);
            this.lblTableCaption.TabIndex = 3;
            this.lblTableCaption.Text = "عنوان جدول :";
            // 
            // txtTableCaption
            // 
            this.txtTableCaption.Location = new System.Drawing.Point(136, 172);
            this.txtTableCaption.Name = "txtTableCaption";
            this.txtTableCaption.Size = new System.Drawing.Size(150, 20);
            this.txtTableCaption.TabIndex = 4;
            // 
            // btnNewTable
            // 
            this.btnNewTable.Location = new System.Drawing.Point(508, 200);
            this.btnNewTable.Name = "btnNewTable";
            this.btnNewTable.Size = new System.Drawing.Size(100, 30);
            this.btnNewTable.TabIndex = 5;
            this.btnNewTable.Text = "ثبت جدول";
            this.btnNewTable.Click += new System.EventHandler(this.btnNewTable_Click);
            // 
            // btnDeleteTable
            // 
            this.btnDeleteTable.Location = new System.Drawing.Point(402, 200);
            this.btnDeleteTable.Name = "btnDeleteTable";
            this.btnDeleteTable.Size = new System.Drawing.Size(100, 30);
            this.btnDeleteTable.TabIndex = 6;
            this.btnDeleteTable.Text = "حذف جدول";
            this.btnDeleteTable.Click += new System.EventHandler(this.btnDeleteTable_Click);
            // 
            // rgvColumn
            // 
            this.rgvColumn.Location = new System.Drawing.Point(12, 240);
            this.rgvColumn.MasterTemplate.AllowAddNewRow = false;
            this.rgvColumn.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgvColumn.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgvColumn.Name = "rgvColumn";
            this.rgvColumn.ReadOnly = true;
            this.rgvColumn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgvColumn.ShowGroupPanel = false;
            this.rgvColumn.Size = new System.Drawing.Size(596, 170);
            this.rgvColumn.TabIndex = 7;
            this.rgvColumn.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvColumn_CellClick);
            // 
            // lblColumnName
            // 
            this.lblColumnName.Location = new System.Drawing.Point(528, 422);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(80, 18);
            this.lblColumnName.TabIndex = 8;
            this.lblColumnName.Text = "نام ستون :";
            // 
            // txtColumnName
            // 
            this.txtColumnName.Location = new System.Drawing.Point(372, 420);
            this.txtColumnName.Name = "txtColumnName";
            this.txtColumnName.Size = new System.Drawing.Size(150, 20);
            this.txtColumnName.TabIndex = 9;
            // 
            // lblColumnCaption
            // 
            this.lblColumnCaption.Location = new System.Drawing.Point(292, 422);
            this.lblColumnCaption.Name = "lblColumnCaption";
            this.lblColumnCaption.Size = new System.Drawing.Size(74, 18);
            this.lblColumnCaption.TabIndex = 10;
            this.lblColumnCaption.Text = "عنوان ستون :";
            // 
            // txtColumnCaption
            // 
            this.txtColumnCaption.Location = new System.Drawing.Point(136, 420);
            this.txtColumnCaption.Name = "txtColumnCaption";
            this.txtColumnCaption.Size = new System.Drawing.Size(150, 20);
            this.txtColumnCaption.TabIndex = 11;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(528, 450);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 18);
            this.lblType.TabIndex = 12;
            this.lblType.Text = "نوع :";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "int",
            "Nvarchar(50)",
            "Varchar(50)"});
            this.cmbType.Location = new System.Drawing.Point(372, 448);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.TabIndex = 13;
            // 
            // lblTypeField
            // 
            this.lblTypeField.Location = new System.Drawing.Point(292, 450);
            this.lblTypeField.Name = "lblTypeField";
            this.lblTypeField.Size = new System.Drawing.Size(74, 18);
            this.lblTypeField.TabIndex = 14;
            this.lblTypeField.Text = "نوع ورود :";
            // 
            // cmbTypeField
            // 
            this.cmbTypeField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeField.FormattingEnabled = true;
            this.cmbTypeField.Items.AddRange(new object[] {
            "متن",
            "انتخاب از جدول",
            "تاریخ"});
            this.cmbTypeField.Location = new System.Drawing.Point(136, 448);
            this.cmbTypeField.Name = "cmbTypeField";
            this.cmbTypeField.Size = new System.Drawing.Size(150, 21);
            this.cmbTypeField.TabIndex = 15;
            // 
            // lblReadField
            // 
            this.lblReadField.Location = new System.Drawing.Point(528, 478);
            this.lblReadField.Name = "lblReadField";
            this.lblReadField.Size = new System.Drawing.Size(80, 18);
            this.lblReadField.TabIndex = 16;
            this.lblReadField.Text = "دسترسی :";
            // 
            // cmbReadField
            // 
            this.cmbReadField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadField.FormattingEnabled = true;
            this.cmbReadField.Items.AddRange(new object[] {
            "قابل ویرایش",
            "فقط خواندنی",
            "ویرایش تا وقتی خالی است"});
            this.cmbReadField.Location = new System.Drawing.Point(372, 476);
            this.cmbReadField.Name = "cmbReadField";
            this.cmbReadField.Size = new System.Drawing.Size(150, 21);
            this.cmbReadField.TabIndex = 17;
            // 
            // btnNewColumn
            // 
            this.btnNewColumn.Location = new System.Drawing.Point(508, 506);
            this.btnNewColumn.Name = "btnNewColumn";
            this.btnNewColumn.Size = new System.Drawing.Size(100, 30);
            this.btnNewColumn.TabIndex = 18;
            this.btnNewColumn.Text = "ثبت ستون";
            this.btnNewColumn.Click += new System.EventHandler(this.btnNewColumn_Click);
            // 
            // btnEditColumn
            // 
            this.btnEditColumn.Location = new System.Drawing.Point(402, 506);
            this.btnEditColumn.Name = "btnEditColumn";
            this.btnEditColumn.Size = new System.Drawing.Size(100, 30);
            this.btnEditColumn.TabIndex = 19;
            this.btnEditColumn.Text = "ویرایش ستون";
            this.btnEditColumn.Click += new System.EventHandler(this.btnEditColumn_Click);
            // 
            // btnDeleteColumn
            // 
            this.btnDeleteColumn.Location = new System.Drawing.Point(296, 506);
            this.btnDeleteColumn.Name = "btnDeleteColumn";
            this.btnDeleteColumn.Size = new System.Drawing.Size(100, 30);
            this.btnDeleteColumn.TabIndex = 20;
            this.btnDeleteColumn.Text = "حذف ستون";
            this.btnDeleteColumn.Click += new System.EventHandler(this.btnDeleteColumn_Click);
            // 
            // frmDfbDefinitionColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 548);
            this.Controls.Add(this.btnDeleteColumn);
            this.Controls.Add(this.btnEditColumn);
            this.Controls.Add(this.btnNewColumn);
            this.Controls.Add(this.cmbReadField);
            this.Controls.Add(this.lblReadField);
            this.Controls.Add(this.cmbTypeField);
            this.Controls.Add(this.lblTypeField);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtColumnCaption);
            this.Controls.Add(this.lblColumnCaption);
            this.Controls.Add(this.txtColumnName);
            this.Controls.Add(this.lblColumnName);
            this.Controls.Add(this.rgvColumn);
            this.Controls.Add(this.btnDeleteTable);
            this.Controls.Add(this.btnNewTable);
            this.Controls.Add(this.txtTableCaption);
            this.Controls.Add(this.lblTableCaption);
            this.Controls.Add(this.txtTableName);
            this.Controls.Add(this.lblTableName);
            this.Controls.Add(this.rgvTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDfbDefinitionColumns";
            this.RightToLeftLayout = true;
            this.Text = "تعریف بخش های پرونده";
            this.Load += new System.EventHandler(this.frmDfbDefinitionColumns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgvTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblColumnCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTypeField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReadField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteColumn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgvTable;
        private Telerik.WinControls.UI.RadLabel lblTableName;
        private Telerik.WinControls.UI.RadTextBox txtTableName;
        private Telerik.WinControls.UI.RadLabel lblTableCaption;
        private Telerik.WinControls.UI.RadTextBox txtTableCaption;
        private Telerik.WinControls.UI.RadButton btnNewTable;
        private Telerik.WinControls.UI.RadButton btnDeleteTable;
        private Telerik.WinControls.UI.RadGridView rgvColumn;
        private Telerik.WinControls.UI.RadLabel lblColumnName;
        private Telerik.WinControls.UI.RadTextBox txtColumnName;
        private Telerik.WinControls.UI.RadLabel lblColumnCaption;
        private Telerik.WinControls.UI.RadTextBox txtColumnCaption;
        private Telerik.WinControls.UI.RadLabel lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private Telerik.WinControls.UI.RadLabel lblTypeField;
        private System.Windows.Forms.ComboBox cmbTypeField;
        private Telerik.WinControls.UI.RadLabel lblReadField;
        private System.Windows.Forms.ComboBox cmbReadField;
        private Telerik.WinControls.UI.RadButton btnNewColumn;
        private Telerik.WinControls.UI.RadButton btnEditColumn;
        private Telerik.WinControls.UI.RadButton btnDeleteColumn;
    }
}
