// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.UI: the ribbon (RadRibbonBar,
// RibbonTab, RadRibbonBarGroup, RadRibbonBarButtonGroup) and the status strip, shown with Windows
// Forms controls: a top row with the start menu button, the quick-access items and the title, a row
// of tab headers, and the selected tab's groups of buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Builds the ribbon out of nested panels. RadRibbonBar stacks three parts: a top row (start
    /// button, quick-access row, title), the tab strip's row of headers, and a content panel that
    /// holds every tab's groups panel and shows only the selected one. A header click sets
    /// RadTabStripElement.SelectedTab, which calls RadRibbonBar.ShowTab. OnLayout keeps a visible
    /// tab selected and grows a top-docked bar to fit the tallest tab.
    /// </summary>
    public enum ApplicationMenuStyle { ApplicationMenu, BackstageView }

    public enum RadStatusBarLayoutStyle { Stack, Overflow }

    public class RadRibbonBar : RadControl
    {
        readonly Panel top = new Panel { Dock = DockStyle.Top, Height = 26 };
        readonly Panel content = new Panel { Dock = DockStyle.Fill };
        readonly Button start = new Button { Dock = DockStyle.Left, Width = 40, FlatStyle = FlatStyle.Flat, Text = "\u2630" };
        readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, UseMnemonic = false };
        readonly ItemsElement quickAccess = new ItemsElement { Stretch = false };
        bool building = true;

        public RadRibbonBar()
        {
            RibbonBarElement = new RadRibbonBarElement(this);
            RootElement.Children.Add(RibbonBarElement);
            RootElement.Children.Add(quickAccess);
            ExitButton = new RadMenuButtonItem { Text = "Exit" };
            OptionsButton = new RadMenuButtonItem { Text = "Options", Visibility = ElementVisibility.Collapsed };
            StartMenuItems = new RadItemOwnerCollection(RibbonBarElement);
            start.FlatAppearance.BorderSize = 0;
            start.Click += (s, e) => ShowStartMenu();
            Control qa = quickAccess.HostControl;
            qa.Dock = DockStyle.Left;
            top.Controls.AddRange(new Control[] { title, qa, start });
            Control strip = RibbonBarElement.TabStripElement.HostControl;
            strip.Dock = DockStyle.Top;
            strip.Height = 24;
            Controls.AddRange(new Control[] { content, strip, top });
            Dock = DockStyle.Top;
            Size = new Size(300, 150);
            building = false;
        }

        public RadRibbonBarElement RibbonBarElement { get; private set; }
        public RadItemOwnerCollection CommandTabs { get { return RibbonBarElement.TabStripElement.Items; } }
        public RadItemOwnerCollection QuickAccessToolBarItems { get { return quickAccess.Items; } }
        public RadItemOwnerCollection StartMenuItems { get; private set; }
        public RadMenuButtonItem ExitButton { get; private set; }
        public RadMenuButtonItem OptionsButton { get; private set; }
        public Image StartButtonImage
        {
            get { return start.Image; }
            set { start.Image = value; start.Text = value == null ? "\u2630" : ""; }
        }
        /// <summary>
        /// ApplicationMenuStyle, CloseButton, EnableKeyMap, ShowExpandButton and ShowItemToolTips
        /// are only stored in this stub, so the start button always opens a plain drop-down menu
        /// and no key tips appear. In Telerik, BackstageView opens a full backstage page and
        /// EnableKeyMap shows key tips.
        /// </summary>
        public ApplicationMenuStyle ApplicationMenuStyle { get; set; }
        public bool CloseButton { get; set; }
        public bool EnableKeyMap { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowItemToolTips { get; set; }

        public override string Text { get { return base.Text; } set { base.Text = value; title.Text = value; } }

        /// <summary>The start menu: its items, then Exit, which closes the window.</summary>
        void ShowStartMenu()
        {
            ContextMenuStrip menu = RadMenuItem.Menu(StartMenuItems, this);
            if (ExitButton.Visibility == ElementVisibility.Visible)
            {
                if (menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(ExitButton.Text, null, (s, e) => { ExitButton.PerformClick(); Form f = FindForm(); if (f != null) f.Close(); });
            }
            menu.Show(start, new Point(0, start.Height));
        }

        /// <summary>Shows the selected tab's groups.</summary>
        internal void ShowTab(RibbonTab tab)
        {
            foreach (RadItem i in CommandTabs)
            {
                var t = (RibbonTab)i;
                Panel p = t.ContentPanel;
                if (p.Parent != content) { p.Dock = DockStyle.Fill; content.Controls.Add(p); }
                p.Visible = t == tab;
                t.SetSelected(t == tab);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!building) e.Control.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            Control qa = quickAccess.HostControl;
            qa.Width = qa.GetPreferredSize(Size.Empty).Width;
            start.Dock = qa.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Right : DockStyle.Left;
            RibbonBarElement.TabStripElement.EnsureSelection();
            int need = top.Height + RibbonBarElement.TabStripElement.HostControl.Height
                + CommandTabs.Select(t => ((RibbonTab)t).ContentPanel.GetPreferredSize(Size.Empty).Height).DefaultIfEmpty(0).Max();
            if (Dock == DockStyle.Top && Height < need) Height = need;
            base.OnLayout(e);
        }
    }

    /// <summary>The ribbon's element: holds the tab strip.</summary>
    public class RadRibbonBarElement : RadItem
    {
        internal RadRibbonBarElement(RadRibbonBar owner)
        {
            TabStripElement = new RadTabStripElement(owner);
            Children.Add(TabStripElement);
        }
        public RadTabStripElement TabStripElement { get; private set; }
        protected internal override void OnChildrenChanged() { }
    }

    /// <summary>The row of tab headers of a ribbon; SelectedTab is the tab whose groups show.</summary>
    public class RadTabStripElement : RadItem
    {
        readonly RadRibbonBar owner;
        readonly ElementPanel strip = new ElementPanel { Gap = 0 };
        RadItem selected;

        internal RadTabStripElement(RadRibbonBar owner)
        {
            this.owner = owner;
            Items = new RadItemOwnerCollection(this);
        }

        public RadItemOwnerCollection Items { get; private set; }
        internal override Control HostControl { get { return strip; } }

        public RadItem SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (RibbonTab t in Items) t.SetSelected(t == value);
                owner.ShowTab(value as RibbonTab);
            }
        }

        /// <summary>Keeps a visible tab selected.</summary>
        internal void EnsureSelection()
        {
            if (selected != null && Items.Contains(selected) && selected.Visibility == ElementVisibility.Visible) return;
            RadItem first = Items.FirstOrDefault(t => ((RibbonTab)t).IsSelected && t.Visibility == ElementVisibility.Visible)
                ?? Items.FirstOrDefault(t => t.Visibility == ElementVisibility.Visible);
            if (first != null || selected != null) SelectedTab = first;
        }

        protected internal override void OnChildrenChanged()
        {
            strip.SetElements(Items.Cast<RadElement>());
            owner.PerformLayout();
        }
    }

    public class RibbonTab : RadItem
    {
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat };
        readonly ElementPanel groups = new ElementPanel { Padding = new Padding(2) };
        bool isSelected;

        public RibbonTab()
        {
            Items = new RadItemOwnerCollection(this);
            Header.FlatAppearance.BorderSize = 0;
            Header.Click += (s, e) => { Strip.SelectedTab = this; OnClick(e); };
        }

        public RadItemOwnerCollection Items { get; private set; }
        /// <summary>The panel that shows the tab's groups.</summary>
        public Panel ContentPanel { get { return groups; } }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                if (value && Strip != null) Strip.SelectedTab = this;
            }
        }
        /// <summary>Marks the tab selected or not; the selected tab's header is light and bold.</summary>
        internal void SetSelected(bool value)
        {
            isSelected = value;
            Header.BackColor = value ? SystemColors.ControlLightLight : Color.Transparent;
            Header.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular);
        }

        RadTabStripElement Strip { get { return Parent as RadTabStripElement; } }
        internal override Control HostControl { get { return Header; } }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            ItemHost.Sync(this, Header);
            SetSelected(isSelected);
        }

        protected internal override void OnChildrenChanged()
        {
            groups.SetElements(Items.Cast<RadElement>());
        }

        internal override Size PreferredSize(Control c)
        {
            Size t = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, new Font(Font, FontStyle.Bold));
            return new Size(t.Width + 20, 24);
        }
    }

    /// <summary>A group of a ribbon tab: its items in a row above its caption.</summary>
    public class RadRibbonBarGroup : RadItem
    {
        readonly Panel box = new GroupPanel();
        readonly ElementPanel row = new ElementPanel { Dock = DockStyle.Fill };
        readonly Label caption = new Label { Dock = DockStyle.Bottom, Height = 17, TextAlign = ContentAlignment.MiddleCenter, UseMnemonic = false };

        public RadRibbonBarGroup()
        {
            Items = new RadItemOwnerCollection(this);
            box.Controls.Add(row);
            box.Controls.Add(caption);
        }

        public RadItemOwnerCollection Items { get; private set; }
        internal override Control HostControl { get { return box; } }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            caption.Text = Text;
            box.Font = OwnFont;
            box.Name = Name ?? "";
        }

        protected internal override void OnChildrenChanged()
        {
            row.SetElements(Items.Cast<RadElement>());
            base.OnChildrenChanged();
        }

        internal override Size PreferredSize(Control c)
        {
            Size r = row.GetPreferredSize(Size.Empty);
            int w = Math.Max(r.Width, TextRenderer.MeasureText(Text, caption.Font).Width + 8);
            return new Size(w + box.Padding.Horizontal + 2, r.Height + caption.Height + box.Padding.Vertical);
        }

        /// <summary>Draws the group's frame.</summary>
        class GroupPanel : Panel
        {
            public GroupPanel() { Padding = new Padding(2); ResizeRedraw = true; }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    /// <summary>Items of a ribbon group stacked in a column (Vertical) or a row.</summary>
    public class RadRibbonBarButtonGroup : RadItem
    {
        readonly ElementPanel panel = new ElementPanel { Stretch = true, Gap = 1 };

        public RadRibbonBarButtonGroup() { Items = new RadItemOwnerCollection(this); }

        public RadItemOwnerCollection Items { get; private set; }
        public Orientation Orientation { get { return panel.Orientation; } set { panel.Orientation = value; panel.PerformLayout(); } }
        public bool ShowBackColor { get; set; }
        public bool ShowBorder { get; set; }
        internal override Control HostControl { get { return panel; } }

        protected internal override void OnChildrenChanged()
        {
            panel.SetElements(Items.Cast<RadElement>());
            base.OnChildrenChanged();
        }
    }

    /// <summary>A button of the start menu (the ribbon's Exit and Options).</summary>
    public class RadMenuButtonItem : RadItem
    {
        public RadMenuButtonItem() { ButtonElement = new RadButtonElement(); }
        public RadButtonElement ButtonElement { get; private set; }
    }

    /// <summary>The status strip: its items in a row at the window's bottom.</summary>
    public class RadStatusStrip : RadControl
    {
        readonly ItemsElement items = new ItemsElement();
        readonly Dictionary<RadElement, bool> springs = new Dictionary<RadElement, bool>();

        public RadStatusStrip()
        {
            RootElement.Children.Add(items);
            Control c = items.HostControl;
            c.Dock = DockStyle.Fill;
            c.Padding = new Padding(2);
            Controls.Add(c);
            Dock = DockStyle.Bottom;
            Height = 26;
        }

        public RadItemOwnerCollection Items { get { return items.Items; } }
        public RadStatusBarLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// The value is only recorded in a dictionary that nothing reads, so a spring item keeps
        /// its preferred width. In Telerik a spring item stretches to take the strip's free space.
        /// </summary>
        public void SetSpring(RadElement item, bool value) { springs[item] = value; }
    }

    /// <summary>A plain row of items (status strip, quick-access bar).</summary>
    class ItemsElement : RadItem
    {
        readonly ElementPanel panel = new ElementPanel();
        public ItemsElement() { Items = new RadItemOwnerCollection(this); }
        public RadItemOwnerCollection Items { get; private set; }
        public bool Stretch { get { return panel.Stretch; } set { panel.Stretch = value; } }
        internal override Control HostControl { get { return panel; } }
        protected internal override void OnChildrenChanged()
        {
            panel.SetElements(Items.Cast<RadElement>());
            base.OnChildrenChanged();
        }
    }
}
