namespace ElectronicArchive.PL.InsertDocuments
{
    partial class frmIndScan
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndScan));
            this.TabScan = new Telerik.WinControls.UI.RibbonTab();
            this.GroupDossier = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnOk = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSelectScanner = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.txtIdDossier = new Telerik.WinControls.UI.RadTextBoxElement();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.cmdFolders = new Telerik.WinControls.UI.RadComboBoxElement();
            this.btnScanFile = new Telerik.WinControls.UI.RadButtonElement();
            this.label1 = new System.Windows.Forms.Label();
            this.radDockMain = new Telerik.WinControls.UI.Docking.RadDock();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.GroupInsertFile = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnIndScan = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyComputer = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyFile_One = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyFile_All = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupInsertDetail = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnIndInsertBriefs = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMap = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupExport = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnRptExcel = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptPDF = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptHTML = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptCSV = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupUser = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnUsrCreateUser = new Telerik.WinControls.UI.RadButtonElement();
            this.btnUsrVisibleAccess = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupDefinationBase = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnDfbCompany = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDftDetailDossier = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbDefinedBriefs = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbDossierLocation = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbAddressPaper = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbArrange = new Telerik.WinControls.UI.RadButtonElement();
            this.label2 = new System.Windows.Forms.Label();
            Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radRibbonBarMain)).BeginInit();
            radRibbonBarMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDockMain)).BeginInit();
            this.radDockMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.SuspendLayout();
            // 
            // TabScan
            // 
            resources.ApplyResources(this.TabScan, "TabScan");
            this.TabScan.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabScan.ContentPanel.CausesValidation = true;
            resources.ApplyResources(this.TabScan.ContentPanel, "TabScan.ContentPanel");
            this.TabScan.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabScan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabScan.IsSelected = true;
            this.TabScan.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.GroupDossier});
            this.TabScan.Name = "TabScan";
            this.TabScan.StretchHorizontally = false;
            this.TabScan.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupDossier
            // 
            resources.ApplyResources(this.GroupDossier, "GroupDossier");
            this.GroupDossier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupDossier.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnOk,
            this.btnSelectScanner,
            this.radRibbonBarButtonGroup1,
            this.btnScanFile});
            this.GroupDossier.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupDossier.MinSize = new System.Drawing.Size(0, 0);
            this.GroupDossier.Name = "GroupDossier";
            this.GroupDossier.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Class = "RibbonBarButtonElement";
            this.btnOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Name = "btnOk";
            this.btnOk.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSelectScanner
            // 
            resources.ApplyResources(this.btnSelectScanner, "btnSelectScanner");
            this.btnSelectScanner.Class = "RibbonBarButtonElement";
            this.btnSelectScanner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelectScanner.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectScanner.Name = "btnSelectScanner";
            this.btnSelectScanner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectScanner.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnSelectScanner.Click += new System.EventHandler(this.btnSelectScanner_Click);
            // 
            // radRibbonBarButtonGroup1
            // 
            resources.ApplyResources(this.radRibbonBarButtonGroup1, "radRibbonBarButtonGroup1");
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.txtIdDossier,
            this.radLabelElement2,
            this.cmdFolders});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup1.ShowBackColor = false;
            this.radRibbonBarButtonGroup1.ShowBorder = false;
            this.radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement1
            // 
            resources.ApplyResources(this.radLabelElement1, "radLabelElement1");
            this.radLabelElement1.Name = "radLabelElement1";
            this.radLabelElement1.TextWrap = true;
            this.radLabelElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // txtIdDossier
            // 
            resources.ApplyResources(this.txtIdDossier, "txtIdDossier");
            this.txtIdDossier.MinSize = new System.Drawing.Size(140, 0);
            this.txtIdDossier.Name = "txtIdDossier";
            this.txtIdDossier.StretchVertically = false;
            this.txtIdDossier.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement2
            // 
            resources.ApplyResources(this.radLabelElement2, "radLabelElement2");
            this.radLabelElement2.Name = "radLabelElement2";
            this.radLabelElement2.TextWrap = true;
            this.radLabelElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // cmdFolders
            // 
            this.cmdFolders.ArrowButtonMinWidth = 16;
            this.cmdFolders.DefaultValue = null;
            this.cmdFolders.EditorElement = this.cmdFolders;
            this.cmdFolders.EditorManager = null;
            this.cmdFolders.Focusable = true;
            this.cmdFolders.MaxValue = null;
            this.cmdFolders.MinValue = null;
            this.cmdFolders.Name = "cmdFolders";
            resources.ApplyResources(this.cmdFolders, "cmdFolders");
            this.cmdFolders.NullValue = null;
            this.cmdFolders.OwnerOffset = 0;
            this.cmdFolders.Value = null;
            this.cmdFolders.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnScanFile
            // 
            resources.ApplyResources(this.btnScanFile, "btnScanFile");
            this.btnScanFile.Class = "ButtonElement";
            this.btnScanFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnScanFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScanFile.Name = "btnScanFile";
            this.btnScanFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnScanFile.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnScanFile.Click += new System.EventHandler(this.btnScanFile_Click);
            // 
            // radRibbonBarMain
            // 
            resources.ApplyResources(radRibbonBarMain, "radRibbonBarMain");
            radRibbonBarMain.CloseButton = false;
            radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.TabScan});
            radRibbonBarMain.Controls.Add(this.label2);
            radRibbonBarMain.Controls.Add(this.label1);
            radRibbonBarMain.EnableKeyMap = true;
            radRibbonBarMain.ExitButton.AccessibleDescription = resources.GetString("radRibbonBarMain.ExitButton.AccessibleDescription");
            radRibbonBarMain.ExitButton.AccessibleName = resources.GetString("radRibbonBarMain.ExitButton.AccessibleName");
            radRibbonBarMain.ExitButton.ButtonElement.AccessibleDescription = resources.GetString("radRibbonBarMain.ExitButton.ButtonElement.AccessibleDescription");
            radRibbonBarMain.ExitButton.ButtonElement.AccessibleName = resources.GetString("radRibbonBarMain.ExitButton.ButtonElement.AccessibleName");
            radRibbonBarMain.ExitButton.Text = resources.GetString("radRibbonBarMain.ExitButton.Text");
            radRibbonBarMain.ExitButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            radRibbonBarMain.Name = "radRibbonBarMain";
            radRibbonBarMain.OptionsButton.AccessibleDescription = resources.GetString("radRibbonBarMain.OptionsButton.AccessibleDescription");
            radRibbonBarMain.OptionsButton.AccessibleName = resources.GetString("radRibbonBarMain.OptionsButton.AccessibleName");
            radRibbonBarMain.OptionsButton.ButtonElement.AccessibleDescription = resources.GetString("radRibbonBarMain.OptionsButton.ButtonElement.AccessibleDescription");
            radRibbonBarMain.OptionsButton.ButtonElement.AccessibleName = resources.GetString("radRibbonBarMain.OptionsButton.ButtonElement.AccessibleName");
            radRibbonBarMain.OptionsButton.Text = resources.GetString("radRibbonBarMain.OptionsButton.Text");
            radRibbonBarMain.OptionsButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // 
            // 
            radRibbonBarMain.RootElement.AccessibleDescription = resources.GetString("radRibbonBarMain.RootElement.AccessibleDescription");
            radRibbonBarMain.RootElement.AccessibleName = resources.GetString("radRibbonBarMain.RootElement.AccessibleName");
            radRibbonBarMain.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radRibbonBarMain.RootElement.Alignment")));
            radRibbonBarMain.RootElement.AngleTransform = ((float)(resources.GetObject("radRibbonBarMain.RootElement.AngleTransform")));
            radRibbonBarMain.RootElement.FlipText = ((bool)(resources.GetObject("radRibbonBarMain.RootElement.FlipText")));
            radRibbonBarMain.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radRibbonBarMain.RootElement.Margin")));
            radRibbonBarMain.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radRibbonBarMain.RootElement.Padding")));
            radRibbonBarMain.RootElement.Text = resources.GetString("radRibbonBarMain.RootElement.Text");
            radRibbonBarMain.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radRibbonBarMain.RootElement.TextOrientation")));
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.ShowItemToolTips = false;
            radRibbonBarMain.ThemeName = "Windows7";
            radRibbonBarMain.Click += new System.EventHandler(this.radRibbonBarMain_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radDockMain
            // 
            this.radDockMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.radDockMain.AllowShowFocusCues = true;
            resources.ApplyResources(this.radDockMain, "radDockMain");
            this.radDockMain.AutoDetectMdiChildren = true;
            this.radDockMain.Controls.Add(this.documentContainer1);
            this.radDockMain.DocumentManager.DocumentInsertOrder = Telerik.WinControls.UI.Docking.DockWindowInsertOrder.InFront;
            this.radDockMain.IsCleanUpTarget = true;
            this.radDockMain.MainDocumentContainer = this.documentContainer1;
            this.radDockMain.Name = "radDockMain";
            // 
            // 
            // 
            this.radDockMain.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radDockMain.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radDockMain.RootElement.Padding")));
            this.radDockMain.ShowToolCloseButton = true;
            this.radDockMain.SplitterWidth = 4;
            this.radDockMain.TabStop = false;
            this.radDockMain.DockWindowAdded += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.radDockMain_DockWindowAdded);
            // 
            // documentContainer1
            // 
            resources.ApplyResources(this.documentContainer1, "documentContainer1");
            this.documentContainer1.Name = "documentContainer1";
            // 
            // 
            // 
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SplitterWidth = 4;
            this.documentContainer1.TabStop = false;
            // 
            // GroupInsertFile
            // 
            resources.ApplyResources(this.GroupInsertFile, "GroupInsertFile");
            this.GroupInsertFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupInsertFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnIndScan,
            this.btnIndMyComputer,
            this.btnIndMyFile_One,
            this.btnIndMyFile_All});
            this.GroupInsertFile.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupInsertFile.MinSize = new System.Drawing.Size(0, 0);
            this.GroupInsertFile.Name = "GroupInsertFile";
            this.GroupInsertFile.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndScan
            // 
            resources.ApplyResources(this.btnIndScan, "btnIndScan");
            this.btnIndScan.Class = "RibbonBarButtonElement";
            this.btnIndScan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndScan.Name = "btnIndScan";
            this.btnIndScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndScan.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndMyComputer
            // 
            resources.ApplyResources(this.btnIndMyComputer, "btnIndMyComputer");
            this.btnIndMyComputer.Class = "RibbonBarButtonElement";
            this.btnIndMyComputer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMyComputer.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyComputer.Name = "btnIndMyComputer";
            this.btnIndMyComputer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyComputer.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndMyFile_One
            // 
            resources.ApplyResources(this.btnIndMyFile_One, "btnIndMyFile_One");
            this.btnIndMyFile_One.Class = "RibbonBarButtonElement";
            this.btnIndMyFile_One.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMyFile_One.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyFile_One.Name = "btnIndMyFile_One";
            this.btnIndMyFile_One.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyFile_One.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndMyFile_All
            // 
            resources.ApplyResources(this.btnIndMyFile_All, "btnIndMyFile_All");
            this.btnIndMyFile_All.Class = "RibbonBarButtonElement";
            this.btnIndMyFile_All.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyFile_All.Name = "btnIndMyFile_All";
            this.btnIndMyFile_All.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyFile_All.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupInsertDetail
            // 
            resources.ApplyResources(this.GroupInsertDetail, "GroupInsertDetail");
            this.GroupInsertDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupInsertDetail.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnIndInsertBriefs,
            this.btnIndMap});
            this.GroupInsertDetail.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupInsertDetail.MinSize = new System.Drawing.Size(0, 0);
            this.GroupInsertDetail.Name = "GroupInsertDetail";
            this.GroupInsertDetail.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndInsertBriefs
            // 
            resources.ApplyResources(this.btnIndInsertBriefs, "btnIndInsertBriefs");
            this.btnIndInsertBriefs.Class = "RibbonBarButtonElement";
            this.btnIndInsertBriefs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndInsertBriefs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndInsertBriefs.Name = "btnIndInsertBriefs";
            this.btnIndInsertBriefs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndInsertBriefs.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndMap
            // 
            resources.ApplyResources(this.btnIndMap, "btnIndMap");
            this.btnIndMap.Class = "RibbonBarButtonElement";
            this.btnIndMap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMap.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMap.Name = "btnIndMap";
            this.btnIndMap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMap.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupExport
            // 
            resources.ApplyResources(this.GroupExport, "GroupExport");
            this.GroupExport.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnRptExcel,
            this.btnRptPDF,
            this.btnRptHTML,
            this.btnRptCSV});
            this.GroupExport.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupExport.MinSize = new System.Drawing.Size(0, 0);
            this.GroupExport.Name = "GroupExport";
            this.GroupExport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptExcel
            // 
            resources.ApplyResources(this.btnRptExcel, "btnRptExcel");
            this.btnRptExcel.Class = "RibbonBarButtonElement";
            this.btnRptExcel.Name = "btnRptExcel";
            this.btnRptExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptExcel.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptPDF
            // 
            resources.ApplyResources(this.btnRptPDF, "btnRptPDF");
            this.btnRptPDF.Class = "RibbonBarButtonElement";
            this.btnRptPDF.Name = "btnRptPDF";
            this.btnRptPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptPDF.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptHTML
            // 
            resources.ApplyResources(this.btnRptHTML, "btnRptHTML");
            this.btnRptHTML.Class = "RibbonBarButtonElement";
            this.btnRptHTML.Name = "btnRptHTML";
            this.btnRptHTML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptHTML.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptCSV
            // 
            resources.ApplyResources(this.btnRptCSV, "btnRptCSV");
            this.btnRptCSV.Class = "RibbonBarButtonElement";
            this.btnRptCSV.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRptCSV.Name = "btnRptCSV";
            this.btnRptCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptCSV.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupUser
            // 
            resources.ApplyResources(this.GroupUser, "GroupUser");
            this.GroupUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupUser.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnUsrCreateUser,
            this.btnUsrVisibleAccess});
            this.GroupUser.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupUser.MinSize = new System.Drawing.Size(0, 0);
            this.GroupUser.Name = "GroupUser";
            this.GroupUser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnUsrCreateUser
            // 
            resources.ApplyResources(this.btnUsrCreateUser, "btnUsrCreateUser");
            this.btnUsrCreateUser.Class = "RibbonBarButtonElement";
            this.btnUsrCreateUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUsrCreateUser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUsrCreateUser.Name = "btnUsrCreateUser";
            this.btnUsrCreateUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsrCreateUser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnUsrVisibleAccess
            // 
            resources.ApplyResources(this.btnUsrVisibleAccess, "btnUsrVisibleAccess");
            this.btnUsrVisibleAccess.Class = "RibbonBarButtonElement";
            this.btnUsrVisibleAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUsrVisibleAccess.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUsrVisibleAccess.Name = "btnUsrVisibleAccess";
            this.btnUsrVisibleAccess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsrVisibleAccess.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupDefinationBase
            // 
            resources.ApplyResources(this.GroupDefinationBase, "GroupDefinationBase");
            this.GroupDefinationBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupDefinationBase.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDfbCompany,
            this.btnDftDetailDossier,
            this.btnDfbDefinedBriefs,
            this.btnDfbDossierLocation,
            this.btnDfbAddressPaper,
            this.btnDfbArrange});
            this.GroupDefinationBase.MaxSize = new System.Drawing.Size(0, 0);
            this.GroupDefinationBase.MinSize = new System.Drawing.Size(0, 0);
            this.GroupDefinationBase.Name = "GroupDefinationBase";
            this.GroupDefinationBase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbCompany
            // 
            resources.ApplyResources(this.btnDfbCompany, "btnDfbCompany");
            this.btnDfbCompany.Class = "RibbonBarButtonElement";
            this.btnDfbCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbCompany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbCompany.Name = "btnDfbCompany";
            this.btnDfbCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbCompany.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDftDetailDossier
            // 
            resources.ApplyResources(this.btnDftDetailDossier, "btnDftDetailDossier");
            this.btnDftDetailDossier.Class = "RibbonBarButtonElement";
            this.btnDftDetailDossier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDftDetailDossier.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDftDetailDossier.Name = "btnDftDetailDossier";
            this.btnDftDetailDossier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDftDetailDossier.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbDefinedBriefs
            // 
            resources.ApplyResources(this.btnDfbDefinedBriefs, "btnDfbDefinedBriefs");
            this.btnDfbDefinedBriefs.Class = "RibbonBarButtonElement";
            this.btnDfbDefinedBriefs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbDefinedBriefs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbDefinedBriefs.Name = "btnDfbDefinedBriefs";
            this.btnDfbDefinedBriefs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbDefinedBriefs.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbDossierLocation
            // 
            resources.ApplyResources(this.btnDfbDossierLocation, "btnDfbDossierLocation");
            this.btnDfbDossierLocation.Class = "RibbonBarButtonElement";
            this.btnDfbDossierLocation.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbDossierLocation.Name = "btnDfbDossierLocation";
            this.btnDfbDossierLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbDossierLocation.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbAddressPaper
            // 
            resources.ApplyResources(this.btnDfbAddressPaper, "btnDfbAddressPaper");
            this.btnDfbAddressPaper.Class = "RibbonBarButtonElement";
            this.btnDfbAddressPaper.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbAddressPaper.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbAddressPaper.Name = "btnDfbAddressPaper";
            this.btnDfbAddressPaper.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbAddressPaper.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbArrange
            // 
            resources.ApplyResources(this.btnDfbArrange, "btnDfbArrange");
            this.btnDfbArrange.Class = "RibbonBarButtonElement";
            this.btnDfbArrange.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbArrange.Name = "btnDfbArrange";
            this.btnDfbArrange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbArrange.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // frmIndScan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(radRibbonBarMain);
            this.Controls.Add(this.radDockMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndScan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmIndScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radRibbonBarMain)).EndInit();
            radRibbonBarMain.ResumeLayout(false);
            radRibbonBarMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDockMain)).EndInit();
            this.radDockMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.Docking.RadDock radDockMain;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupInsertFile;
        private Telerik.WinControls.UI.RadButtonElement btnIndScan;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyComputer;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyFile_One;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyFile_All;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupInsertDetail;
        private Telerik.WinControls.UI.RadButtonElement btnIndInsertBriefs;
        private Telerik.WinControls.UI.RadButtonElement btnIndMap;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupExport;
        private Telerik.WinControls.UI.RadButtonElement btnRptExcel;
        private Telerik.WinControls.UI.RadButtonElement btnRptPDF;
        private Telerik.WinControls.UI.RadButtonElement btnRptHTML;
        private Telerik.WinControls.UI.RadButtonElement btnRptCSV;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupUser;
        private Telerik.WinControls.UI.RadButtonElement btnUsrCreateUser;
        private Telerik.WinControls.UI.RadButtonElement btnUsrVisibleAccess;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupDefinationBase;
        private Telerik.WinControls.UI.RadButtonElement btnDfbCompany;
        private Telerik.WinControls.UI.RadButtonElement btnDftDetailDossier;
        private Telerik.WinControls.UI.RadButtonElement btnDfbDefinedBriefs;
        private Telerik.WinControls.UI.RadButtonElement btnDfbDossierLocation;
        private Telerik.WinControls.UI.RadButtonElement btnDfbAddressPaper;
        private Telerik.WinControls.UI.RadButtonElement btnDfbArrange;
        private Telerik.WinControls.UI.RibbonTab TabScan;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupDossier;
        private Telerik.WinControls.UI.RadButtonElement btnSelectScanner;
        private Telerik.WinControls.UI.RadButtonElement btnScanFile;
        private Telerik.WinControls.UI.RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadButtonElement btnOk;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadComboBoxElement cmdFolders;
        public Telerik.WinControls.UI.RadTextBoxElement txtIdDossier;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
    }
}
