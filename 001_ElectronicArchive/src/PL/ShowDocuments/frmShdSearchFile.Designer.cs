namespace ElectronicArchive.PL.ShowDocuments
{
    partial class frmShdSearchFile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShdSearchFile));
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.btnZoomIn = new Telerik.WinControls.UI.RadButton();
            this.btnMap = new Telerik.WinControls.UI.RadButton();
            this.btnBook = new Telerik.WinControls.UI.RadButton();
            this.btnFullScreen = new Telerik.WinControls.UI.RadButton();
            this.btnMove = new Telerik.WinControls.UI.RadButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            this.txtDossierId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.scalablePictureBox1 = new QAlbum.ScalablePictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rpwMain = new Telerik.WinControls.UI.RadPageView();
            this.Page1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.previewHandlerHost = new PreviewHandlers.PreviewHandlerHost();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpwMain)).BeginInit();
            this.rpwMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radGroupBox3.AutoScroll = true;
            this.radGroupBox3.Controls.Add(this.radButton2);
            this.radGroupBox3.Controls.Add(this.radButton1);
            this.radGroupBox3.Controls.Add(this.btnZoomIn);
            this.radGroupBox3.Controls.Add(this.btnMap);
            this.radGroupBox3.Controls.Add(this.btnBook);
            this.radGroupBox3.Controls.Add(this.btnFullScreen);
            this.radGroupBox3.Controls.Add(this.btnMove);
            this.radGroupBox3.EnableTheming = false;
            this.radGroupBox3.FooterImageIndex = -1;
            this.radGroupBox3.FooterImageKey = "";
            this.radGroupBox3.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox3.HeaderImageIndex = -1;
            this.radGroupBox3.HeaderImageKey = "";
            this.radGroupBox3.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox3.HeaderText = "تنظیمات";
            this.radGroupBox3.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radGroupBox3.Location = new System.Drawing.Point(12, 12);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            // 
            // 
            // 
            this.radGroupBox3.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox3.Size = new System.Drawing.Size(66, 466);
            this.radGroupBox3.TabIndex = 2;
            this.radGroupBox3.Text = "تنظیمات";
            // 
            // radButton2
            // 
            this.radButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton2.Image = global::ElectronicArchive.Properties.Resources.images__2_;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.Location = new System.Drawing.Point(11, 366);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(50, 50);
            this.radButton2.TabIndex = 6;
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radButton1.Image = global::ElectronicArchive.Properties.Resources.printer_picture;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(11, 310);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(50, 50);
            this.radButton1.TabIndex = 5;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomIn.Location = new System.Drawing.Point(11, 30);
            this.btnZoomIn.Name = "btnZoomIn";
            // 
            // 
            // 
            this.btnZoomIn.RootElement.AutoToolTip = true;
            this.btnZoomIn.RootElement.CanFocus = true;
            this.btnZoomIn.RootElement.ToolTipText = "بزرگنمایی";
            this.btnZoomIn.Size = new System.Drawing.Size(50, 50);
            this.btnZoomIn.TabIndex = 0;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // 
            // 
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnZoomIn.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.btnZoomIn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMap
            // 
            this.btnMap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMap.Image = global::ElectronicArchive.Properties.Resources.richtext48;
            this.btnMap.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMap.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.btnMap.Location = new System.Drawing.Point(11, 254);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(50, 50);
            this.btnMap.TabIndex = 4;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // btnBook
            // 
            this.btnBook.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBook.Image = ((System.Drawing.Image)(resources.GetObject("btnBook.Image")));
            this.btnBook.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBook.Location = new System.Drawing.Point(11, 198);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(50, 50);
            this.btnBook.TabIndex = 4;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.Image")));
            this.btnFullScreen.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFullScreen.Location = new System.Drawing.Point(11, 142);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(50, 50);
            this.btnFullScreen.TabIndex = 2;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnMove
            // 
            this.btnMove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMove.Image = ((System.Drawing.Image)(resources.GetObject("btnMove.Image")));
            this.btnMove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMove.Location = new System.Drawing.Point(11, 86);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(50, 50);
            this.btnMove.TabIndex = 1;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox2.Controls.Add(this.rgv);
            this.radGroupBox2.Controls.Add(this.txtDossierId);
            this.radGroupBox2.Controls.Add(this.label3);
            this.radGroupBox2.Controls.Add(this.btnSearch);
            this.radGroupBox2.EnableTheming = false;
            this.radGroupBox2.FooterImageIndex = -1;
            this.radGroupBox2.FooterImageKey = "";
            this.radGroupBox2.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBox2.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.radGroupBox2.HeaderImageIndex = -1;
            this.radGroupBox2.HeaderImageKey = "";
            this.radGroupBox2.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox2.HeaderText = "بخش های پرونده";
            this.radGroupBox2.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBox2.Location = new System.Drawing.Point(585, 15);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            // 
            // 
            // 
            this.radGroupBox2.RootElement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox2.Size = new System.Drawing.Size(173, 461);
            this.radGroupBox2.TabIndex = 0;
            this.radGroupBox2.Text = "بخش های پرونده";
            // 
            // rgv
            // 
            this.rgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rgv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.rgv.Cursor = System.Windows.Forms.Cursors.Default;
            this.rgv.EnableHotTracking = false;
            this.rgv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rgv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rgv.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rgv.Location = new System.Drawing.Point(2, 109);
            // 
            // 
            // 
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AllowColumnReorder = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv.MasterTemplate.MultiSelect = true;
            this.rgv.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgv.ShowGroupPanel = false;
            this.rgv.Size = new System.Drawing.Size(169, 302);
            this.rgv.TabIndex = 16;
            this.rgv.Text = "radGridView1";
            this.rgv.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgv_CellDoubleClick);
            // 
            // txtDossierId
            // 
            this.txtDossierId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDossierId.Location = new System.Drawing.Point(8, 47);
            this.txtDossierId.Name = "txtDossierId";
            this.txtDossierId.Size = new System.Drawing.Size(159, 21);
            this.txtDossierId.TabIndex = 15;
            this.txtDossierId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDossierId_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "شماره پرونده";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(41, 74);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(97, 29);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.webBrowser1);
            this.radGroupBox1.Controls.Add(this.scalablePictureBox1);
            this.radGroupBox1.Controls.Add(this.panel1);
            this.radGroupBox1.Controls.Add(this.previewHandlerHost);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "جزئیات پرونده";
            this.radGroupBox1.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBox1.Location = new System.Drawing.Point(84, 12);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(2, 15, 2, 2);
            // 
            // 
            // 
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.radGroupBox1.Size = new System.Drawing.Size(495, 466);
            this.radGroupBox1.TabIndex = 1;
            this.radGroupBox1.Text = "جزئیات پرونده";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(2, 15);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(491, 449);
            this.webBrowser1.TabIndex = 7;
            this.webBrowser1.Visible = false;
            // 
            // scalablePictureBox1
            // 
            this.scalablePictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(254)))));
            this.scalablePictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scalablePictureBox1.Location = new System.Drawing.Point(3, 20);
            this.scalablePictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.scalablePictureBox1.Name = "scalablePictureBox1";
            this.scalablePictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scalablePictureBox1.Size = new System.Drawing.Size(735, 586);
            this.scalablePictureBox1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rpwMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 449);
            this.panel1.TabIndex = 0;
            // 
            // rpwMain
            // 
            this.rpwMain.Controls.Add(this.Page1);
            this.rpwMain.Controls.Add(this.Page2);
            this.rpwMain.Controls.Add(this.Page3);
            this.rpwMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpwMain.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rpwMain.Location = new System.Drawing.Point(0, 0);
            this.rpwMain.Name = "rpwMain";
            this.rpwMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpwMain.SelectedPage = this.Page1;
            this.rpwMain.Size = new System.Drawing.Size(491, 449);
            this.rpwMain.TabIndex = 0;
            this.rpwMain.Text = "خلاصه پرونده";
            // 
            // Page1
            // 
            this.Page1.Location = new System.Drawing.Point(10, 35);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(470, 403);
            this.Page1.Text = "مشخصات خلاصه پرونده";
            // 
            // Page2
            // 
            this.Page2.Location = new System.Drawing.Point(10, 35);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(531, 403);
            this.Page2.Text = "خلاصه پرونده";
            // 
            // Page3
            // 
            this.Page3.Location = new System.Drawing.Point(10, 35);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(531, 403);
            this.Page3.Text = "خلاصه پرونده";
            // 
            // previewHandlerHost
            // 
            this.previewHandlerHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewHandlerHost.Location = new System.Drawing.Point(2, 15);
            this.previewHandlerHost.Margin = new System.Windows.Forms.Padding(4);
            this.previewHandlerHost.Name = "previewHandlerHost";
            this.previewHandlerHost.Size = new System.Drawing.Size(491, 449);
            this.previewHandlerHost.TabIndex = 5;
            this.previewHandlerHost.Text = "previewHandlerHost1";
            this.previewHandlerHost.Click += new System.EventHandler(this.previewHandlerHost_Click);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // frmShdSearchFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 490);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.MaximizeBox = true;
            this.Name = "frmShdSearchFile";
            this.Text = "نمایش فایل های اسکن شده پرونده";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmShdSearchFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpwMain)).EndInit();
            this.rpwMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Drawing.Printing.PrintPageEventHandler printDocument1_PrintPage_1 { get; set; }

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadButton btnMove;
        private Telerik.WinControls.UI.RadButton btnZoomIn;

        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadButton btnFullScreen;
        
        private System.Windows.Forms.Panel panel1;
        
        private Telerik.WinControls.UI.RadButton btnBook;
        private Telerik.WinControls.UI.RadPageView rpwMain;
        private Telerik.WinControls.UI.RadPageViewPage Page1;
        private Telerik.WinControls.UI.RadPageViewPage Page2;
         private Telerik.WinControls.UI.RadPageViewPage Page3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private Telerik.WinControls.UI.RadButton btnMap;
        private PreviewHandlers.PreviewHandlerHost previewHandlerHost;
        private QAlbum.ScalablePictureBox scalablePictureBox1;
        private Telerik.WinControls.UI.RadGridView rgv;
        private System.Windows.Forms.TextBox txtDossierId;
        private Telerik.WinControls.UI.RadButton radButton2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
