/*
 * Main window of the archive application: a right-to-left ribbon form that is an MDI container.
 * Its ribbon buttons open the feature forms either as modal dialogs or as MDI children, which
 * radDockMain picks up and shows as document tabs. On load it collapses the tabs, groups and
 * buttons tied to rights the logged-in user lacks, fills the status strip with dates, user name
 * and version, plays a start-up sound and reapplies the saved ribbon theme. The constructor must
 * run first because it builds the entity context that both the rights check and the close-time
 * login record use. The report buttons export the active dock window, and closing the form writes
 * a login row and exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Collections;
using System.Runtime.InteropServices;
using Telerik.WinControls.UI.Docking;
using BLL = ElectronicArchive.BLL;
using Entity = ElectronicArchive.Entity;
namespace ElectronicArchive.PL
{
    /// <summary>
    /// Ribbon form that hosts every feature window and gates its own commands by the rows in
    /// tblUserRights for the logged-in user.
    /// </summary>
    public class frmMain : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// Order matters here: InitializeComponent creates the ribbon, so the tab selection below
        /// would fail before it. The entity context must exist before Load fires, because
        /// VisibleAccess queries it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
      
            // The connection string comes from the BLL helper rather than the config default. This
            // context lives for the whole form, and FormClosed reuses it to save the login record.
            ObjEntities = new Entity.ElectronicArchiveEntities(BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
            // Items[0] is TabShowDocuments, the first tab added to CommandTabs in
            // InitializeComponent, so the ribbon opens on the search tab.
            radRibbonBarMain.RibbonBarElement.TabStripElement.SelectedTab = radRibbonBarMain.RibbonBarElement.TabStripElement.Items[0];
            this.IsMdiContainer = true;
           
        }

        #region DataBase
       
       /// <summary>
       /// One context shared by VisibleAccess (read) and frmMain_FormClosed (insert and
       /// SaveChanges).
       /// </summary>
       Entity.ElectronicArchiveEntities ObjEntities;
       BLL.cEasySQL ObjcEasySQL = new BLL.cEasySQL();
        #endregion

       #region btnUsrCreateUser         

        private void btnUsrCreateUser_Click(object sender, EventArgs e)
        {
            new PL.DefinitionBase.frmDfbNewUser().ShowDialog();
        }
        #endregion
        #region btnUsrEdit         
        /// <summary>
        /// Wired to btnUsrVisibleAccess and shown modally. Only frmMain_Load calls VisibleAccess in
        /// this class, so rights edited in this dialog do not change the current ribbon until the
        /// form loads again.
        /// </summary>
        private void btnUsrVisibleAccess_Click(object sender, EventArgs e)
        {
            new PL.DefinitionBase.frmDfbVisibleAccess().ShowDialog();
        }

           
        #endregion

        #region Visible Access
        /// <summary>
        /// Right IDs nest by appending two digits: tab 1, its group 101, that group's button 10101.
        /// A child is tested only when its parent right is present, because collapsing the parent
        /// already hides everything under it. Elements are only ever collapsed here, never set back
        /// to Visible, so the starting visibility comes from InitializeComponent.
        /// </summary>
        public void VisibleAccess()
        {
                List<Entity.tblUserRight> ObjUserRights;
            // A single database query loads all of the user's rights; every check below then runs
            // in memory on this list. A user with no rows gets an empty list, and every tab is
            // collapsed.
            ObjUserRights = ObjEntities.tblUserRights.Where(k => k.Username == frmLogin.UsernameLogin).ToList();
            // Tab level, right 1 shows TabShowDocuments. Without it, none of the 101/102 or
            // 101xx/102xx checks run.
            if (! ObjUserRights.Where(d => d.Right_ID == 1).Any())
            {
                this.TabShowDocuments.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
                // Example: a user holding 1 and 101 but not 10102 keeps GroupDossier and
                // btnShdSearchDetail, but loses btnShdSearchFile.
                if (! ObjUserRights.Where(d => d.Right_ID == 101).Any())
                {
                    this.GroupDossier .Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 10101).Any())
                    {
                        this.btnShdSearchDetail.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 10102).Any())
                    {
                        this.btnShdSearchFile.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }
                if (!ObjUserRights.Where(d => d.Right_ID == 102).Any())
                {
                    this.GroupShortage.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    // Right 10201 governs btnShdShortageFile and right 10202 governs
                    // btnShdShortageDetail, both inside GroupShortage. btnShdTree in GroupDossier
                    // has no right of its own and follows only its group.
                    if (!ObjUserRights.Where(d => d.Right_ID == 10201).Any())
                    {
                        this.btnShdShortageFile.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 10202).Any())
                    {
                        this.btnShdShortageDetail.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }
            }

            // Each top-level tab block is evaluated independently of the others. Lacking right 1
            // does not stop rights 2, 3 and 4 from being tested.
            if (!ObjUserRights.Where(d => d.Right_ID == 2).Any())
            {
                this.TabInsertDocuments.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
                if (!ObjUserRights.Where(d => d.Right_ID == 201).Any())
                {
                    this.GroupInsertFile.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 20101).Any())
                    {
                        this.btnIndScan.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 20102).Any())
                    {
                        this.btnIndMyComputer.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 20103).Any())
                    {
                        this.btnIndMyFile_One.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 20104).Any())
                    {
                        this.btnIndMyFile_All.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }
                // Right 202 has only one button right, 20201. btnIndMap, radButtonElement1 and
                // radButtonElement3 in the same group keep whatever visibility InitializeComponent
                // gave them.
                if (!ObjUserRights.Where(d => d.Right_ID == 202).Any())
                {
                    this.GroupInsertDetail.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 20201).Any())
                    {
                        this.btnIndInsertBriefs.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }
            }

            // Right 3 shows TabReport, and right 301 shows GroupExport. Its four export buttons
            // take 30101 to 30104 in the order Excel, PDF, HTML, CSV.
            if (!ObjUserRights.Where(d => d.Right_ID == 3).Any())
            {
                this.TabReport.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
                if (!ObjUserRights.Where(d => d.Right_ID == 301).Any())
                {
                    this.GroupExport.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 30101).Any())
                    {
                        this.btnRptExcel.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 30102).Any())
                    {
                        this.btnRptPDF.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 30103).Any())
                    {
                        this.btnRptHTML.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 30104).Any())
                    {
                        this.btnRptCSV.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }
            }

            // Right 4 shows TabDefinitionBase. Below it, 401 covers the user-administration
            // buttons and 402 covers the base-definition buttons.
            if (!ObjUserRights.Where(d => d.Right_ID == 4).Any())
            {
                this.TabDefinitionBase.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
                if (!ObjUserRights.Where(d => d.Right_ID == 401).Any())
                {
                    this.GroupUser.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 40101).Any())
                    {
                        this.btnUsrCreateUser.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40102).Any())
                    {
                        this.btnUsrVisibleAccess.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                }

                // The six base-definition buttons map to 40201 to 40206 in the order tested below.
                // radButtonElement4, which sits in the same group, is not tied to any right.
                if (!ObjUserRights.Where(d => d.Right_ID == 402).Any())
                {
                    this.GroupDefinationBase.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
                else
                {
                    if (!ObjUserRights.Where(d => d.Right_ID == 40201).Any())
                    {
                        this.btnDfbCompany.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40202).Any())
                    {
                        this.btnDftDetailDossier.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40203).Any())
                    {
                        this.btnDfbDefinedBriefs.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40204).Any())
                    {
                        this.btnDfbDossierLocation.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40205).Any())
                    {
                        this.btnDfbAddressPaper.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    if (!ObjUserRights.Where(d => d.Right_ID == 40206).Any())
                    {
                        this.btnDfbArrange.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }

                }
            }


        }

        #endregion

        #region نمایش اسناد
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ribbon with four command tabs. Its tabs, groups and buttons are the elements
        /// VisibleAccess collapses, and its ThemeName is what the theme handlers switch.
        /// </summary>
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBarMain;
        private Telerik.WinControls.UI.RibbonTab TabShowDocuments;
        private Telerik.WinControls.UI.RibbonTab TabInsertDocuments;
        private Telerik.WinControls.UI.RibbonTab TabDefinitionBase;
        private Telerik.WinControls.UI.RadButtonElement btnHelp;
        private Telerik.WinControls.UI.RadButtonElement btnAbout;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupUser;
        private Telerik.WinControls.UI.RadButtonElement btnUsrCreateUser;
        private Telerik.WinControls.UI.RadButtonElement btnUsrVisibleAccess;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupDefinationBase;
        private Telerik.WinControls.UI.RadButtonElement btnDfbCompany;
        private Telerik.WinControls.UI.RadButtonElement btnDfbDefinedBriefs;
        private Telerik.WinControls.UI.RadButtonElement btnDftDetailDossier;
        private Telerik.WinControls.UI.RadButtonElement btnDfbAddressPaper;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupDossier;
        private Telerik.WinControls.UI.RadButtonElement btnShdSearchFile;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupInsertFile;
        private Telerik.WinControls.UI.RadButtonElement btnIndScan;
        private Telerik.WinControls.UI.RadMenuItem btnLock;
        private Telerik.WinControls.UI.RadMenuItem btnChangePassword;
        private Telerik.WinControls.UI.RadMenuItem btnLog;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStripMain;
        private Telerik.WinControls.UI.RadToolStripSeparatorItem radToolStripSeparatorItem1;
        private Telerik.WinControls.UI.RadLabelElement lblDateS;
        private Telerik.WinControls.UI.RadToolStripSeparatorItem radToolStripSeparatorItem2;
        private Telerik.WinControls.UI.RadLabelElement lblDateJ;
        private Telerik.WinControls.UI.RadLabelElement lblVersion;
        private Telerik.WinControls.UI.RadToolStripSeparatorItem radToolStripSeparatorItem3;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyComputer;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyFile_One;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupInsertDetail;
        private Telerik.WinControls.UI.RadButtonElement btnIndInsertBriefs;
        private Telerik.WinControls.UI.RadButtonElement btnIndMap;
        private Telerik.WinControls.UI.RadButtonElement btnShdSearchDetail;
        private Telerik.WinControls.UI.RadLabelElement lblUser;
        /// <summary>
        /// AutoDetectMdiChildren is set on this dock in InitializeComponent, so every form opened
        /// with MdiParent = this becomes a document window here.
        /// </summary>
        private Telerik.WinControls.UI.Docking.RadDock radDockMain;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupShortage;
        private Telerik.WinControls.UI.RadButtonElement btnShdShortageDetail;
        private Telerik.WinControls.UI.RadButtonElement btnIndMyFile_All;
        private Telerik.WinControls.UI.RadButtonElement btnDfbDossierLocation;
        private Telerik.WinControls.UI.RibbonTab TabReport;
        private Telerik.WinControls.UI.RadRibbonBarGroup GroupExport;
        private Telerik.WinControls.UI.RadButtonElement btnRptExcel;
        private Telerik.WinControls.UI.RadButtonElement btnRptPDF;
        private Telerik.WinControls.UI.RadButtonElement btnRptHTML;
        private Telerik.WinControls.UI.RadButtonElement btnRptCSV;
        private Telerik.WinControls.UI.RadButtonElement btnShdShortageFile;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup8;
        private Telerik.WinControls.UI.RadButtonElement btnShdMap;
        private Telerik.WinControls.UI.RadButtonElement btnDfbArrange;
        private Telerik.WinControls.UI.RadToolStripSeparatorItem radToolStripSeparatorItem4;
        private Telerik.WinControls.UI.RadSplitButtonElement radSplitButtonElement1;
        private Telerik.WinControls.UI.RadMenuItem btnWindows7Theme;
        private Telerik.WinControls.UI.RadMenuItem btnOffice2010;
        private Telerik.WinControls.UI.RadMenuItem btnOffice2007;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement2;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement3;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement4;
        private Telerik.WinControls.UI.RadButtonElement btnShdTree;

        /// <summary>
        /// The Windows MCI command-string API from winmm. Callers pass a null buffer, zero length
        /// and no callback window because no reply text is read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        private static extern long mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);
        /// <summary>
        /// Disposes only the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.radStatusStripMain = new Telerik.WinControls.UI.RadStatusStrip();
            this.radToolStripSeparatorItem2 = new Telerik.WinControls.UI.RadToolStripSeparatorItem();
            this.radToolStripSeparatorItem1 = new Telerik.WinControls.UI.RadToolStripSeparatorItem();
            this.radToolStripSeparatorItem3 = new Telerik.WinControls.UI.RadToolStripSeparatorItem();
            this.radToolStripSeparatorItem4 = new Telerik.WinControls.UI.RadToolStripSeparatorItem();
            this.radSplitButtonElement1 = new Telerik.WinControls.UI.RadSplitButtonElement();
            this.btnWindows7Theme = new Telerik.WinControls.UI.RadMenuItem();
            this.btnOffice2010 = new Telerik.WinControls.UI.RadMenuItem();
            this.btnOffice2007 = new Telerik.WinControls.UI.RadMenuItem();
            this.radDockMain = new Telerik.WinControls.UI.Docking.RadDock();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.lblDateS = new Telerik.WinControls.UI.RadLabelElement();
            this.lblDateJ = new Telerik.WinControls.UI.RadLabelElement();
            this.lblVersion = new Telerik.WinControls.UI.RadLabelElement();
            this.lblUser = new Telerik.WinControls.UI.RadLabelElement();
            this.radRibbonBarMain = new Telerik.WinControls.UI.RadRibbonBar();
            this.TabShowDocuments = new Telerik.WinControls.UI.RibbonTab();
            this.GroupDossier = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnShdSearchFile = new Telerik.WinControls.UI.RadButtonElement();
            this.btnShdSearchDetail = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupShortage = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnShdShortageDetail = new Telerik.WinControls.UI.RadButtonElement();
            this.btnShdShortageFile = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup8 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnShdMap = new Telerik.WinControls.UI.RadButtonElement();
            this.TabInsertDocuments = new Telerik.WinControls.UI.RibbonTab();
            this.GroupInsertFile = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnIndScan = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyComputer = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyFile_One = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMyFile_All = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupInsertDetail = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnIndInsertBriefs = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIndMap = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            this.TabReport = new Telerik.WinControls.UI.RibbonTab();
            this.GroupExport = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnRptExcel = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptPDF = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptHTML = new Telerik.WinControls.UI.RadButtonElement();
            this.btnRptCSV = new Telerik.WinControls.UI.RadButtonElement();
            this.TabDefinitionBase = new Telerik.WinControls.UI.RibbonTab();
            this.GroupUser = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnUsrCreateUser = new Telerik.WinControls.UI.RadButtonElement();
            this.btnUsrVisibleAccess = new Telerik.WinControls.UI.RadButtonElement();
            this.GroupDefinationBase = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnDfbCompany = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDftDetailDossier = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbDefinedBriefs = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbDossierLocation = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbArrange = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDfbAddressPaper = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement4 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnHelp = new Telerik.WinControls.UI.RadButtonElement();
            this.btnAbout = new Telerik.WinControls.UI.RadButtonElement();
            this.btnLock = new Telerik.WinControls.UI.RadMenuItem();
            this.btnChangePassword = new Telerik.WinControls.UI.RadMenuItem();
            this.btnLog = new Telerik.WinControls.UI.RadMenuItem();
            this.radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnShdTree = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDockMain)).BeginInit();
            this.radDockMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStripMain
            // 
            this.radStatusStripMain.AutoSize = true;
            this.radStatusStripMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radStatusStripMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblDateS,
            this.radToolStripSeparatorItem2,
            this.lblDateJ,
            this.radToolStripSeparatorItem1,
            this.lblVersion,
            this.radToolStripSeparatorItem3,
            this.lblUser,
            this.radToolStripSeparatorItem4,
            this.radSplitButtonElement1});
            this.radStatusStripMain.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStripMain.Location = new System.Drawing.Point(0, 623);
            this.radStatusStripMain.Name = "radStatusStripMain";
            this.radStatusStripMain.Size = new System.Drawing.Size(1036, 30);
            this.radStatusStripMain.TabIndex = 1;
            this.radStatusStripMain.Text = "radStatusStrip1";
            // 
            // radToolStripSeparatorItem2
            // 
            this.radToolStripSeparatorItem2.AccessibleDescription = "radToolStripSeparatorItem2";
            this.radToolStripSeparatorItem2.AccessibleName = "radToolStripSeparatorItem2";
            this.radToolStripSeparatorItem2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radToolStripSeparatorItem2.Margin = new System.Windows.Forms.Padding(1);
            this.radToolStripSeparatorItem2.Name = "radToolStripSeparatorItem2";
            this.radStatusStripMain.SetSpring(this.radToolStripSeparatorItem2, false);
            this.radToolStripSeparatorItem2.Text = "radToolStripSeparatorItem2";
            this.radToolStripSeparatorItem2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripSeparatorItem1
            // 
            this.radToolStripSeparatorItem1.AccessibleDescription = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.AccessibleName = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radToolStripSeparatorItem1.Margin = new System.Windows.Forms.Padding(1);
            this.radToolStripSeparatorItem1.Name = "radToolStripSeparatorItem1";
            this.radStatusStripMain.SetSpring(this.radToolStripSeparatorItem1, false);
            this.radToolStripSeparatorItem1.Text = "radToolStripSeparatorItem1";
            this.radToolStripSeparatorItem1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripSeparatorItem3
            // 
            this.radToolStripSeparatorItem3.AccessibleDescription = "radToolStripSeparatorItem3";
            this.radToolStripSeparatorItem3.AccessibleName = "radToolStripSeparatorItem3";
            this.radToolStripSeparatorItem3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radToolStripSeparatorItem3.Margin = new System.Windows.Forms.Padding(1);
            this.radToolStripSeparatorItem3.Name = "radToolStripSeparatorItem3";
            this.radStatusStripMain.SetSpring(this.radToolStripSeparatorItem3, false);
            this.radToolStripSeparatorItem3.Text = "radToolStripSeparatorItem3";
            this.radToolStripSeparatorItem3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripSeparatorItem4
            // 
            this.radToolStripSeparatorItem4.AccessibleDescription = "radToolStripSeparatorItem4";
            this.radToolStripSeparatorItem4.AccessibleName = "radToolStripSeparatorItem4";
            this.radToolStripSeparatorItem4.Margin = new System.Windows.Forms.Padding(1);
            this.radToolStripSeparatorItem4.Name = "radToolStripSeparatorItem4";
            this.radStatusStripMain.SetSpring(this.radToolStripSeparatorItem4, false);
            this.radToolStripSeparatorItem4.Text = "radToolStripSeparatorItem4";
            this.radToolStripSeparatorItem4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radSplitButtonElement1
            // 
            this.radSplitButtonElement1.AccessibleDescription = "انتخاب قالب نرم افزار";
            this.radSplitButtonElement1.AccessibleName = "انتخاب قالب نرم افزار";
            this.radSplitButtonElement1.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radSplitButtonElement1.DefaultItem = null;
            this.radSplitButtonElement1.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radSplitButtonElement1.ExpandArrowButton = false;
            this.radSplitButtonElement1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnWindows7Theme,
            this.btnOffice2010,
            this.btnOffice2007});
            this.radSplitButtonElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radSplitButtonElement1.Name = "radSplitButtonElement1";
            this.radStatusStripMain.SetSpring(this.radSplitButtonElement1, false);
            this.radSplitButtonElement1.Text = "انتخاب قالب نرم افزار";
            this.radSplitButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.radSplitButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnWindows7Theme
            // 
            this.btnWindows7Theme.AccessibleDescription = "ویندوز 7";
            this.btnWindows7Theme.AccessibleName = "ویندوز 7";
            this.btnWindows7Theme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWindows7Theme.Name = "btnWindows7Theme";
            this.btnWindows7Theme.Text = "ویندوز 7";
            this.btnWindows7Theme.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnOffice2010
            // 
            this.btnOffice2010.AccessibleDescription = "اداری 2010";
            this.btnOffice2010.AccessibleName = "اداری 2010";
            this.btnOffice2010.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffice2010.Name = "btnOffice2010";
            this.btnOffice2010.Text = "اداری 2010";
            this.btnOffice2010.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnOffice2007
            // 
            this.btnOffice2007.AccessibleDescription = "اداری 2007";
            this.btnOffice2007.AccessibleName = "اداری 2007";
            this.btnOffice2007.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffice2007.Name = "btnOffice2007";
            this.btnOffice2007.Text = "اداری 2007";
            this.btnOffice2007.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDockMain
            // 
            this.radDockMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.radDockMain.AllowShowFocusCues = true;
            this.radDockMain.AutoDetectMdiChildren = true;
            this.radDockMain.AutoSize = true;
            this.radDockMain.Controls.Add(this.documentContainer1);
            this.radDockMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDockMain.DocumentManager.DocumentInsertOrder = Telerik.WinControls.UI.Docking.DockWindowInsertOrder.InFront;
            this.radDockMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radDockMain.IsCleanUpTarget = true;
            this.radDockMain.Location = new System.Drawing.Point(0, 153);
            this.radDockMain.MainDocumentContainer = this.documentContainer1;
            this.radDockMain.Name = "radDockMain";
            this.radDockMain.Padding = new System.Windows.Forms.Padding(1);
            // 
            // radDockMain.RootElement
            // 
            this.radDockMain.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radDockMain.RootElement.Padding = new System.Windows.Forms.Padding(1);
            this.radDockMain.ShowToolCloseButton = true;
            this.radDockMain.Size = new System.Drawing.Size(1036, 470);
            this.radDockMain.SplitterWidth = 4;
            this.radDockMain.TabIndex = 2;
            this.radDockMain.TabStop = false;
            this.radDockMain.Text = "radDock1";
            this.radDockMain.DockWindowAdded += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.radDock1_DockWindowAdded);
            // 
            // documentContainer1
            // 
            this.documentContainer1.Location = new System.Drawing.Point(1, 1);
            this.documentContainer1.Name = "documentContainer1";
            // 
            // 
            // 
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentContainer1.Size = new System.Drawing.Size(1034, 468);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SplitterWidth = 4;
            this.documentContainer1.TabIndex = 0;
            this.documentContainer1.TabStop = false;
            // 
            // lblDateS
            // 
            this.lblDateS.AccessibleDescription = "تاریخ میلادی";
            this.lblDateS.AccessibleName = "تاریخ میلادی";
            this.lblDateS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateS.Image = ((System.Drawing.Image)(resources.GetObject("lblDateS.Image")));
            this.lblDateS.Margin = new System.Windows.Forms.Padding(1);
            this.lblDateS.Name = "lblDateS";
            this.radStatusStripMain.SetSpring(this.lblDateS, false);
            this.lblDateS.Text = "تاریخ میلادی";
            this.lblDateS.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDateS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblDateS.TextWrap = true;
            this.lblDateS.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblDateJ
            // 
            this.lblDateJ.AccessibleDescription = "تاریخ شمسی";
            this.lblDateJ.AccessibleName = "تاریخ شمسی";
            this.lblDateJ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateJ.Image = ((System.Drawing.Image)(resources.GetObject("lblDateJ.Image")));
            this.lblDateJ.Margin = new System.Windows.Forms.Padding(1);
            this.lblDateJ.Name = "lblDateJ";
            this.radStatusStripMain.SetSpring(this.lblDateJ, false);
            this.lblDateJ.Text = "تاریخ شمسی";
            this.lblDateJ.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDateJ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblDateJ.TextWrap = true;
            this.lblDateJ.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = "نسخه 1.0";
            this.lblVersion.AccessibleName = "نسخه 1.0";
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVersion.Image = ((System.Drawing.Image)(resources.GetObject("lblVersion.Image")));
            this.lblVersion.Margin = new System.Windows.Forms.Padding(1);
            this.lblVersion.Name = "lblVersion";
            this.radStatusStripMain.SetSpring(this.lblVersion, false);
            this.lblVersion.Text = "نسخه 1.0";
            this.lblVersion.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVersion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblVersion.TextWrap = true;
            this.lblVersion.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblUser
            // 
            this.lblUser.AccessibleDescription = "کاربر : نمونه";
            this.lblUser.AccessibleName = "کاربر : نمونه";
            this.lblUser.Image = ((System.Drawing.Image)(resources.GetObject("lblUser.Image")));
            this.lblUser.Margin = new System.Windows.Forms.Padding(1);
            this.lblUser.Name = "lblUser";
            this.radStatusStripMain.SetSpring(this.lblUser, false);
            this.lblUser.Text = "کاربر : نمونه";
            this.lblUser.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblUser.TextWrap = true;
            this.lblUser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarMain
            // 
            this.radRibbonBarMain.AutoSize = true;
            this.radRibbonBarMain.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.TabShowDocuments,
            this.TabInsertDocuments,
            this.TabReport,
            this.TabDefinitionBase});
            this.radRibbonBarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.radRibbonBarMain.EnableKeyMap = true;
            // 
            // radRibbonBarMain.ExitButton
            // 
            this.radRibbonBarMain.ExitButton.AccessibleDescription = "خروج";
            this.radRibbonBarMain.ExitButton.AccessibleName = "خروج";
            this.radRibbonBarMain.ExitButton.ButtonElement.AccessibleDescription = "Exit";
            this.radRibbonBarMain.ExitButton.ButtonElement.AccessibleName = "Exit";
            this.radRibbonBarMain.ExitButton.Text = "خروج";
            this.radRibbonBarMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radRibbonBarMain.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBarMain.Name = "radRibbonBarMain";
            // 
            // 
            // 
            this.radRibbonBarMain.OptionsButton.AccessibleDescription = "تنظیمات";
            this.radRibbonBarMain.OptionsButton.AccessibleName = "تنظیمات";
            this.radRibbonBarMain.OptionsButton.ButtonElement.AccessibleDescription = "Options";
            this.radRibbonBarMain.OptionsButton.ButtonElement.AccessibleName = "Options";
            this.radRibbonBarMain.OptionsButton.Text = "تنظیمات";
            this.radRibbonBarMain.QuickAccessToolBarItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnHelp,
            this.btnAbout});
            this.radRibbonBarMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radRibbonBarMain.Size = new System.Drawing.Size(1036, 153);
            this.radRibbonBarMain.StartButtonImage = ((System.Drawing.Image)(resources.GetObject("radRibbonBarMain.StartButtonImage")));
            this.radRibbonBarMain.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnLock,
            this.btnChangePassword,
            this.btnLog});
            this.radRibbonBarMain.TabIndex = 0;
            this.radRibbonBarMain.Text = "نرم افزار اتوماسیون بایگانی الکترونیکی";
            this.radRibbonBarMain.ThemeName = "Windows7";
            this.radRibbonBarMain.Click += new System.EventHandler(this.radRibbonBarMain_Click);
            // 
            // TabShowDocuments
            // 
            this.TabShowDocuments.AccessibleDescription = "نمایش اسناد";
            this.TabShowDocuments.AccessibleName = "نمایش اسناد";
            this.TabShowDocuments.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.TabShowDocuments.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabShowDocuments.ContentPanel.CausesValidation = true;
            this.TabShowDocuments.ContentPanel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabShowDocuments.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabShowDocuments.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabShowDocuments.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabShowDocuments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabShowDocuments.Image = null;
            this.TabShowDocuments.IsSelected = true;
            this.TabShowDocuments.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.GroupDossier,
            this.GroupShortage,
            this.radRibbonBarGroup8});
            this.TabShowDocuments.Name = "TabShowDocuments";
            this.TabShowDocuments.StretchHorizontally = false;
            this.TabShowDocuments.Text = "جستجو پرونده";
            this.TabShowDocuments.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupDossier
            // 
            this.GroupDossier.AccessibleDescription = "اسناد";
            this.GroupDossier.AccessibleName = "اسناد";
            this.GroupDossier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupDossier.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnShdSearchFile,
            this.btnShdSearchDetail,
            this.btnShdTree});
            this.GroupDossier.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupDossier.Name = "GroupDossier";
            this.GroupDossier.Text = "پرونده";
            this.GroupDossier.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnShdSearchFile
            // 
            this.btnShdSearchFile.AccessibleDescription = "radButtonElement4";
            this.btnShdSearchFile.AccessibleName = "radButtonElement4";
            this.btnShdSearchFile.Class = "RibbonBarButtonElement";
            this.btnShdSearchFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShdSearchFile.Image = ((System.Drawing.Image)(resources.GetObject("btnShdSearchFile.Image")));
            this.btnShdSearchFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdSearchFile.Name = "btnShdSearchFile";
            this.btnShdSearchFile.Text = "نمایش فایل های اسکن شده پرونده";
            this.btnShdSearchFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdSearchFile.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdSearchFile.Click += new System.EventHandler(this.btnShdSearchFile_Click);
            // 
            // btnShdSearchDetail
            // 
            this.btnShdSearchDetail.AccessibleDescription = "جستجودرخلاصه پرونده ";
            this.btnShdSearchDetail.AccessibleName = "جستجودرخلاصه پرونده ";
            this.btnShdSearchDetail.Class = "RibbonBarButtonElement";
            this.btnShdSearchDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnShdSearchDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnShdSearchDetail.Image")));
            this.btnShdSearchDetail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdSearchDetail.Name = "btnShdSearchDetail";
            this.btnShdSearchDetail.Text = "جستجو بر اساس اطلاعات پرونده ";
            this.btnShdSearchDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdSearchDetail.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdSearchDetail.Click += new System.EventHandler(this.btnShdSearchDetail_Click);
            // 
            // GroupShortage
            // 
            this.GroupShortage.AccessibleDescription = "لیست اسناد";
            this.GroupShortage.AccessibleName = "لیست اسناد";
            this.GroupShortage.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnShdShortageDetail,
            this.btnShdShortageFile});
            this.GroupShortage.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupShortage.Name = "GroupShortage";
            this.GroupShortage.Text = "کسری پرونده ها";
            this.GroupShortage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnShdShortageDetail
            // 
            this.btnShdShortageDetail.AccessibleDescription = "کسری ها";
            this.btnShdShortageDetail.AccessibleName = "کسری ها";
            this.btnShdShortageDetail.Class = "RibbonBarButtonElement";
            this.btnShdShortageDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnShdShortageDetail.Image")));
            this.btnShdShortageDetail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdShortageDetail.Name = "btnShdShortageDetail";
            this.btnShdShortageDetail.Text = "کسری فایل ها پرونده ها";
            this.btnShdShortageDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdShortageDetail.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdShortageDetail.Click += new System.EventHandler(this.btnShdShortage_Click);
            // 
            // btnShdShortageFile
            // 
            this.btnShdShortageFile.AccessibleDescription = "کسری اطلاعات";
            this.btnShdShortageFile.AccessibleName = "کسری اطلاعات";
            this.btnShdShortageFile.Class = "RibbonBarButtonElement";
            this.btnShdShortageFile.Image = ((System.Drawing.Image)(resources.GetObject("btnShdShortageFile.Image")));
            this.btnShdShortageFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdShortageFile.Name = "btnShdShortageFile";
            this.btnShdShortageFile.Text = "کسری اطلاعات پرونده ها";
            this.btnShdShortageFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdShortageFile.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdShortageFile.Click += new System.EventHandler(this.btnShdShortageFile_Click);
            // 
            // radRibbonBarGroup8
            // 
            this.radRibbonBarGroup8.AccessibleDescription = "نقشه";
            this.radRibbonBarGroup8.AccessibleName = "نقشه";
            this.radRibbonBarGroup8.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnShdMap});
            this.radRibbonBarGroup8.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.radRibbonBarGroup8.Name = "radRibbonBarGroup8";
            this.radRibbonBarGroup8.Text = "نقشه";
            this.radRibbonBarGroup8.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // btnShdMap
            // 
            this.btnShdMap.AccessibleDescription = "انتخاب نقشه";
            this.btnShdMap.AccessibleName = "انتخاب نقشه";
            this.btnShdMap.Class = "RibbonBarButtonElement";
            this.btnShdMap.Image = ((System.Drawing.Image)(resources.GetObject("btnShdMap.Image")));
            this.btnShdMap.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdMap.Name = "btnShdMap";
            this.btnShdMap.Text = "نمایش نقشه اتوکد";
            this.btnShdMap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdMap.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdMap.Click += new System.EventHandler(this.btnShdMap_Click);
            // 
            // TabInsertDocuments
            // 
            this.TabInsertDocuments.AccessibleDescription = "ثبدت و ویرایش اسناد";
            this.TabInsertDocuments.AccessibleName = "ثبدت و ویرایش اسناد";
            this.TabInsertDocuments.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.TabInsertDocuments.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabInsertDocuments.ContentPanel.CausesValidation = true;
            this.TabInsertDocuments.ContentPanel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabInsertDocuments.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabInsertDocuments.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabInsertDocuments.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabInsertDocuments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabInsertDocuments.Image = null;
            this.TabInsertDocuments.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.GroupInsertFile,
            this.GroupInsertDetail});
            this.TabInsertDocuments.Name = "TabInsertDocuments";
            this.TabInsertDocuments.StretchHorizontally = false;
            this.TabInsertDocuments.Text = " ثبت و ویرایش پرونده";
            this.TabInsertDocuments.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupInsertFile
            // 
            this.GroupInsertFile.AccessibleDescription = "اسناد";
            this.GroupInsertFile.AccessibleName = "اسناد";
            this.GroupInsertFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupInsertFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnIndScan,
            this.btnIndMyComputer,
            this.btnIndMyFile_One,
            this.btnIndMyFile_All});
            this.GroupInsertFile.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupInsertFile.Name = "GroupInsertFile";
            this.GroupInsertFile.Text = "ورود فایل های پرونده";
            this.GroupInsertFile.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndScan
            // 
            this.btnIndScan.AccessibleDescription = "radButtonElement6";
            this.btnIndScan.AccessibleName = "radButtonElement6";
            this.btnIndScan.Class = "RibbonBarButtonElement";
            this.btnIndScan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndScan.Image = ((System.Drawing.Image)(resources.GetObject("btnIndScan.Image")));
            this.btnIndScan.Name = "btnIndScan";
            this.btnIndScan.Text = "اسکن فایل";
            this.btnIndScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndScan.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnIndScan.Click += new System.EventHandler(this.btnIndScan_Click);
            // 
            // btnIndMyComputer
            // 
            this.btnIndMyComputer.AccessibleDescription = "انتخاب برگه از سیستم";
            this.btnIndMyComputer.AccessibleName = "انتخاب برگه از سیستم";
            this.btnIndMyComputer.Class = "RibbonBarButtonElement";
            this.btnIndMyComputer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMyComputer.Image = ((System.Drawing.Image)(resources.GetObject("btnIndMyComputer.Image")));
            this.btnIndMyComputer.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyComputer.Name = "btnIndMyComputer";
            this.btnIndMyComputer.Text = "انتخاب برگه از سیستم";
            this.btnIndMyComputer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyComputer.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnIndMyComputer.Click += new System.EventHandler(this.btnIndMyComputer_Click);
            // 
            // btnIndMyFile_One
            // 
            this.btnIndMyFile_One.AccessibleDescription = "فایل های موجود در سیستم";
            this.btnIndMyFile_One.AccessibleName = "فایل های موجود در سیستم";
            this.btnIndMyFile_One.Class = "RibbonBarButtonElement";
            this.btnIndMyFile_One.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMyFile_One.Image = ((System.Drawing.Image)(resources.GetObject("btnIndMyFile_One.Image")));
            this.btnIndMyFile_One.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyFile_One.Name = "btnIndMyFile_One";
            this.btnIndMyFile_One.Text = "اضافه کردن یک پرونده";
            this.btnIndMyFile_One.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyFile_One.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnIndMyFile_One.Click += new System.EventHandler(this.btnIndMyFile_Click);
            // 
            // btnIndMyFile_All
            // 
            this.btnIndMyFile_All.AccessibleDescription = "اضافه کردن همه پرونده ها";
            this.btnIndMyFile_All.AccessibleName = "اضافه کردن همه پرونده ها";
            this.btnIndMyFile_All.Class = "RibbonBarButtonElement";
            this.btnIndMyFile_All.Image = ((System.Drawing.Image)(resources.GetObject("btnIndMyFile_All.Image")));
            this.btnIndMyFile_All.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMyFile_All.Name = "btnIndMyFile_All";
            this.btnIndMyFile_All.Text = "اضافه کردن همه پرونده ها";
            this.btnIndMyFile_All.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMyFile_All.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnIndMyFile_All.Click += new System.EventHandler(this.btnIndMyFile_All_Click);
            // 
            // GroupInsertDetail
            // 
            this.GroupInsertDetail.AccessibleDescription = "خلاصه پرونده";
            this.GroupInsertDetail.AccessibleName = "خلاصه پرونده";
            this.GroupInsertDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupInsertDetail.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnIndInsertBriefs,
            this.btnIndMap,
            this.radButtonElement1,
            this.radButtonElement3});
            this.GroupInsertDetail.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupInsertDetail.Name = "GroupInsertDetail";
            this.GroupInsertDetail.Text = "اطلاعات پرونده";
            this.GroupInsertDetail.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnIndInsertBriefs
            // 
            this.btnIndInsertBriefs.AccessibleDescription = "ورود خلاصه پرونده";
            this.btnIndInsertBriefs.AccessibleName = "ورود خلاصه پرونده";
            this.btnIndInsertBriefs.Class = "RibbonBarButtonElement";
            this.btnIndInsertBriefs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndInsertBriefs.Image = ((System.Drawing.Image)(resources.GetObject("btnIndInsertBriefs.Image")));
            this.btnIndInsertBriefs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndInsertBriefs.Name = "btnIndInsertBriefs";
            this.btnIndInsertBriefs.Text = "ورود ، ویرایش و  حذف مشخصات پرونده";
            this.btnIndInsertBriefs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndInsertBriefs.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnIndInsertBriefs.Click += new System.EventHandler(this.btnIndInsertBriefs_Click);
            // 
            // btnIndMap
            // 
            this.btnIndMap.AccessibleDescription = "فراخوانی خلاصه پرونده از فایل";
            this.btnIndMap.AccessibleName = "فراخوانی خلاصه پرونده از فایل";
            this.btnIndMap.Class = "RibbonBarButtonElement";
            this.btnIndMap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnIndMap.Image = ((System.Drawing.Image)(resources.GetObject("btnIndMap.Image")));
            this.btnIndMap.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIndMap.Name = "btnIndMap";
            this.btnIndMap.Text = "تنظیم مختصات ها و فایل نقشه اتوکد";
            this.btnIndMap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnIndMap.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnIndMap.Click += new System.EventHandler(this.btnIndImport_Click);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.AccessibleDescription = "انتقال از درخت";
            this.radButtonElement1.AccessibleName = "انتقال از درخت";
            this.radButtonElement1.Class = "RibbonBarButtonElement";
            this.radButtonElement1.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement1.Image")));
            this.radButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.radButtonElement1.Name = "radButtonElement1";
            this.radButtonElement1.Text = "انتقال از درخت";
            this.radButtonElement1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.radButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonElement3
            // 
            this.radButtonElement3.AccessibleDescription = "مرتب سازی فایل";
            this.radButtonElement3.AccessibleName = "مرتب سازی فایل";
            this.radButtonElement3.Class = "RibbonBarButtonElement";
            this.radButtonElement3.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement3.Image")));
            this.radButtonElement3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement3.Name = "radButtonElement3";
            this.radButtonElement3.Text = "مرتب سازی فایل";
            this.radButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement3.ToolTipText = "مرتب سازی فایل";
            this.radButtonElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement3.Click += new System.EventHandler(this.radButtonElement3_Click);
            // 
            // TabReport
            // 
            this.TabReport.AccessibleDescription = "گزارشات";
            this.TabReport.AccessibleName = "گزارشات";
            this.TabReport.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.TabReport.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabReport.ContentPanel.CausesValidation = true;
            this.TabReport.ContentPanel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabReport.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabReport.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabReport.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabReport.Image = null;
            this.TabReport.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.GroupExport});
            this.TabReport.Name = "TabReport";
            this.TabReport.StretchHorizontally = false;
            this.TabReport.Text = "گزارشات";
            this.TabReport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupExport
            // 
            this.GroupExport.AccessibleDescription = "گزارش";
            this.GroupExport.AccessibleName = "گزارش";
            this.GroupExport.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnRptExcel,
            this.btnRptPDF,
            this.btnRptHTML,
            this.btnRptCSV});
            this.GroupExport.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupExport.Name = "GroupExport";
            this.GroupExport.Text = "خروجی";
            this.GroupExport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptExcel
            // 
            this.btnRptExcel.AccessibleDescription = "اکسل";
            this.btnRptExcel.AccessibleName = "اکسل";
            this.btnRptExcel.Class = "RibbonBarButtonElement";
            this.btnRptExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnRptExcel.Image")));
            this.btnRptExcel.Name = "btnRptExcel";
            this.btnRptExcel.Text = "اکسل";
            this.btnRptExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptExcel.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnRptExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRptPDF
            // 
            this.btnRptPDF.AccessibleDescription = "پی دی اف";
            this.btnRptPDF.AccessibleName = "پی دی اف";
            this.btnRptPDF.Class = "RibbonBarButtonElement";
            this.btnRptPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnRptPDF.Image")));
            this.btnRptPDF.Name = "btnRptPDF";
            this.btnRptPDF.Text = "پی دی اف";
            this.btnRptPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptPDF.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnRptPDF.Click += new System.EventHandler(this.btnRptPDF_Click);
            // 
            // btnRptHTML
            // 
            this.btnRptHTML.AccessibleDescription = "اچ تی ام ال";
            this.btnRptHTML.AccessibleName = "اچ تی ام ال";
            this.btnRptHTML.Class = "RibbonBarButtonElement";
            this.btnRptHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnRptHTML.Image")));
            this.btnRptHTML.Name = "btnRptHTML";
            this.btnRptHTML.Text = "اچ تی ام ال";
            this.btnRptHTML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptHTML.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnRptCSV
            // 
            this.btnRptCSV.AccessibleDescription = "سی اس وی";
            this.btnRptCSV.AccessibleName = "سی اس وی";
            this.btnRptCSV.Class = "RibbonBarButtonElement";
            this.btnRptCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnRptCSV.Image")));
            this.btnRptCSV.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRptCSV.Name = "btnRptCSV";
            this.btnRptCSV.Text = "سی اس وی";
            this.btnRptCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRptCSV.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // TabDefinitionBase
            // 
            this.TabDefinitionBase.AccessibleDescription = "تعریف اطلاعات پایه";
            this.TabDefinitionBase.AccessibleName = "تعریف اطلاعات پایه";
            this.TabDefinitionBase.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.TabDefinitionBase.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TabDefinitionBase.ContentPanel.CausesValidation = true;
            this.TabDefinitionBase.ContentPanel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabDefinitionBase.ContentPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabDefinitionBase.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.TabDefinitionBase.ContentPanel.Size = new System.Drawing.Size(200, 100);
            this.TabDefinitionBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TabDefinitionBase.Image = null;
            this.TabDefinitionBase.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.GroupUser,
            this.GroupDefinationBase});
            this.TabDefinitionBase.Name = "TabDefinitionBase";
            this.TabDefinitionBase.StretchHorizontally = false;
            this.TabDefinitionBase.Text = " تعریف اطلاعات پایه";
            this.TabDefinitionBase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // GroupUser
            // 
            this.GroupUser.AccessibleDescription = "تنظیمات کاربری";
            this.GroupUser.AccessibleName = "تنظیمات کاربری";
            this.GroupUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupUser.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnUsrCreateUser,
            this.btnUsrVisibleAccess});
            this.GroupUser.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupUser.Name = "GroupUser";
            this.GroupUser.Text = "تنظیمات کاربری";
            this.GroupUser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnUsrCreateUser
            // 
            this.btnUsrCreateUser.AccessibleDescription = "تعریف نام کاربری";
            this.btnUsrCreateUser.AccessibleName = "تعریف نام کاربری";
            this.btnUsrCreateUser.Class = "RibbonBarButtonElement";
            this.btnUsrCreateUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUsrCreateUser.Image = ((System.Drawing.Image)(resources.GetObject("btnUsrCreateUser.Image")));
            this.btnUsrCreateUser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUsrCreateUser.Name = "btnUsrCreateUser";
            this.btnUsrCreateUser.Text = "تعریف نام کاربری جدید";
            this.btnUsrCreateUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsrCreateUser.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnUsrCreateUser.Click += new System.EventHandler(this.btnUsrCreateUser_Click);
            // 
            // btnUsrVisibleAccess
            // 
            this.btnUsrVisibleAccess.AccessibleDescription = "تعریف سطح دسترسی";
            this.btnUsrVisibleAccess.AccessibleName = "تعریف سطح دسترسی";
            this.btnUsrVisibleAccess.Class = "RibbonBarButtonElement";
            this.btnUsrVisibleAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUsrVisibleAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnUsrVisibleAccess.Image")));
            this.btnUsrVisibleAccess.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUsrVisibleAccess.Name = "btnUsrVisibleAccess";
            this.btnUsrVisibleAccess.Text = "تعریف سطح دسترسی نام کاربری";
            this.btnUsrVisibleAccess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUsrVisibleAccess.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnUsrVisibleAccess.Click += new System.EventHandler(this.btnUsrVisibleAccess_Click);
            // 
            // GroupDefinationBase
            // 
            this.GroupDefinationBase.AccessibleDescription = "تعاریف پایه سیستم";
            this.GroupDefinationBase.AccessibleName = "تعاریف پایه سیستم";
            this.GroupDefinationBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GroupDefinationBase.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDfbCompany,
            this.btnDftDetailDossier,
            this.btnDfbDefinedBriefs,
            this.btnDfbDossierLocation,
            this.btnDfbArrange,
            this.btnDfbAddressPaper,
            this.radButtonElement4});
            this.GroupDefinationBase.Margin = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.GroupDefinationBase.Name = "GroupDefinationBase";
            this.GroupDefinationBase.Text = "تعاریف پایه سیستم";
            this.GroupDefinationBase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnDfbCompany
            // 
            this.btnDfbCompany.AccessibleDescription = "تعریف نام شرکت";
            this.btnDfbCompany.AccessibleName = "تعریف نام شرکت";
            this.btnDfbCompany.Class = "RibbonBarButtonElement";
            this.btnDfbCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbCompany.Image = ((System.Drawing.Image)(resources.GetObject("btnDfbCompany.Image")));
            this.btnDfbCompany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbCompany.Name = "btnDfbCompany";
            this.btnDfbCompany.Text = "تعریف مشخصات شرکت";
            this.btnDfbCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbCompany.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDfbCompany.Click += new System.EventHandler(this.btnDfbCompany_Click);
            // 
            // btnDftDetailDossier
            // 
            this.btnDftDetailDossier.AccessibleDescription = "تعریف خلاصه پرونده";
            this.btnDftDetailDossier.AccessibleName = "تعریف خلاصه پرونده";
            this.btnDftDetailDossier.Class = "RibbonBarButtonElement";
            this.btnDftDetailDossier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDftDetailDossier.Image = ((System.Drawing.Image)(resources.GetObject("btnDftDetailDossier.Image")));
            this.btnDftDetailDossier.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDftDetailDossier.Name = "btnDftDetailDossier";
            this.btnDftDetailDossier.Text = "تعریف جزئیات پرونده";
            this.btnDftDetailDossier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDftDetailDossier.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDftDetailDossier.Click += new System.EventHandler(this.btnDftDetailDossier_Click);
            // 
            // btnDfbDefinedBriefs
            // 
            this.btnDfbDefinedBriefs.AccessibleDescription = "تعریف شاخه پرونده";
            this.btnDfbDefinedBriefs.AccessibleName = "تعریف شاخه پرونده";
            this.btnDfbDefinedBriefs.Class = "RibbonBarButtonElement";
            this.btnDfbDefinedBriefs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbDefinedBriefs.Image = ((System.Drawing.Image)(resources.GetObject("btnDfbDefinedBriefs.Image")));
            this.btnDfbDefinedBriefs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbDefinedBriefs.Name = "btnDfbDefinedBriefs";
            this.btnDfbDefinedBriefs.Text = "تعریف بخش های پرونده";
            this.btnDfbDefinedBriefs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbDefinedBriefs.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDfbDefinedBriefs.Click += new System.EventHandler(this.frmDfbDefinedBriefs_Click);
            // 
            // btnDfbDossierLocation
            // 
            this.btnDfbDossierLocation.AccessibleDescription = "تعریف مکان خلاصه پرونده";
            this.btnDfbDossierLocation.AccessibleName = "تعریف مکان خلاصه پرونده";
            this.btnDfbDossierLocation.Class = "RibbonBarButtonElement";
            this.btnDfbDossierLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnDfbDossierLocation.Image")));
            this.btnDfbDossierLocation.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbDossierLocation.Name = "btnDfbDossierLocation";
            this.btnDfbDossierLocation.Text = "تعریف مکان بخش های پرونده";
            this.btnDfbDossierLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbDossierLocation.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDfbDossierLocation.Click += new System.EventHandler(this.btnDfbDossierLocation_Click);
            // 
            // btnDfbArrange
            // 
            this.btnDfbArrange.AccessibleDescription = "مرتب سازی فایل";
            this.btnDfbArrange.AccessibleName = "مرتب سازی فایل";
            this.btnDfbArrange.Class = "RibbonBarButtonElement";
            this.btnDfbArrange.Image = ((System.Drawing.Image)(resources.GetObject("btnDfbArrange.Image")));
            this.btnDfbArrange.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbArrange.Name = "btnDfbArrange";
            this.btnDfbArrange.Text = "مرتب سازی فایل";
            this.btnDfbArrange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbArrange.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDfbArrange.Click += new System.EventHandler(this.btnArrange_Click);
            // 
            // btnDfbAddressPaper
            // 
            this.btnDfbAddressPaper.AccessibleDescription = "تعریف مسیر بایگانی اسناد";
            this.btnDfbAddressPaper.AccessibleName = "تعریف مسیر بایگانی اسناد";
            this.btnDfbAddressPaper.Class = "RibbonBarButtonElement";
            this.btnDfbAddressPaper.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDfbAddressPaper.Image = ((System.Drawing.Image)(resources.GetObject("btnDfbAddressPaper.Image")));
            this.btnDfbAddressPaper.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDfbAddressPaper.Name = "btnDfbAddressPaper";
            this.btnDfbAddressPaper.Text = "تعریف مسیر اسکن";
            this.btnDfbAddressPaper.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDfbAddressPaper.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDfbAddressPaper.Click += new System.EventHandler(this.btnDfbAddressPaper_Click);
            // 
            // radButtonElement4
            // 
            this.radButtonElement4.AccessibleDescription = "اصلاح جداول";
            this.radButtonElement4.AccessibleName = "اصلاح جداول";
            this.radButtonElement4.Class = "RibbonBarButtonElement";
            this.radButtonElement4.Image = global::ElectronicArchive.Properties.Resources.گزارش_ورود_و_خروج_نرم_افزارlogin_1;
            this.radButtonElement4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement4.Name = "radButtonElement4";
            this.radButtonElement4.Text = "اصلاح جداول";
            this.radButtonElement4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement4.Click += new System.EventHandler(this.radButtonElement4_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleDescription = "راهتما";
            this.btnHelp.AccessibleName = "راهتما";
            this.btnHelp.Class = "RibbonBarButtonElement";
            this.btnHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.MaxSize = new System.Drawing.Size(0, 18);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btnHelp.Text = "راهتما";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnHelp.ZIndex = 2;
            // 
            // btnAbout
            // 
            this.btnAbout.AccessibleDescription = "درباره ما";
            this.btnAbout.AccessibleName = "درباره ما";
            this.btnAbout.Class = "RibbonBarButtonElement";
            this.btnAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.MaxSize = new System.Drawing.Size(0, 18);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.btnAbout.Text = "درباره ما";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAbout.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnAbout.ZIndex = 1;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnLock
            // 
            this.btnLock.AccessibleDescription = "قفل کردن نرم افزار";
            this.btnLock.AccessibleName = "قفل کردن نرم افزار";
            this.btnLock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnLock.Image")));
            this.btnLock.Name = "btnLock";
            this.btnLock.Text = "قفل کردن نرم افزار";
            this.btnLock.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.AccessibleDescription = "تغییر رمز عبور";
            this.btnChangePassword.AccessibleName = "تغییر رمز عبور";
            this.btnChangePassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("btnChangePassword.Image")));
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.Text = "تغییر رمز عبور";
            this.btnChangePassword.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnLog
            // 
            this.btnLog.AccessibleDescription = "بایگانی ورود و خروج";
            this.btnLog.AccessibleName = "بایگانی ورود و خروج";
            this.btnLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.Name = "btnLog";
            this.btnLog.Text = "بایگانی ورود و خروج";
            this.btnLog.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.AccessibleDescription = "مرتب سازی فایل";
            this.radButtonElement2.AccessibleName = "مرتب سازی فایل";
            this.radButtonElement2.Class = "RibbonBarButtonElement";
            this.radButtonElement2.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElement2.Image")));
            this.radButtonElement2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "مرتب سازی فایل";
            this.radButtonElement2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.radButtonElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnShdTree
            // 
            this.btnShdTree.AccessibleDescription = "نمایش درختواره";
            this.btnShdTree.AccessibleName = "نمایش درختواره";
            this.btnShdTree.Class = "RibbonBarButtonElement";
            this.btnShdTree.Image = global::ElectronicArchive.Properties.Resources.بروز_رسانی;
            this.btnShdTree.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShdTree.Name = "btnShdTree";
            this.btnShdTree.Text = "نمایش درختواره";
            this.btnShdTree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShdTree.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnShdTree.Click += new System.EventHandler(this.btnShdTree_Click_1);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 653);
            this.Controls.Add(this.radDockMain);
            this.Controls.Add(this.radStatusStripMain);
            this.Controls.Add(this.radRibbonBarMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = null;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            // 
            // frmMain.RootElement
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار اتوماسیون بایگانی الکترونیکی";
            this.ThemeName = "Windows7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStripMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDockMain)).EndInit();
            this.radDockMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


       
        /// <summary>
        /// Runs once when the form first loads. It applies rights, wires the start-menu and theme
        /// handlers, fills the status strip, plays the start sound and restores the saved theme.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Applied before the form is shown, so the user never sees commands they lack rights
            // for.
            VisibleAccess();
            // These six handlers are attached here rather than in InitializeComponent. Attaching
            // them again anywhere else would make each click fire twice.
            btnOffice2007.Click += new EventHandler(theme2007Silver_Click);
            btnOffice2010.Click += new EventHandler(theme2010Blue_Click);
            btnWindows7Theme.Click += new EventHandler(themeWindows7_Click);
            btnChangePassword.Click += new EventHandler(btnChangePassword_Click);
            btnLog.Click += new EventHandler(btnLog_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            // The format arguments are reversed on purpose: {1}, the day of week, prints before
            // {0}, the short date, and both follow the current culture.
            lblDateS.Text = string.Format("تاریخ میلادی :  {1} {0}", DateTime.Now.ToShortDateString(), DateTime.Now.DayOfWeek.ToString());
            lblDateJ.Text = string.Format("تاریخ شمسی  : {0}", BLL.cSolarDate.SystemSolarDateAndTime());
            // Opens Start.mp3 from the executable's folder under the alias MediaFile. The MCI
            // return codes are discarded, so a missing file raises no error and simply plays
            // nothing.
            mciSendString("open \"" + System.Windows.Forms.Application.StartupPath + "\\Start.mp3\" type mpegvideo alias MediaFile", null, 0, IntPtr.Zero);
            // Play refers to the alias opened just above, so the open must come first.
            mciSendString("play MediaFile", null, 0, IntPtr.Zero);
            // Reads the static name set by frmLogin, which must therefore be filled before this
            // form loads.
            lblUser.Text = "کاربر : " + PL.frmLogin.UsernameLogin;
          
            // For a ClickOnce deployment, the published deployment version is shown; otherwise the
            // assembly version is shown. Both print four parts, for example 1.0.0.5.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                System.Deployment.Application.ApplicationDeployment ApplicationDeployment = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
    
                lblVersion.Text = "نسخه : " + ApplicationDeployment.CurrentVersion.ToString(4);
            }
            else
                lblVersion.Text = "نسخه : " + this.GetType().Assembly.GetName().Version.ToString();
            
            // Only the three known names are matched, each calling its click handler, which also
            // re-saves the same name. Any other stored value leaves the ribbon on the Windows7
            // theme set in InitializeComponent.
            Properties.Settings ObjSettings = new Properties.Settings();
            if (ObjSettings.ThemeName == "Windows7")
                this.themeWindows7_Click(sender, e);
            if (ObjSettings.ThemeName == "Office2010Blue")
                this.theme2010Blue_Click(sender, e);
            if (ObjSettings.ThemeName == "Office2007Silver")
                this.theme2007Silver_Click(sender, e);

        }


        /// <summary>
        /// Each of the three theme handlers follows the same steps. It constructs the theme object
        /// so the named theme is available, keeps the application-menu style, sets the ribbon's
        /// ThemeName and persists the choice in user settings for the next load. Only the ribbon
        /// changes; the form's own ThemeName stays as designed.
        /// </summary>
        private void themeWindows7_Click(object sender, EventArgs e)
        {
            Telerik.WinControls.Themes.Windows7Theme ObjWindows7Theme = new Telerik.WinControls.Themes.Windows7Theme();
            radRibbonBarMain.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.ApplicationMenu;
            this.radRibbonBarMain.ThemeName = "Windows7";
            // A fresh Settings instance is saved each time. Only ThemeName is changed before Save.
            Properties.Settings ObjSettingsFrm = new Properties.Settings(); ObjSettingsFrm.ThemeName = "Windows7"; ObjSettingsFrm.Save();
        }

        private void theme2010Blue_Click(object sender, EventArgs e)
        {
            Telerik.WinControls.Themes.Office2010BlueTheme ObjOffice2010BlueTheme = new Telerik.WinControls.Themes.Office2010BlueTheme();
            radRibbonBarMain.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.ApplicationMenu;
            this.radRibbonBarMain.ThemeName = "Office2010Blue";
            Properties.Settings ObjSettingsFrm = new Properties.Settings(); ObjSettingsFrm.ThemeName = "Office2010Blue"; ObjSettingsFrm.Save();
        }

        private void theme2007Silver_Click(object sender, EventArgs e)
        {
            Telerik.WinControls.Themes.Office2007SilverTheme ObjOffice2007SilverTheme = new Telerik.WinControls.Themes.Office2007SilverTheme();
            radRibbonBarMain.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.ApplicationMenu;
            this.radRibbonBarMain.ThemeName = "Office2007Silver";
            Properties.Settings ObjSettingsFrm = new Properties.Settings(); ObjSettingsFrm.ThemeName = "Office2007Silver"; ObjSettingsFrm.Save();
        }

       
        /// <summary>
        /// Shown non-modally as an MDI child, so the dock adds it as a document tab next to any
        /// other open windows.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            new PL.StartMenu.frmStmLogUser() { MdiParent = this }.Show();
         
        }

        /// <summary>
        /// Disables the ribbon, dock and status strip around the lock dialog. ShowDialog blocks
        /// until that dialog closes, and only then are the three re-enabled. If the dialog throws,
        /// the re-enabling lines are skipped.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            this.radRibbonBarMain.Enabled =false;
            this.radDockMain.Enabled = false;
            this.radStatusStripMain.Enabled = false;
            new PL.StartMenu.frmStmLock().ShowDialog();
            this.radRibbonBarMain.Enabled = true;
            this.radDockMain.Enabled = true;
            this.radStatusStripMain.Enabled = true;
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            new PL.StartMenu.frmStmChangePass().ShowDialog();
        }

        private void btnDftDetailDossier_Click(object sender, EventArgs e)
        {
            new PL.DefinitionBase.frmDfbDetailDossier().ShowDialog();
        }

        /// <summary>
        /// Non-modal MDI child; each click opens another instance rather than reusing an open one.
        /// </summary>
        private void btnShdSearchFile_Click(object sender, EventArgs e)
        {
             new PL.ShowDocuments.frmShdSearchFile() { MdiParent = this }.Show();
          
        }

        private void btnShdSearchDetail_Click(object sender, EventArgs e)
        {
              new PL.ShowDocuments.frmShdSearchDetail() { MdiParent = this }.Show();
          
        }

        private void btnIndScan_Click(object sender, EventArgs e)
        {
            new PL.InsertDocuments.frmIndScan().ShowDialog();
        }

        private void btnIndMyComputer_Click(object sender, EventArgs e)
        {
            new PL.InsertDocuments.frmIndMyComputer().ShowDialog();
        }

        /// <summary>
        /// The same frmIndMyFile dialog is opened from three buttons, each first setting the shared
        /// static StrFileCopy to "one", "All" or "dr". That value is the only difference between
        /// the three calls, so it must be assigned before the dialog is created.
        /// </summary>
        private void btnIndMyFile_Click(object sender, EventArgs e)
        {
            BLL.cCopyFile.StrFileCopy = "one";
            new PL.InsertDocuments.frmIndMyFile().ShowDialog();
        }

        private void btnDfbAddressPaper_Click(object sender, EventArgs e)
        {
           new PL.DefinitionBase.frmDfbAddressPaper().ShowDialog();
        }

        /// <summary>
        /// Wired to btnDfbDefinedBriefs, despite its form-style name. It opens the
        /// column-definition dialog modally.
        /// </summary>
        private void frmDfbDefinedBriefs_Click(object sender, EventArgs e)
        {
            new PL.DefinitionBase.frmDfbDefinitionColumns().ShowDialog();
        }

        /// <summary>
        /// Wired to btnIndInsertBriefs. It opens the editable tree view as an MDI child in the
        /// dock, not as a dialog.
        /// </summary>
        private void btnIndInsertBriefs_Click(object sender, EventArgs e)
        {
            PL.ShowDocuments.frmTreeViewEdit ObjfrmTreeViewEdit = new PL.ShowDocuments.frmTreeViewEdit() { MdiParent = this };
            ObjfrmTreeViewEdit.Show();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            new PL.StartMenu.frmStmAbout().ShowDialog();
        }

        private void btnDfbCompany_Click(object sender, EventArgs e)
        {
            PL.DefinitionBase.frmDfbCompany ObjfrmDfbCompanyInsert = new PL.DefinitionBase.frmDfbCompany();
            ObjfrmDfbCompanyInsert.ShowDialog();
        }

        private void btnUserList_Click(object sender, EventArgs e)
        {
            new frmLovShow(FormType.Username ) { MdiParent = this }.Show();

        }
        #endregion

        /// <summary>
        /// Same dialog as btnIndMyFile_Click, but with the "All" mode value set first.
        /// </summary>
        private void btnIndMyFile_All_Click(object sender, EventArgs e)
        {
            BLL.cCopyFile.StrFileCopy = "All";
            new PL.InsertDocuments.frmIndMyFile().ShowDialog();
        }

        /// <summary>
        /// Wired to btnShdShortageDetail in InitializeComponent, and it opens frmShdShortageFile.
        /// btnShdShortageFile is the button that opens frmShdShortageDetail.
        /// </summary>
        private void btnShdShortage_Click(object sender, EventArgs e)
        {
            new PL.ShowDocuments.frmShdShortageFile() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Unlike the other definition buttons, this one opens its form as a docked MDI child
        /// instead of a modal dialog.
        /// </summary>
        private void btnDfbDossierLocation_Click(object sender, EventArgs e)
        {
            new PL.DefinitionBase.frmDfbDossierLocation() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Activates each window as soon as the dock adds it, so a newly opened MDI child comes to
        /// the front. That window is also the one the export buttons act on.
        /// </summary>
        private void radDock1_DockWindowAdded(object sender, DockWindowEventArgs e)
        {
            this.radDockMain.ActivateWindow(e.DockWindow);

        }

        /// <summary>
        /// Records the session end as a tblUserLogin row with the lower-cased user name, IsSuccess
        /// true and ActionType false. The row is saved before exiting; if SaveChanges throws,
        /// Application.Exit is not reached.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

            Entity.tblUserLogin ObjtblUserLogin = new Entity.tblUserLogin();
            ObjtblUserLogin.Username = frmLogin.UsernameLogin.ToLower();
            ObjtblUserLogin.IsSuccess = true;
            ObjtblUserLogin.ActionType = false;
            ObjEntities.AddTotblUserLogins(ObjtblUserLogin);
            ObjEntities.SaveChanges();
            // Application.Exit ends the whole message loop, so any other open forms close as well,
            // not just this one.
            System.Windows.Forms.Application.Exit();
        }


        /// <summary>
        /// Exports the active dock window through cExport with the format name "Excel". The cast
        /// lets null through, so the null check covers an empty dock, while a non-null window of
        /// another type would make the cast throw.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {

            HostWindow ObjActiveWindow = (HostWindow)this.radDockMain.ActiveWindow;
            
            if (ObjActiveWindow != null)
            {
                new BLL.cExport().Export( ObjActiveWindow  , "Excel");
            }
        }

        /// <summary>
        /// Same flow as btnExcel_Click, but with the format name "PDF".
        /// </summary>
        private void btnRptPDF_Click(object sender, EventArgs e)
        {
            HostWindow ObjActiveWindow = (HostWindow)this.radDockMain.ActiveWindow;

            if (ObjActiveWindow != null)
            {
                new BLL.cExport().Export(ObjActiveWindow, "PDF");
            }
        }

        /// <summary>
        /// Wired to btnIndMap, which InitializeComponent starts as collapsed. It opens frmIndXYZ
        /// modally.
        /// </summary>
        private void btnIndImport_Click(object sender, EventArgs e)
        {
            PL.InsertDocuments.frmIndXYZ ObjfrmIndXYZ = new InsertDocuments.frmIndXYZ();
            ObjfrmIndXYZ.ShowDialog();
        }

        private void btnEditAndDelete_Click(object sender, EventArgs e)
        {
            frmMessage ObjMessage = new frmMessage("درحال ساخت", "تایید", "درحال ساخت", "W");
            ObjMessage.ShowDialog();
            
        }

        private void btnShdMap_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Wired to btnDfbArrange. radButtonElement3_Click opens the same frmDfbMove dialog from
        /// the insert tab.
        /// </summary>
        private void btnArrange_Click(object sender, EventArgs e)
        {
            new DefinitionBase.frmDfbMove().ShowDialog();
        }

  
        /// <summary>
        /// Wired to btnShdShortageFile. It opens frmShdShortageDetail as a docked MDI child.
        /// </summary>
        private void btnShdShortageFile_Click(object sender, EventArgs e)
        {
            new PL.ShowDocuments.frmShdShortageDetail() { MdiParent = this }.Show();
        }

        private void radRibbonBarMain_Click(object sender, EventArgs e)
        {

        }

   
        private void btnShdTree_Click(object sender, EventArgs e)
        {
            new PL.ShowDocuments.frmTreeView() { MdiParent = this }.Show();
        }

        /// <summary>
        /// Wired to radButtonElement1, which starts collapsed. It opens frmIndMyFile after setting
        /// the "dr" mode value.
        /// </summary>
        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            BLL.cCopyFile.StrFileCopy = "dr";           
            new PL.InsertDocuments.frmIndMyFile().ShowDialog();
        }

        private void radButtonElement3_Click(object sender, EventArgs e)
        {
            new DefinitionBase.frmDfbMove().ShowDialog();
        }

        /// <summary>
        /// Wired to radButtonElement4 in the base-definition group, which no right in VisibleAccess
        /// controls. It opens frmDefinitionCombo modally.
        /// </summary>
        private void radButtonElement4_Click(object sender, EventArgs e)
        {
            new DefinitionBase.frmDefinitionCombo().ShowDialog();
        }

        /// <summary>
        /// The handler actually attached to btnShdTree. It opens a new read-only tree view as an
        /// MDI child on each click.
        /// </summary>
        private void btnShdTree_Click_1(object sender, EventArgs e)
        {
            new PL.ShowDocuments.frmTreeView() { MdiParent = this }.Show();
        }



    }
}
