/*
 * Lets the logged-in user place grid fields on three pages and saves each placement as a
 * tblDossierLocation row. Load builds hidden placeholder buttons, draws the user's saved
 * placements as text boxes, and binds the field grid. Clicking a page moves that page's
 * placeholder to the click point and sizes it from the two size boxes. Clicking the placeholder or
 * btnOk saves the page name, the current grid row's names and captions, the shared ObjSize and the
 * placeholder's location, then redraws. The two clear buttons delete rows through cEasySQL,
 * dispose everything on the pages and rebuild the placeholders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ElectronicArchive.Entity;
using ElectronicArchive.BLL;
using System.Linq;

namespace ElectronicArchive.PL.DefinitionBase
{
    public class frmDfbDossierLocation : frmBase
    {
        /// <summary>
        /// One context serves the form's whole life: the grid binding, the Demo queries and every
        /// save go through it.
        /// </summary>
        ElectronicArchiveEntities ObjEntity;
        /// <summary>
        /// btn1 to btn3 are the movable placeholders for Page1 to Page3. InitializeComponent
        /// doesn't create them; InitializeLoad does, and makes new ones after each clear.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btn1;
        private Telerik.WinControls.UI.RadButton btn2;
        private Telerik.WinControls.UI.RadButton btn3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadGridView rgv;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private TextBox txtY;
        private TextBox txtX;
        private Telerik.WinControls.UI.RadButton btnClearThisUser;
        private Label label2;
        private Label label1;
        private Telerik.WinControls.UI.RadPageView rpwMain;
        private Telerik.WinControls.UI.RadPageViewPage Page1;
        private Telerik.WinControls.UI.RadPageViewPage Page2;
        private Telerik.WinControls.UI.RadPageViewPage Page3;
        private Telerik.WinControls.UI.RadButton btnClearAllUser;
        /// <summary>
        /// Shared size state. Page clicks and Enter in a size box set it, and Demo overwrites it
        /// with each saved row's size. btnOk stores whatever it holds at that moment.
        /// </summary>
        Size ObjSize = new Size();
        /// <summary>
        /// Used only by Demo to position each drawn text box.
        /// </summary>
        Point ObjPoint = new Point();
        private System.ComponentModel.IContainer components = null;

        public frmDfbDossierLocation()
        {
            InitializeComponent();
            // The model connection string comes from cEntitiesConnectionString. Building the
            // context here means the Load handler can query at once.
            ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
            rgv.RightToLeft = RightToLeft.Yes;
            // CurrentProvider is a static setting, so the Persian grid texts apply to every
            // RadGridView created after this point, not only rgv.
            Telerik.WinControls.Localization.LocalizationProvider<Telerik.WinControls.UI.Localization.RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
        }

        private void frmDfbDossierLocation_Load(object sender, EventArgs e)
        {
            // Must run before Demo, because Demo sets Visible on btn1 to btn3 and only
            // InitializeLoad creates them.
            InitializeLoad();
            Demo();
            // The grid is bound straight to the view. btnOk later reads cells by position: 0 and 1
            // as the captions, 2 as the column name and 3 as the table name.
            rgv.DataSource = ObjEntity.VW_DossierLocation;
            rgv.Columns["CaptionTable"].HeaderText = "نام بخش";
            rgv.Columns["CaptionColumn"].HeaderText = "نام جزء";
            // Columns 2 to 4 stay hidden, but btnOk still reads cells 2 and 3 from the current
            // row.
            rgv.Columns[2].IsVisible = false;
            rgv.Columns[3].IsVisible = false;
            rgv.Columns[4].IsVisible = false;
            // Groups rows under a header per CaptionTable value, formatted as "CaptionTable:
            // value".
            rgv.GroupDescriptors.Add(new Telerik.WinControls.UI.GridGroupByExpression("CaptionTable as CaptionTable format \"{0}: {1}\"  Group By CaptionTable"));
        }

        #region events
        private void radGroupBox1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Builds one tblDossierLocation from the selected page, the grid's current row, ObjSize
        /// and that page's placeholder location, and adds it with SaveChanges. Any failure, for
        /// example no current row, ends in the catch and shows the exception text.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            try
            {
                tblDossierLocation ObjDossierLocation = new tblDossierLocation();
                // Page names "Page1" to "Page3" are what Demo and the IdentPage queries filter on.
                ObjDossierLocation.PageName = rpwMain.SelectedPage.Name;
                ObjDossierLocation.TableName = rgv.CurrentRow.Cells[3].Value.ToString();
                ObjDossierLocation.ColumnName = rgv.CurrentRow.Cells[2].Value.ToString();
                ObjDossierLocation.TableCaption = rgv.CurrentRow.Cells[0].Value.ToString();
                ObjDossierLocation.ColumnCaption = rgv.CurrentRow.Cells[1].Value.ToString();
                ObjDossierLocation.SizeX = ObjSize.Width;
                ObjDossierLocation.SizeY = ObjSize.Height;
                int IntIdentPage;
                // Only one of the three blocks matches, so location and IdentPage come from the
                // selected page's placeholder.
                if (rpwMain.SelectedPage.Name == "Page1")
                {
                    ObjDossierLocation.LocationX = btn1.Location.X;
                    ObjDossierLocation.LocationY = btn1.Location.Y;
                    try
                    {
                        // IdentPage numbers one user's rows per page. With existing values 0, 1
                        // and 2 the new row gets 3. If the query throws, as .Value does when
                        // there's no row yet, numbering starts at 0.
                        IntIdentPage = ObjEntity.tblDossierLocations.Where(a => a.PageName == "Page1").Where(r => r.Username == frmLogin.UsernameLogin).Max(o => o.IdentPage).Value+1;
                    }
                    catch (Exception)
                    {
                        IntIdentPage = 0;
                    }
                    ObjDossierLocation.IdentPage = IntIdentPage;
                }
                if (rpwMain.SelectedPage.Name == "Page2")
                {
                    ObjDossierLocation.LocationX = btn2.Location.X;
                    ObjDossierLocation.LocationY = btn2.Location.Y;
                    try
                    {
                        IntIdentPage = ObjEntity.tblDossierLocations.Where(a => a.PageName == "Page2").Where(r => r.Username == frmLogin.UsernameLogin).Max(o => o.IdentPage).Value + 1;
                    }
                    catch (Exception)
                    {
                        IntIdentPage = 0;
                    }
                    ObjDossierLocation.IdentPage = IntIdentPage;
                }
                if (rpwMain.SelectedPage.Name == "Page3")
                {
                    ObjDossierLocation.LocationX = btn3.Location.X;
                    ObjDossierLocation.LocationY = btn3.Location.Y;
                    try
                    {
                        IntIdentPage = ObjEntity.tblDossierLocations.Where(a => a.PageName == "Page3").Where(r => r.Username == frmLogin.UsernameLogin).Max(o => o.IdentPage).Value + 1;
                    }
                    catch (Exception)
                    {
                        IntIdentPage = 0;
                    }
                    ObjDossierLocation.IdentPage = IntIdentPage;
                }
                ObjDossierLocation.Username = frmLogin.UsernameLogin;
                // The new row also gets the current user's name; Demo and the IdentPage queries
                // match on that name.
                this.ObjEntity.AddTotblDossierLocations(ObjDossierLocation);
                this.ObjEntity.SaveChanges();
                // Redraws all three pages from the database, which adds text boxes for every saved
                // row, the new one included, and hides the placeholders again.
                this.Demo();
                new frmMessage("ثبت شد", "تایید", "تایید").ShowDialog();
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا").ShowDialog();
            }
        }

        /// <summary>
        /// For each page, loads this user's rows, hides that page's placeholder and adds one
        /// borderless multiline text box per row. The text box takes the row's location and size
        /// and shows its ColumnCaption.
        /// </summary>
        private void Demo()
        {
            // Page1
            List<tblDossierLocation> ListPage1 = ObjEntity.tblDossierLocations.Where(k => k.PageName == "Page1").Where(r => r.Username == frmLogin.UsernameLogin).ToList();
            btn1.Visible = false;

        // Rows are looked up by IdentPage 0 to Count-1, so drawing relies on the numbering btnOk
        // assigns: consecutive from 0 per page and user. For three rows, i takes 0, 1 and 2.
        for (int i = 0; i < ListPage1.Count; i++)
        {
            TextBox textBox1 = new TextBox();
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Multiline = true;
            rpwMain.Controls["Page1"].Controls.Add(textBox1);
            // ObjPoint and ObjSize are reused as scratch. After Demo, ObjSize holds the last drawn
            // row's size until a page click or Enter in a size box resets it.
            ObjPoint.X = ListPage1.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
            ObjPoint.Y = ListPage1.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
            ObjSize.Width = ListPage1.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
            ObjSize.Height = ListPage1.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
            textBox1.Location = ObjPoint;
            textBox1.Size = ObjSize;
            // Only the column caption is shown here. The placeholder shows "table caption - column
            // caption".
            textBox1.Text = ListPage1.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption;
        }
            // Page2
            List<tblDossierLocation> ListPage2 = ObjEntity.tblDossierLocations.Where(k => k.PageName == "Page2").Where(r => r.Username == frmLogin.UsernameLogin).ToList();
            btn2.Visible = false;

        for (int i = 0; i < ListPage2.Count; i++)
        {
            TextBox textBox1 = new TextBox();
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Multiline = true;
            rpwMain.Controls["Page2"].Controls.Add(textBox1);
            ObjPoint.X = ListPage2.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
            ObjPoint.Y = ListPage2.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
            ObjSize.Width = ListPage2.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
            ObjSize.Height = ListPage2.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
            textBox1.Location = ObjPoint;
            textBox1.Size = ObjSize;
            textBox1.Text = ListPage2.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption;
        }
            // Page3
            List<tblDossierLocation> ListPage3 = ObjEntity.tblDossierLocations.Where(k => k.PageName == "Page3").Where(r => r.Username == frmLogin.UsernameLogin).ToList();
            btn3.Visible = false;

        for (int i = 0; i < ListPage3.Count; i++)
        {
            TextBox textBox1 = new TextBox();
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Multiline = true;
            rpwMain.Controls["Page3"].Controls.Add(textBox1);
            ObjPoint.X = ListPage3.Where(k => k.IdentPage == i).FirstOrDefault().LocationX.Value;
            ObjPoint.Y = ListPage3.Where(k => k.IdentPage == i).FirstOrDefault().LocationY.Value;
            ObjSize.Width = ListPage3.Where(k => k.IdentPage == i).FirstOrDefault().SizeX.Value;
            ObjSize.Height = ListPage3.Where(k => k.IdentPage == i).FirstOrDefault().SizeY.Value;
            textBox1.Location = ObjPoint;
            textBox1.Size = ObjSize;
            textBox1.Text = ListPage3.Where(k => k.IdentPage == i).FirstOrDefault().ColumnCaption;
        }
        }

        /// <summary>
        /// Both size boxes share this handler. txtX is the width and txtY the height. Enter resizes
        /// the placeholders of all three pages, and ObjSize is what a save on any page stores.
        /// Non-numeric text is refused with a message and the size stays as it was.
        /// </summary>
        private void txtX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int IntHeight, IntWidth;
                if (!int.TryParse(txtY.Text, out IntHeight) || !int.TryParse(txtX.Text, out IntWidth))
                {
                    new frmMessage("اندازه افقی و عمودی را به عدد وارد کنید", "تایید", "خطا", "e").ShowDialog();
                    return;
                }
                ObjSize.Height = IntHeight;
                ObjSize.Width = IntWidth;
                btn1.Size = btn2.Size = btn3.Size = ObjSize;
            }
        }

        /// <summary>
        /// Clicking a placed placeholder saves it, through btnOk's handler.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            btnOk.PerformClick();
        }

        /// <summary>
        /// The handler belongs to Page1 and btn1 is a child of Page1, so e.Location puts the
        /// button's top-left corner at the click point. Size boxes "300" and "30" give a 300 by 30
        /// button.
        /// </summary>
        private void rpwPage1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Visibility and location are set before anything that can throw. With no current
                // row or non-numeric size text, the button still moves, and the exception is
                // ignored.
                btn1.Visible = true;
                btn1.Location = e.Location;
                btn1.Text = rgv.CurrentRow.Cells[0].Value.ToString() + " - " + rgv.CurrentRow.Cells[1].Value.ToString();
                ObjSize = new Size(Convert.ToInt32(txtX.Text), Convert.ToInt32(txtY.Text));
                btn1.Size = ObjSize;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same placement as Page1, for btn2 on Page2.
        /// </summary>
        private void Page2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                btn2.Visible = true;
                btn2.Location = e.Location;
                btn2.Text = rgv.CurrentRow.Cells[0].Value.ToString() + " - " + rgv.CurrentRow.Cells[1].Value.ToString();
                ObjSize = new Size(Convert.ToInt32(txtX.Text), Convert.ToInt32(txtY.Text));
                btn2.Size = ObjSize;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same placement as Page1, for btn3 on Page3.
        /// </summary>
        private void Page3_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                btn3.Visible = true;
                btn3.Location = e.Location;
                btn3.Text = rgv.CurrentRow.Cells[0].Value.ToString() + " - " + rgv.CurrentRow.Cells[1].Value.ToString();
                ObjSize = new Size(Convert.ToInt32(txtX.Text), Convert.ToInt32(txtY.Text));
                btn3.Size = ObjSize;
            }
            catch (Exception)
            {
            }
        }


        private void btnClearThisUser_Click(object sender, EventArgs e)
        {
            cEasySQL ObjcEasySQL = new cEasySQL();
            // Deletes only the current user's rows. Single quotes in the name are doubled inside
            // the SQL literal, and a null name becomes an empty string.
            ObjcEasySQL.FunCommandType("Delete From dbo.tblDossierLocation Where Username='" + (frmLogin.UsernameLogin ?? "").Replace("'", "''") + "'");
            new frmMessage("پاک شد", "تایید", "هشدار", "W").ShowDialog();
            // Clearing the pages also removes btn1 to btn3, so InitializeLoad recreates them and
            // resets the size boxes to 300 by 30. The removed buttons and text boxes are disposed.
            foreach (Control ObjControl in new[] { Page1, Page2, Page3 }.SelectMany(k => k.Controls.Cast<Control>()).ToList()) ObjControl.Dispose();
            rpwMain.Controls["Page1"].Controls.Clear();
            rpwMain.Controls["Page2"].Controls.Clear();
            rpwMain.Controls["Page3"].Controls.Clear();
            InitializeLoad();
        }

        private void btnClearAllUser_Click(object sender, EventArgs e)
        {
            cEasySQL ObjcEasySQL = new cEasySQL();
            // Truncate empties the whole table, so placements of every user are removed, not only
            // the current one.
            ObjcEasySQL.FunCommandType("truncate table dbo.tblDossierLocation");
            new frmMessage("پاک شد", "تایید", "هشدار", "W").ShowDialog();
            foreach (Control ObjControl in new[] { Page1, Page2, Page3 }.SelectMany(k => k.Controls.Cast<Control>()).ToList()) ObjControl.Dispose();
            rpwMain.Controls["Page1"].Controls.Clear();
            rpwMain.Controls["Page2"].Controls.Clear();
            rpwMain.Controls["Page3"].Controls.Clear();
            InitializeLoad();
        }

        #endregion events

        #region Load

        /// <summary>
        /// Used at load and after each clear. Makes a fresh hidden placeholder per page, adds it to
        /// the page, wires its click to the save, and resets the size boxes.
        /// </summary>
        public void InitializeLoad()
        {
            // Hides the drag-to-group panel; the grouping added on load stays in place.
            rgv.ShowGroupPanel = false;
            btn1 = new Telerik.WinControls.UI.RadButton();
            rpwMain.Controls["Page1"].Controls.Add(btn1);
            btn1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btn1.Name = "btn1";
            btn1.TabIndex = 0;
            btn1.Click += new EventHandler(this.btn1_Click);
            btn1.Visible = false;
            btn2 = new Telerik.WinControls.UI.RadButton();
            rpwMain.Controls["Page2"].Controls.Add(btn2);
            btn2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btn2.Name = "btn2";
            btn2.TabIndex = 0;
            btn2.Click += new EventHandler(this.btn2_Click);
            btn2.Visible = false;
            btn3 = new Telerik.WinControls.UI.RadButton();
            rpwMain.Controls["Page3"].Controls.Add(btn3);
            btn3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btn3.Name = "btn3";
            btn3.TabIndex = 0;
            btn3.Click += new EventHandler(this.btn3_Click);
            btn3.Visible = false;
            // These defaults only fill the boxes. ObjSize picks them up on the next page click or
            // Enter in a size box.
            txtX.Text = "300";
            txtY.Text = "30";

        }
        #endregion Load

        /// <summary>
        /// Disposes the designer container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the grid, size boxes and buttons on the right, and the three
        /// stacked pages on the left. It wires each page's MouseClick to its placement handler,
        /// both size boxes' KeyDown to txtX_KeyDown, and Load to the load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnClearAllUser = new Telerik.WinControls.UI.RadButton();
            this.btnClearThisUser = new Telerik.WinControls.UI.RadButton();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtY = new TextBox();
            this.txtX = new TextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.rgv = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.rpwMain = new Telerik.WinControls.UI.RadPageView();
            this.Page1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.Page3 = new Telerik.WinControls.UI.RadPageViewPage();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearAllUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearThisUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpwMain)).BeginInit();
            this.rpwMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = AccessibleRole.Grouping;
            this.radGroupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.radGroupBox2.Controls.Add(this.btnClearAllUser);
            this.radGroupBox2.Controls.Add(this.btnClearThisUser);
            this.radGroupBox2.Controls.Add(this.label2);
            this.radGroupBox2.Controls.Add(this.label1);
            this.radGroupBox2.Controls.Add(this.txtY);
            this.radGroupBox2.Controls.Add(this.txtX);
            this.radGroupBox2.Controls.Add(this.btnOk);
            this.radGroupBox2.Controls.Add(this.rgv);
            this.radGroupBox2.Font = new Font("Tahoma", 8.25F);
            this.radGroupBox2.FooterImageIndex = -1;
            this.radGroupBox2.FooterImageKey = "";
            this.radGroupBox2.HeaderImageIndex = -1;
            this.radGroupBox2.HeaderImageKey = "";
            this.radGroupBox2.HeaderMargin = new Padding(0);
            this.radGroupBox2.HeaderText = "انتخاب نام بخش";
            this.radGroupBox2.Location = new Point(730, 0);
            this.radGroupBox2.Margin = new Padding(4, 4, 4, 4);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Padding = new Padding(13, 26, 13, 13);
            this.radGroupBox2.RootElement.Padding = new Padding(13, 26, 13, 13);
            this.radGroupBox2.Size = new Size(285, 628);
            this.radGroupBox2.TabIndex = 2;
            this.radGroupBox2.Text = "انتخاب نام بخش";
            // 
            // btnClearAllUser
            // 
            this.btnClearAllUser.Anchor = AnchorStyles.Bottom;
            this.btnClearAllUser.Font = new Font("Tahoma", 8.25F);
            this.btnClearAllUser.Location = new Point(16, 450);
            this.btnClearAllUser.Name = "btnClearAllUser";
            this.btnClearAllUser.RightToLeft = RightToLeft.Yes;
            this.btnClearAllUser.Size = new Size(230, 23);
            this.btnClearAllUser.TabIndex = 0;
            this.btnClearAllUser.Text = "خالی کردن همه مکان ها برای همه کاربر";
            this.btnClearAllUser.Click += new EventHandler(this.btnClearAllUser_Click);
            // 
            // btnClearThisUser
            // 
            this.btnClearThisUser.Anchor = AnchorStyles.Bottom;
            this.btnClearThisUser.Font = new Font("Tahoma", 8.25F);
            this.btnClearThisUser.Location = new Point(16, 425);
            this.btnClearThisUser.Name = "btnClearThisUser";
            this.btnClearThisUser.RightToLeft = RightToLeft.Yes;
            this.btnClearThisUser.Size = new Size(230, 23);
            this.btnClearThisUser.TabIndex = 0;
            this.btnClearThisUser.Text = "خالی کردن همه مکان ها برای این کاربر";
            this.btnClearThisUser.Click += new EventHandler(this.btnClearThisUser_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F);
            this.label2.Location = new Point(90, 367);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(59, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "عمودی :";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F);
            this.label1.Location = new Point(241, 367);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(47, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "افقی :";
            // 
            // txtY
            // 
            this.txtY.Anchor = AnchorStyles.Bottom;
            this.txtY.Location = new Point(11, 364);
            this.txtY.Name = "txtY";
            this.txtY.Size = new Size(78, 24);
            this.txtY.TabIndex = 2;
            this.txtY.KeyDown += new KeyEventHandler(this.txtX_KeyDown);
            // 
            // txtX
            // 
            this.txtX.Anchor = AnchorStyles.Bottom;
            this.txtX.Location = new Point(155, 364);
            this.txtX.Name = "txtX";
            this.txtX.Size = new Size(83, 24);
            this.txtX.TabIndex = 2;
            this.txtX.KeyDown += new KeyEventHandler(this.txtX_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom;
            this.btnOk.Font = new Font("Tahoma", 8.25F);
            this.btnOk.Location = new Point(16, 394);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = RightToLeft.Yes;
            this.btnOk.Size = new Size(230, 29);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ثبت موقعیت برای این کاربر";
            this.btnOk.Click += new EventHandler(this.btnOk_Click_1);
            // 
            // rgv
            // 
            this.rgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rgv.EnableCustomDrawing = true;
            this.rgv.Font = new Font("Tahoma", 8.25F);
            this.rgv.Location = new Point(11, 29);
            this.rgv.MasterTemplate.AllowAddNewRow = false;
            this.rgv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rgv.MasterTemplate.EnableAlternatingRowColor = true;
            this.rgv.Name = "rgv";
            this.rgv.ReadOnly = true;
            this.rgv.Size = new Size(258, 329);
            this.rgv.TabIndex = 1;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.rpwMain);
            this.radGroupBox1.Font = new Font("Tahoma", 8.25F);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new Padding(0);
            this.radGroupBox1.HeaderText = "تعریف مکان های پرونده";
            this.radGroupBox1.Location = new Point(5, 0);
            this.radGroupBox1.Margin = new Padding(4, 4, 4, 4);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new Padding(13, 26, 13, 13);
            this.radGroupBox1.RightToLeft = RightToLeft.Yes;
            this.radGroupBox1.RootElement.Padding = new Padding(13, 26, 13, 13);
            this.radGroupBox1.Size = new Size(717, 628);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "تعریف مکان های پرونده";
            this.radGroupBox1.MouseClick += new MouseEventHandler(this.radGroupBox1_MouseClick);
            // 
            // rpwMain
            // 
            this.rpwMain.Controls.Add(this.Page1);
            this.rpwMain.Controls.Add(this.Page2);
            this.rpwMain.Controls.Add(this.Page3);
            this.rpwMain.Dock = DockStyle.Fill;
            this.rpwMain.Font = new Font("Tahoma", 8.25F);
            this.rpwMain.Location = new Point(13, 26);
            this.rpwMain.Name = "rpwMain";
            this.rpwMain.RightToLeft = RightToLeft.Yes;
            this.rpwMain.SelectedPage = this.Page1;
            this.rpwMain.Size = new Size(691, 589);
            this.rpwMain.TabIndex = 1;
            this.rpwMain.Text = "خلاصه پرونده";
            this.rpwMain.ViewMode = Telerik.WinControls.UI.PageViewMode.Stack;
            // 
            // Page1
            // 
            this.Page1.Location = new Point(5, 34);
            this.Page1.Name = "Page1";
            this.Page1.Size = new Size(681, 446);
            this.Page1.Text = "مشخصات خلاصه پرونده";
            this.Page1.MouseClick += new MouseEventHandler(this.rpwPage1_MouseClick);
            // 
            // Page2
            // 
            this.Page2.Location = new Point(5, 29);
            this.Page2.Name = "Page2";
            this.Page2.Size = new Size(520, 272);
            this.Page2.Text = " مشخصات پیمایش";
            this.Page2.MouseClick += new MouseEventHandler(this.Page2_MouseClick);
            // 
            // Page3
            // 
            this.Page3.Location = new Point(5, 29);
            this.Page3.Name = "Page3";
            this.Page3.Size = new Size(520, 272);
            this.Page3.Text = "سیستم آبها";
            this.Page3.MouseClick += new MouseEventHandler(this.Page3_MouseClick);
            // 
            // frmDfbDossierLocation
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1018, 633);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "frmDfbDossierLocation";
            this.Text = "تعریف مکان بخش های پرونده";
            this.Load += new EventHandler(this.frmDfbDossierLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearAllUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearThisUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpwMain)).EndInit();
            this.rpwMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
