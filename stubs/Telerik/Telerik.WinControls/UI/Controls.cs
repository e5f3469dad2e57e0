// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.UI: RadButton, RadToggleButton,
// RadLabel, RadTextBox, RadGroupBox, RadPageView, RadTreeView and RadDropDownList, each a RadControl
// around the matching Windows Forms control (or painting itself), with the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum HeaderAlignment { Near, Center, Far }
    public enum HeaderPosition { Left, Top, Right, Bottom }
    public enum RadGroupBoxStyle { Standard, Office }
    public enum PageViewMode { Strip, Stack, Outlook, ExplorerBar, Backstage }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; private set; }
    }

    /// <summary>A button: its element (GetChildAt(0), a RadButtonElement) fills it.</summary>
    public class RadButton : RadControl
    {
        public RadButton()
        {
            ButtonElement = CreateButtonElement();
            RootElement.Children.Add(ButtonElement);
            Control b = ButtonElement.HostControl;
            b.Dock = DockStyle.Fill;
            ((ButtonBase)b).FlatStyle = FlatStyle.Standard;
            Controls.Add(b);
            ButtonElement.Click += (s, e) => OnClick(e);
            Size = new Size(110, 24);
        }

        internal virtual RadButtonElement CreateButtonElement() { return new RadButtonElement(); }

        public RadButtonElement ButtonElement { get; private set; }
        public override string Text { get { return base.Text; } set { base.Text = value; ButtonElement.Text = value; } }
        public Image Image { get { return ButtonElement.Image; } set { ButtonElement.Image = value; } }
        public ContentAlignment ImageAlignment { get { return ButtonElement.ImageAlignment; } set { ButtonElement.ImageAlignment = value; } }
        public ContentAlignment TextAlignment { get { return ButtonElement.TextAlignment; } set { ButtonElement.TextAlignment = value; } }
        public TextImageRelation TextImageRelation { get { return ButtonElement.TextImageRelation; } set { ButtonElement.TextImageRelation = value; } }

        public void PerformClick() { ButtonElement.PerformClick(); }
    }

    public class RadToggleButtonElement : RadButtonElement
    {
        internal override ButtonBase CreateButton()
        {
            var box = new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
            box.CheckedChanged += (s, e) => { if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(ToggleState)); };
            return box;
        }
        public ToggleState ToggleState
        {
            get { return ((CheckBox)Button).Checked ? ToggleState.On : ToggleState.Off; }
            // Indeterminate leaves the CheckBox unchecked, so it reads back as Off in this stub,
            // while Telerik's toggle button can hold the Indeterminate state.
            set { ((CheckBox)Button).Checked = value == ToggleState.On; }
        }
        public event StateChangedEventHandler ToggleStateChanged;
        protected override void OnClick(EventArgs e)
        {
            if (!ClickFromHost) ToggleState = ToggleState == ToggleState.On ? ToggleState.Off : ToggleState.On;
            base.OnClick(e);
        }
    }

    /// <summary>A button that stays pressed (ToggleState On) until clicked again.</summary>
    public class RadToggleButton : RadButton
    {
        public RadToggleButton()
        {
            ((RadToggleButtonElement)ButtonElement).ToggleStateChanged += (s, e) => { if (ToggleStateChanged != null) ToggleStateChanged(this, e); };
        }
        internal override RadButtonElement CreateButtonElement() { return new RadToggleButtonElement(); }
        public ToggleState ToggleState
        {
            get { return ((RadToggleButtonElement)ButtonElement).ToggleState; }
            set { ((RadToggleButtonElement)ButtonElement).ToggleState = value; }
        }
        public event StateChangedEventHandler ToggleStateChanged;
    }

    public class RadLabel : RadControl
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, AutoSize = false, UseMnemonic = false, TextAlign = ContentAlignment.MiddleLeft };
        public RadLabel()
        {
            Controls.Add(label);
            // The label keeps this fixed size and does not grow with its text, while Telerik's
            // RadLabel sizes itself to its text by default.
            Size = new Size(60, 18);
        }
        public override string Text { get { return base.Text; } set { base.Text = value; label.Text = value; } }
        public ContentAlignment TextAlignment { get { return label.TextAlign; } set { label.TextAlign = value; } }
    }

    public class RadTextBox : RadControl
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        public RadTextBox()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            Size = new Size(100, box.PreferredHeight);
        }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
        public bool UseSystemPasswordChar { get { return box.UseSystemPasswordChar; } set { box.UseSystemPasswordChar = value; } }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>A frame with a header band that shows Text (HeaderText).</summary>
    public class RadGroupBox : RadControl
    {
        public RadGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            HeaderPosition = HeaderPosition.Top;
            Padding = new Padding(2, 18, 2, 2);
            Size = new Size(200, 100);
        }

        public string HeaderText { get { return Text; } set { Text = value; } }
        public HeaderAlignment HeaderAlignment { get { return alignment; } set { alignment = value; Invalidate(); } }
        HeaderAlignment alignment;
        public HeaderPosition HeaderPosition { get { return position; } set { position = value; Invalidate(); } }
        HeaderPosition position;
        /// <summary>
        /// GroupBoxStyle, HeaderMargin, HeaderTextAlignment and the header and footer image members
        /// only store a value in this stub, while Telerik draws the box by them.
        /// </summary>
        public RadGroupBoxStyle GroupBoxStyle { get; set; }
        public Padding HeaderMargin { get; set; }
        public ContentAlignment HeaderTextAlignment { get; set; }
        public int HeaderImageIndex { get; set; }
        public string HeaderImageKey { get; set; }
        public int FooterImageIndex { get; set; }
        public string FooterImageKey { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            int h = TextRenderer.MeasureText("X", Font).Height + 4;
            // Left and Right header positions are drawn as a top band in this stub, while Telerik
            // puts the header on that side.
            Rectangle band = position == HeaderPosition.Bottom ? new Rectangle(r.X, r.Bottom - h, r.Width, h) : new Rectangle(r.X, r.Y, r.Width, h);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, band);
            ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (alignment == HeaderAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if ((alignment == HeaderAlignment.Far) != (RightToLeft == RightToLeft.Yes)) flags |= TextFormatFlags.Right;
            band.Inflate(-6, 0);
            TextRenderer.DrawText(e.Graphics, Text, Font, band, ForeColor, flags);
        }
    }

    /// <summary>A page of a RadPageView: a panel whose Text is its header.</summary>
    public class RadPageViewPage : Panel
    {
        public override string Text { get { return base.Text; } set { base.Text = value; if (Parent != null) Parent.Invalidate(); } }
    }

    /// <summary>Pages (child RadPageViewPage controls) under a row of headers; the selected page shows.</summary>
    public class RadPageView : RadControl
    {
        const int HeaderHeight = 24;
        RadPageViewPage selected;

        public RadPageView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(400, 300);
        }

        /// <summary>
        /// ViewMode only stores a value here, and the pages always show as a strip of headers,
        /// while Telerik lays the view out by the mode.
        /// </summary>
        public PageViewMode ViewMode { get; set; }
        /// <summary>
        /// Pages are the child RadPageViewPage controls and this sequence has no Add, so pages join
        /// through Controls in this stub, while Telerik's Pages is a collection with its own Add.
        /// </summary>
        public IEnumerable<RadPageViewPage> Pages { get { return Controls.OfType<RadPageViewPage>(); } }

        public RadPageViewPage SelectedPage
        {
            get { return selected ?? Pages.FirstOrDefault(); }
            set { selected = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get { Rectangle r = ClientRectangle; return new Rectangle(r.X + 1, r.Y + HeaderHeight, Math.Max(r.Width - 2, 0), Math.Max(r.Height - HeaderHeight - 1, 0)); }
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); PerformLayout(); Invalidate(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            RadPageViewPage sel = SelectedPage;
            foreach (RadPageViewPage p in Pages)
            {
                p.Bounds = DisplayRectangle;
                p.Visible = p == sel;
            }
        }

        /// <summary>The header rectangles, right to left when the control is.</summary>
        List<KeyValuePair<RadPageViewPage, Rectangle>> Headers()
        {
            var list = new List<KeyValuePair<RadPageViewPage, Rectangle>>();
            int x = 0;
            foreach (RadPageViewPage p in Pages)
            {
                int w = TextRenderer.MeasureText(p.Text.Length == 0 ? " " : p.Text, new Font(Font, FontStyle.Bold)).Width + 16;
                int left = RightToLeft == RightToLeft.Yes ? Width - x - w : x;
                list.Add(new KeyValuePair<RadPageViewPage, Rectangle>(p, new Rectangle(left, 0, w, HeaderHeight)));
                x += w;
            }
            return list;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            foreach (var h in Headers())
            {
                bool sel = h.Key == SelectedPage;
                using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, h.Value);
                ControlPaint.DrawBorder(e.Graphics, h.Value, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(e.Graphics, h.Key.Text, sel ? new Font(Font, FontStyle.Bold) : Font, h.Value, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var h in Headers()) if (h.Value.Contains(e.Location)) SelectedPage = h.Key;
        }
    }

    /// <summary>A node of a RadTreeView (shown by a Windows Forms TreeNode).</summary>
    public class RadTreeNode
    {
        internal readonly TreeNode Node = new TreeNode();
        public RadTreeNode() { Node.Tag = this; Nodes = new RadTreeNodeCollection(Node.Nodes); }
        public RadTreeNode(string text) : this() { Text = text; }
        public string Text { get { return Node.Text; } set { Node.Text = value; } }
        public string Name { get { return Node.Name; } set { Node.Name = value; } }
        public object Tag { get; set; }
        public Color ForeColor { get { return Node.ForeColor; } set { Node.ForeColor = value; } }
        public bool Checked { get { return Node.Checked; } set { Node.Checked = value; } }
        public RadTreeNodeCollection Nodes { get; private set; }
        public RadTreeNode Parent { get { return Node.Parent == null ? null : (RadTreeNode)Node.Parent.Tag; } }
        public override string ToString() { return Text; }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        readonly TreeNodeCollection nodes;
        internal RadTreeNodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count { get { return nodes.Count; } }
        public RadTreeNode this[int index] { get { return (RadTreeNode)nodes[index].Tag; } }
        public void Add(RadTreeNode node) { nodes.Add(node.Node); }
        public RadTreeNode Add(string text) { var n = new RadTreeNode(text); Add(n); return n; }
        public void Remove(RadTreeNode node) { nodes.Remove(node.Node); }
        public void Clear() { nodes.Clear(); }
        public IEnumerator<RadTreeNode> GetEnumerator() { return nodes.Cast<TreeNode>().Select(n => (RadTreeNode)n.Tag).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RadTreeView : RadControl
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public RadTreeView()
        {
            Controls.Add(tree);
            Nodes = new RadTreeNodeCollection(tree.Nodes);
            // Mono raises Click before NodeMouseClick: the clicked node is selected first, as in Telerik's control.
            tree.Click += (s, e) =>
            {
                var mouse = e as MouseEventArgs;
                var node = mouse == null ? null : tree.GetNodeAt(mouse.Location);
                if (node != null) tree.SelectedNode = node;
                OnClick(e);
            };
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
            tree.NodeMouseClick += (s, e) => tree.SelectedNode = e.Node;
            Size = new Size(150, 250);
        }

        public RadTreeNodeCollection Nodes { get; private set; }
        public RadTreeNode SelectedNode
        {
            get { return tree.SelectedNode == null ? null : (RadTreeNode)tree.SelectedNode.Tag; }
            set { tree.SelectedNode = value == null ? null : value.Node; }
        }
        public bool ShowLines { get { return tree.ShowLines; } set { tree.ShowLines = value; } }
        public bool CheckBoxes { get { return tree.CheckBoxes; } set { tree.CheckBoxes = value; } }
        /// <summary>
        /// AutoCheckChildNodes and TriStateMode only store a value in this stub, and checking a
        /// node leaves its children as they are, while Telerik checks the children and shows a
        /// mixed state on the parent when these are on.
        /// </summary>
        public bool AutoCheckChildNodes { get; set; }
        public bool TriStateMode { get; set; }

        public void ExpandAll() { tree.ExpandAll(); }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != tree) e.Control.BringToFront(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); tree.BackColor = BackColor.A == 255 ? BackColor : SystemColors.Window; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); tree.ForeColor = ForeColor; }
    }

    /// <summary>A drop-down list bound to a DataSource (DisplayMember shown, ValueMember as SelectedValue).</summary>
    public class RadDropDownList : RadControl
    {
        readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill };

        public RadDropDownList()
        {
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); };
            Size = new Size(125, combo.PreferredHeight);
        }

        public object DataSource { get { return combo.DataSource; } set { combo.DataSource = value; } }
        public string ValueMember { get { return combo.ValueMember; } set { combo.ValueMember = value; } }
        public string DisplayMember { get { return combo.DisplayMember; } set { combo.DisplayMember = value; } }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public object SelectedValue { get { return combo.SelectedValue; } set { combo.SelectedValue = value; } }
        /// <summary>
        /// This only stores a value in this stub, while Telerik shows the selected item's image in
        /// the editor area when it is on.
        /// </summary>
        public bool ShowImageInEditorArea { get; set; }
        public event EventHandler SelectedIndexChanged;

        public RadDropDownStyle DropDownStyle
        {
            get { return combo.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { combo.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The shown text; setting it selects the item with that text.</summary>
        public override string Text
        {
            get { return combo.Text; }
            set
            {
                int i = combo.FindStringExact(value);
                if (i >= 0) combo.SelectedIndex = i;
                else if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = value;
            }
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}
