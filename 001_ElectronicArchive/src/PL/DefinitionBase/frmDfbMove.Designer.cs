namespace ElectronicArchive.PL.DefinitionBase
{
    partial class frmDfbMove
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDfbMove));
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv1 = new Telerik.WinControls.UI.RadGridView();
            this.btnUp = new Telerik.WinControls.UI.RadButton();
            this.btnDown = new Telerik.WinControls.UI.RadButton();
            this.cmbDossier1 = new System.Windows.Forms.ComboBox();
            this.txtNumDossier = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnArrang = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv2 = new Telerik.WinControls.UI.RadGridView();
            this.cmbDossier2 = new System.Windows.Forms.ComboBox();
            this.btnMoveToFolder = new Telerik.WinControls.UI.RadToggleButton();
            this.btnTo = new Telerik.WinControls.UI.RadButton();
            this.btnBack = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnMax = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnArrang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoveToFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMax)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.rgv1);
            this.radGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Center;
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "جزئیات های پرونده";
            this.radGroupBox1.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radGroupBox1.Location = new System.Drawing.Point(169, 32);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(8, 18, 8, 8);
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(8, 18, 8, 8);
            this.radGroupBox1.Size = new System.Drawing.Size(316, 397);
            this.radGroupBox1.TabIndex = 1;
            this.radGroupBox1.Text = "جزئیات های پرونده";
            // 
            // rgv1
            // 
            this.rgv1.AllowDrop = true;
            this.rgv1.AllowShowFocusCues = true;
            this.rgv1.BackColor = System.Drawing.Color.Transparent;
            this.rgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv1.EnableCustomDrawing = true;
            this.rgv1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgv1.Location = new System.Drawing.Point(8, 18);
            this.rgv1.MasterTemplate.AllowAddNewRow = false;
            this.rgv1.MasterTemplate.AllowDeleteRow = false;
            this.rgv1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv1.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv1.Name = "rgv1";
            this.rgv1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv1.ShowGroupPanel = false;
            this.rgv1.Size = new System.Drawing.Size(300, 371);
            this.rgv1.TabIndex = 0;
            this.rgv1.Text = "rgv";
            this.rgv1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv1_CellClick);
            ((Telerik.WinControls.UI.RadGridViewElement)(this.rgv1.GetChildAt(0))).ClickMode = Telerik.WinControls.ClickMode.Release;
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Location = new System.Drawing.Point(177, 435);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(81, 26);
            this.btnUp.TabIndex = 2;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Location = new System.Drawing.Point(264, 435);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(84, 26);
            this.btnDown.TabIndex = 2;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // cmbDossier1
            // 
            this.cmbDossier1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDossier1.FormattingEnabled = true;
            this.cmbDossier1.Items.AddRange(new object[] {
            "int",
            "Nvarchar(50)",
            "Varchar(50)"});
            this.cmbDossier1.Location = new System.Drawing.Point(212, 5);
            this.cmbDossier1.Name = "cmbDossier1";
            this.cmbDossier1.Size = new System.Drawing.Size(222, 21);
            this.cmbDossier1.TabIndex = 33;
            this.cmbDossier1.SelectedIndexChanged += new System.EventHandler(this.cmbDossier1_SelectedIndexChanged);
            // 
            // txtNumDossier
            // 
            this.txtNumDossier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumDossier.Location = new System.Drawing.Point(8, 27);
            this.txtNumDossier.Name = "txtNumDossier";
            this.txtNumDossier.Size = new System.Drawing.Size(155, 21);
            this.txtNumDossier.TabIndex = 31;
            this.txtNumDossier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumDossier_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(41, 11);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "شماره پرونده ";
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(8, 428);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOk.Size = new System.Drawing.Size(155, 33);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnArrang
            // 
            this.btnArrang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArrang.Image = ((System.Drawing.Image)(resources.GetObject("btnArrang.Image")));
            this.btnArrang.Location = new System.Drawing.Point(8, 54);
            this.btnArrang.Name = "btnArrang";
            this.btnArrang.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnArrang.Size = new System.Drawing.Size(155, 33);
            this.btnArrang.TabIndex = 3;
            this.btnArrang.Text = "مرتب سازی";
            this.btnArrang.Click += new System.EventHandler(this.btnArrang_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.rgv2);
            this.radGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBox2.FooterImageIndex = -1;
            this.radGroupBox2.FooterImageKey = "";
            this.radGroupBox2.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Center;
            this.radGroupBox2.HeaderImageIndex = -1;
            this.radGroupBox2.HeaderImageKey = "";
            this.radGroupBox2.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox2.HeaderText = "جزئیات های پرونده";
            this.radGroupBox2.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radGroupBox2.Location = new System.Drawing.Point(491, 32);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Padding = new System.Windows.Forms.Padding(8, 18, 8, 8);
            this.radGroupBox2.RootElement.Padding = new System.Windows.Forms.Padding(8, 18, 8, 8);
            this.radGroupBox2.Size = new System.Drawing.Size(316, 397);
            this.radGroupBox2.TabIndex = 1;
            this.radGroupBox2.Text = "جزئیات های پرونده";
            // 
            // rgv2
            // 
            this.rgv2.AllowDrop = true;
            this.rgv2.AllowShowFocusCues = true;
            this.rgv2.BackColor = System.Drawing.Color.Transparent;
            this.rgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgv2.EnableCustomDrawing = true;
            this.rgv2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgv2.Location = new System.Drawing.Point(8, 18);
            this.rgv2.MasterTemplate.AllowAddNewRow = false;
            this.rgv2.MasterTemplate.AllowDeleteRow = false;
            this.rgv2.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv2.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv2.Name = "rgv2";
            this.rgv2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv2.ShowGroupPanel = false;
            this.rgv2.Size = new System.Drawing.Size(300, 371);
            this.rgv2.TabIndex = 0;
            this.rgv2.Text = "rgv";
            this.rgv2.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv2_CellClick);
            ((Telerik.WinControls.UI.RadGridViewElement)(this.rgv2.GetChildAt(0))).ClickMode = Telerik.WinControls.ClickMode.Release;
            // 
            // cmbDossier2
            // 
            this.cmbDossier2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDossier2.FormattingEnabled = true;
            this.cmbDossier2.Items.AddRange(new object[] {
            "int",
            "Nvarchar(50)",
            "Varchar(50)"});
            this.cmbDossier2.Location = new System.Drawing.Point(536, 5);
            this.cmbDossier2.Name = "cmbDossier2";
            this.cmbDossier2.Size = new System.Drawing.Size(222, 21);
            this.cmbDossier2.TabIndex = 33;
            this.cmbDossier2.SelectedIndexChanged += new System.EventHandler(this.cmbDossier2_SelectedIndexChanged);
            // 
            // btnMoveToFolder
            // 
            this.btnMoveToFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveToFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveToFolder.Image")));
            this.btnMoveToFolder.Location = new System.Drawing.Point(8, 93);
            this.btnMoveToFolder.Name = "btnMoveToFolder";
            this.btnMoveToFolder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMoveToFolder.Size = new System.Drawing.Size(155, 45);
            this.btnMoveToFolder.TabIndex = 34;
            this.btnMoveToFolder.Text = "انتقال بین پوشه";
            this.btnMoveToFolder.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnMoveToFolder_ToggleStateChanged);
            // 
            // btnTo
            // 
            this.btnTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTo.Image = ((System.Drawing.Image)(resources.GetObject("btnTo.Image")));
            this.btnTo.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.Location = new System.Drawing.Point(358, 435);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(119, 26);
            this.btnTo.TabIndex = 3;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBack.Location = new System.Drawing.Point(499, 435);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(119, 26);
            this.btnBack.TabIndex = 3;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 215);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 202);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // btnMax
            // 
            this.btnMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMax.Image = ((System.Drawing.Image)(resources.GetObject("btnMax.Image")));
            this.btnMax.Location = new System.Drawing.Point(8, 176);
            this.btnMax.Name = "btnMax";
            this.btnMax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMax.Size = new System.Drawing.Size(155, 33);
            this.btnMax.TabIndex = 3;
            this.btnMax.Text = "بزرگنمایی عکس";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // frmDfbMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 469);
            this.Controls.Add(this.btnTo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbDossier1);
            this.Controls.Add(this.cmbDossier2);
            this.Controls.Add(this.btnMoveToFolder);
            this.Controls.Add(this.txtNumDossier);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnMax);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnArrang);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.radGroupBox1);
            this.Name = "frmDfbMove";
            this.Text = "جابجایی و مرتب سازی فایل های پرونده";
            this.Load += new System.EventHandler(this.frmDfbMove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnArrang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoveToFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGridView rgv1;
        private Telerik.WinControls.UI.RadButton btnUp;
        private Telerik.WinControls.UI.RadButton btnDown;
        private System.Windows.Forms.ComboBox cmbDossier1;
        private System.Windows.Forms.TextBox txtNumDossier;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnArrang;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGridView rgv2;
        private System.Windows.Forms.ComboBox cmbDossier2;
        private Telerik.WinControls.UI.RadToggleButton btnMoveToFolder;
        private Telerik.WinControls.UI.RadButton btnTo;
        private Telerik.WinControls.UI.RadButton btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadButton btnMax;
    }
}
