/*
 * Lets the user pick a TWAIN scanner, scan pages for a dossier and folder, and show each scanned
 * image in its own MDI child window. Before a scan the form disables itself and registers as an
 * application message filter, PreFilterMessage passes each message to the Twain object, and on
 * close or transfer EndingScan removes the filter and re-enables the form. The dossier id and
 * folder chosen in the ribbon are copied into public static fields before scanning or before a
 * blank picture window opens. The folder list is read from the entity context opened in the
 * constructor.
 */
using System;
using System.Collections;
using System.Data;
using ElectronicArchive.Entity;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Themes;
using System.Linq;
using Telerik.WinControls;
using TwainGui;
using TwainLib;
namespace ElectronicArchive.PL.InsertDocuments
{
    public partial class frmIndScan : Form, IMessageFilter
    {
        private Entity.ElectronicArchiveEntities ObjEntity;
        /// <summary>
        /// True only while this form is registered as a message filter; it stops a second
        /// registration and tells EndingScan whether there is anything to undo.
        /// </summary>
        private bool msgfilter;
        private Twain tw;
        /// <summary>
        /// Counts transfer passes, not pages, and appears in each picture window's title.
        /// </summary>
        Int32 picnumber = 0;
        public frmIndScan()
        {
            InitializeComponent();
            tw = new Twain();
            // Twain must be initialised here, before Select or Acquire are called from the ribbon
            // buttons.
            tw.Init(this.Handle);

            this.ObjEntity = new Entity.ElectronicArchiveEntities(BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
        }
        private void btnSavePhoto_Click(object sender, EventArgs e)
        {

        }
        private void btnScan_Click(object sender, EventArgs e)
        {
         
        }

        private void button1_Click(object sender, EventArgs e)
        {

            tw.Select();
        }

        private void button2_Click(object sender, EventArgs e)
        {

            if (!msgfilter)
            {
                this.Enabled = false;
                msgfilter = true;
                System.Windows.Forms.Application.AddMessageFilter(this);
            }
          
            // Acquire runs even when the filter was already registered, so a repeat click starts
            // another acquire without adding the filter twice.
            tw.Acquire();
        }

        #region IMessageFilter Members

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // Messages that are not for the scanner come back as TwainCommand.Not and return
            // false, so normal dispatch continues.
            TwainCommand cmd = this.tw.PassMessage(ref m);

            if (cmd != TwainCommand.Not)
            {
                switch (cmd)
                {
                    case TwainCommand.CloseRequest:
                        this.EndingScan();
                        this.tw.CloseSrc();
                        break;
                    case TwainCommand.CloseOk:
                        this.EndingScan();
                        this.tw.CloseSrc();
                        break;
                    case TwainCommand.DeviceEvent:
                        break;
                    case TwainCommand.TransferReady:
                        // Pictures are taken before EndingScan and CloseSrc, then each handle gets
                        // its own window.
                        ArrayList pics = this.tw.TransferPictures();
                        this.EndingScan();
                        tw.CloseSrc();

                        // Example: a second pass that returns three pages gives the titles
                        // ScanPass2_Pic1, ScanPass2_Pic2 and ScanPass2_Pic3.
                        picnumber += 1;

                        for (Int32 i = 0; i < pics.Count; i++)
                        {
                            IntPtr hbitmap = (IntPtr)pics[i];

                            PicForm fm = new PicForm(hbitmap);
                            fm.MdiParent = this;
                            fm.Text = String.Format("ScanPass{0}_Pic{1}", picnumber, i + 1);
                            fm.Show();
                        }
                        break;
                }

                // Returning true consumes scanner messages so the form does not process them as
                // well.
                return true;
            }

            return false;
        }

        #endregion

        #region Methods          
        private void EndingScan()
        {
            // A second call does nothing, since the flag is already false.
            if (this.msgfilter)
            {
                System.Windows.Forms.Application.RemoveMessageFilter(this);
                this.msgfilter = false;
                this.Enabled = true;
                this.Activate();
            }
        }

        #endregion

        private void button3_Click(object sender, EventArgs e)
        {
            PicForm fm = new PicForm();
            fm.MdiParent = this;
            fm.Show();
        }
        private void button4_Click(object sender, EventArgs e)
        {

        }
        void frmIndScan_Load(object sender, EventArgs e)
        {
            Windows7Theme theme = new Windows7Theme();

            //Load  Data for RadComboBox From Tbl tblDfDossierDetails And Show IdDetail,NameDetail

            cmdFolders.DataSource = this.ObjEntity.tblDfDossierDetails;
            this.cmdFolders.ValueMember = "IdDetail";
            this.cmdFolders.DisplayMember = "NameDetail";
            // Selects the first row so a folder is set before any scan starts.
            cmdFolders.SelectedIndex = 0;

        }
        private void btnSelectScanner_Click(object sender, EventArgs e)
        {
            tw.Select();
        }
        private void btnScanFile_Click(object sender, EventArgs e)
        {
            // The statics are set before Acquire, so they already hold this dossier and folder
            // when the images arrive.
            frmIndScan.IdDosseir = this.txtIdDossier.Text;
            if (this.cmdFolders.Text != null)
            {
                frmIndScan.FolderSelectedText = this.cmdFolders.Text;
            }
            if (this.cmdFolders.SelectedValue != null)
            {
                // With no selection, FolderValue keeps the value from an earlier click.
                FolderValue = this.cmdFolders.SelectedValue.ToString();
            }
            if (!msgfilter)
            {
                this.Enabled = false;
                msgfilter = true;
                System.Windows.Forms.Application.AddMessageFilter(this);
            }

            tw.Acquire();
        
        }
        /// <summary>
        /// Same copying as btnScanFile_Click, but it opens an empty picture window instead of
        /// scanning; the button is collapsed in the designer.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            frmIndScan.IdDosseir = this.txtIdDossier.Text;
            if (this.cmdFolders.Text != null)
            {
                frmIndScan.FolderSelectedText = this.cmdFolders.Text;
            }
            if (this.cmdFolders.SelectedValue != null)
            {
                FolderValue = this.cmdFolders.SelectedValue.ToString();
            }

            PicForm fm = new PicForm();
            fm.MdiParent = this;
            fm.Show();
        }
        private void radDockMain_DockWindowAdded(object sender, DockWindowEventArgs e)
        {
            // Brings each newly added dock window to the front, so the latest picture is the one
            // shown.
            this.radDockMain.ActivateWindow(e.DockWindow);
        }
        private void radRibbonBarMain_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Static, so the values are shared by every instance and hold the last values set until
        /// they are overwritten.
        /// </summary>
        public static string IdDosseir = "";
        public static string FolderSelectedText = "";
        public static string FolderValue = "";
        public static string treeTable = "";
    }
}
