// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.UI: the item elements that
// ribbons, status strips and buttons are built of. Each shows itself through a Windows Forms control
// (a Button, Label, TextBox or ComboBox); clicking it raises the element's Click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Wraps each item element around a Windows Forms control, which shows it and raises its Click.
    /// Each element copies its text, font, colors and state to that control through ItemHost.Sync
    /// on every property change, and reports a preferred size that ItemHost.Measure derives from
    /// its text and image. RadItemOwnerCollection sets each added item's Parent to the owner and
    /// notifies the owner after every add or remove, so the owner can lay its children out again.
    /// </summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        readonly RadElement owner;
        public RadItemOwnerCollection(RadElement owner) { this.owner = owner; }
        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem i in items) { i.Parent = owner; base.InsertItem(Count, i); }
            owner.OnChildrenChanged();
        }
        protected override void InsertItem(int index, RadItem item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.OnChildrenChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.OnChildrenChanged();
        }
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadDirection { Left, Right, Up, Down }

    public class RadButtonElement : RadItem
    {
        internal readonly ButtonBase Button;
        bool fromHost;

        public RadButtonElement()
        {
            Button = CreateButton();
            Button.FlatStyle = FlatStyle.Flat;
            Button.FlatAppearance.BorderSize = 0;
            Button.Click += (s, e) => { fromHost = true; try { OnClick(e); } finally { fromHost = false; } };
            Sync();
        }

        internal virtual ButtonBase CreateButton() { return new Button(); }
        internal override Control HostControl { get { return Button; } }
        /// <summary>True while the click comes from the user pressing the shown button.</summary>
        internal bool ClickFromHost { get { return fromHost; } }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            Sync();
        }

        internal void Sync()
        {
            if (Button == null) return;
            ItemHost.Sync(this, Button);
            Button.Image = Image;
            Button.ImageAlign = ImageAlignment;
            Button.TextAlign = TextAlignment;
            Button.TextImageRelation = TextImageRelation;
        }

        internal override Size PreferredSize(Control c)
        {
            return ItemHost.Measure(this, TextImageRelation == TextImageRelation.ImageAboveText ? 90 : 0);
        }
    }

    public class RadLabelElement : RadItem
    {
        readonly ItemLabel label = new ItemLabel { AutoSize = false, UseMnemonic = false };
        public RadLabelElement() { Sync(); }
        public bool TextWrap { get; set; }
        internal override Control HostControl { get { return label; } }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            Sync();
        }
        void Sync()
        {
            ItemHost.Sync(this, label);
            label.Image = Image;
            label.ImageAlign = ImageAlignment;
            label.TextAlign = TextAlignment;
            label.Relation = TextImageRelation;
            label.Invalidate();
        }
        internal override Size PreferredSize(Control c)
        {
            Size s = ItemHost.Measure(this, 0);
            return new Size(s.Width, s.Height - 4);
        }

        /// <summary>A label that places its image before or after its text.</summary>
        class ItemLabel : Label
        {
            public TextImageRelation Relation;
            protected override void OnPaint(PaintEventArgs e)
            {
                if (Image == null || Relation == TextImageRelation.Overlay) { base.OnPaint(e); return; }
                Rectangle r = ClientRectangle;
                Size i = Image.Size;
                bool right = (RightToLeft == RightToLeft.Yes) == (Relation != TextImageRelation.TextBeforeImage);
                e.Graphics.DrawImage(Image, right ? r.Right - i.Width - 2 : r.X + 2, r.Y + (r.Height - i.Height) / 2, i.Width, i.Height);
                var t = new Rectangle(right ? r.X : r.X + i.Width + 4, r.Y, r.Width - i.Width - 4, r.Height);
                TextRenderer.DrawText(e.Graphics, Text, Font, t, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }
    }

    public class RadToolStripSeparatorItem : RadItem
    {
        readonly Label line = new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D, Text = "" };
        internal override Control HostControl { get { return line; } }
        internal override Size PreferredSize(Control c) { return new Size(2, 16); }
    }

    public class RadTextBoxElement : RadItem
    {
        readonly TextBox box = new TextBox();
        public RadTextBoxElement() { ItemHost.Sync(this, box); }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        internal override Control HostControl { get { return box; } }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName != "Text") ItemHost.Sync(this, box);
        }
        internal override Size PreferredSize(Control c) { return new Size(100, box.PreferredHeight); }
    }

    public class RadComboBoxElement : RadItem, ISupportInitialize
    {
        readonly ComboBox combo = new ComboBox();
        public RadComboBoxElement() { ItemHost.Sync(this, combo); }

        public object DataSource { get { return combo.DataSource; } set { combo.DataSource = value; } }
        public string ValueMember { get { return combo.ValueMember; } set { combo.ValueMember = value; } }
        public string DisplayMember { get { return combo.DisplayMember; } set { combo.DisplayMember = value; } }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public object SelectedValue { get { return combo.SelectedValue; } set { combo.SelectedValue = value; } }
        public override string Text { get { return combo.Text; } set { combo.Text = value; } }

        public int ArrowButtonMinWidth { get; set; }
        public object DefaultValue { get; set; }
        public RadElement EditorElement { get; set; }
        public object EditorManager { get; set; }
        public bool Focusable { get; set; }
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public object NullValue { get; set; }
        public object Value { get; set; }
        public int OwnerOffset { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        internal override Control HostControl { get { return combo; } }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName != "Text") ItemHost.Sync(this, combo);
        }
        internal override Size PreferredSize(Control c) { return new Size(120, combo.PreferredHeight); }
    }

    /// <summary>An entry of a drop-down menu (the ribbon's start menu, a split button's menu).</summary>
    public class RadMenuItem : RadItem
    {
        internal ToolStripItem ToMenuItem()
        {
            var m = new ToolStripMenuItem(Text, Image, (s, e) => PerformClick()) { Name = Name, Enabled = Enabled };
            if (OwnFont != null) m.Font = OwnFont;
            m.Visible = Visibility == ElementVisibility.Visible;
            return m;
        }

        /// <summary>A menu of the visible items, right to left when the owner is.</summary>
        internal static ContextMenuStrip Menu(IEnumerable<RadItem> items, Control owner)
        {
            var menu = new ContextMenuStrip { RightToLeft = owner.RightToLeft, Font = owner.Font };
            foreach (RadItem i in items)
            {
                var mi = i as RadMenuItem;
                if (mi != null && i.Visibility == ElementVisibility.Visible) menu.Items.Add(mi.ToMenuItem());
            }
            menu.Closed += (s, e) => owner.BeginInvoke((Action)menu.Dispose);
            return menu;
        }
    }

    /// <summary>A button whose click drops down the menu of its items.</summary>
    public class RadSplitButtonElement : RadButtonElement
    {
        public RadSplitButtonElement()
        {
            Items = new RadItemOwnerCollection(this);
            // Every click on the shown button drops down the menu, and DefaultItem,
            // DropDownDirection, ArrowButtonMinSize and ExpandArrowButton are stored but never
            // read. In Telerik the split button has a separate arrow part: only that part opens
            // the menu, and DropDownDirection sets the side the menu opens on.
            Click += (s, e) =>
            {
                if (ClickFromHost && Items.Count > 0)
                    RadMenuItem.Menu(Items, Button).Show(Button, new Point(0, Button.Height));
            };
        }
        public RadItemOwnerCollection Items { get; private set; }
        public RadItem DefaultItem { get; set; }
        public Size ArrowButtonMinSize { get; set; }
        public RadDirection DropDownDirection { get; set; }
        public bool ExpandArrowButton { get; set; }
        protected internal override void OnChildrenChanged() { }
        internal override Size PreferredSize(Control c)
        {
            Size s = base.PreferredSize(c);
            return new Size(s.Width + 12, s.Height);
        }
    }

    /// <summary>How an item element shows through its Windows Forms control.</summary>
    static class ItemHost
    {
        internal static void Sync(RadItem item, Control c)
        {
            if (!(c is TextBox) && !(c is ComboBox)) c.Text = item.Text;
            c.Name = item.Name ?? "";
            c.Font = item.OwnFont;
            c.Enabled = item.Enabled;
            c.AccessibleName = item.AccessibleName;
            c.AccessibleDescription = item.AccessibleDescription;
            if (!item.ForeColor.IsEmpty) c.ForeColor = item.ForeColor;
            if (!item.BackColor.IsEmpty) c.BackColor = item.BackColor;
            if (item.ToolTipText != null) RadControl.Tips.SetToolTip(c, item.ToolTipText);
        }

        /// <summary>Size of text and image as the item's TextImageRelation places them; text wraps at wrap pixels (0: no wrap).</summary>
        internal static Size Measure(RadItem item, int wrap)
        {
            Font f = item.Font;
            Size t = string.IsNullOrEmpty(item.Text) ? Size.Empty
                : wrap > 0 ? TextRenderer.MeasureText(item.Text, f, new Size(wrap, 0), TextFormatFlags.WordBreak)
                : TextRenderer.MeasureText(item.Text, f);
            Size i = item.Image == null ? Size.Empty : item.Image.Size;
            if (item.Image == null && item.TextImageRelation == TextImageRelation.ImageAboveText) i = new Size(32, 32);
            Size s;
            switch (item.TextImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                case TextImageRelation.TextAboveImage:
                    s = new Size(Math.Max(t.Width, i.Width), t.Height + i.Height + 2); break;
                case TextImageRelation.Overlay:
                    s = new Size(Math.Max(t.Width, i.Width), Math.Max(t.Height, i.Height)); break;
                default:
                    s = new Size(t.Width + i.Width + 2, Math.Max(t.Height, i.Height)); break;
            }
            return new Size(s.Width + 8 + item.Padding.Horizontal, s.Height + 6 + item.Padding.Vertical);
        }
    }
}
