namespace ElectronicArchive.PL
{
    partial class SelectCalender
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
            this.numYear = new System.Windows.Forms.NumericUpDown();
            this.cmbMonth = new Telerik.WinControls.UI.RadDropDownList();
            this.numDay = new System.Windows.Forms.NumericUpDown();
            this.btnOkPart = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // numYear
            // 
            this.numYear.Location = new System.Drawing.Point(212, 11);
            this.numYear.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.numYear.Minimum = new decimal(new int[] { 1300, 0, 0, 0 });
            this.numYear.Name = "numYear";
            this.numYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numYear.Size = new System.Drawing.Size(68, 21);
            this.numYear.TabIndex = 0;
            this.numYear.Value = new decimal(new int[] { 1300, 0, 0, 0 });
            this.numYear.ValueChanged += new System.EventHandler(this.Month_Changed);
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbMonth.Location = new System.Drawing.Point(87, 11);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbMonth.Size = new System.Drawing.Size(119, 20);
            this.cmbMonth.TabIndex = 1;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.Month_Changed);
            // 
            // numDay
            // 
            this.numDay.Location = new System.Drawing.Point(13, 11);
            this.numDay.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.numDay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDay.Name = "numDay";
            this.numDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numDay.Size = new System.Drawing.Size(68, 21);
            this.numDay.TabIndex = 2;
            this.numDay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnOkPart
            // 
            this.btnOkPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOkPart.Location = new System.Drawing.Point(13, 41);
            this.btnOkPart.Name = "btnOkPart";
            this.btnOkPart.Size = new System.Drawing.Size(100, 30);
            this.btnOkPart.TabIndex = 3;
            this.btnOkPart.Text = "ثبت";
            this.btnOkPart.Click += new System.EventHandler(this.btnOkPart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(119, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 82);
            this.Controls.Add(this.numYear);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.numDay);
            this.Controls.Add(this.btnOkPart);
            this.Controls.Add(this.btnCancel);
            this.Name = "SelectCalender";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب تاریخ";
            this.Load += new System.EventHandler(this.SelectCalender_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOkPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NumericUpDown numYear;
        private Telerik.WinControls.UI.RadDropDownList cmbMonth;
        private System.Windows.Forms.NumericUpDown numDay;
        private Telerik.WinControls.UI.RadButton btnOkPart;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
