// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls: the element tree (RadElement,
// VisualElement, RadItem, RootRadElement), RadControl and the enums the program uses. Elements are
// plain objects; those that show something own a Windows Forms control (HostControl) that their
// container lays out.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>Collapsed hides an element and gives its place away; Hidden hides it and keeps its place.</summary>
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum ClickMode { Release, Press, Hover }

    public enum RadDropDownStyle { DropDown, DropDownList }

    [Flags]
    public enum ValueResetFlags { None = 0, Local = 1, Style = 2, Animation = 4, Inherited = 8, All = 15 }

    /// <summary>Names an element property for <see cref="RadElement.ResetValue"/>.</summary>
    public sealed class RadProperty
    {
        public RadProperty(string name) { Name = name; }
        public string Name { get; private set; }
    }

    /// <summary>Links the elements of a control to the control.</summary>
    public class ElementTree
    {
        public ElementTree(Control control)
        {
            Control = control;
            RootElement = new RootRadElement { OwnerTree = this };
        }
        public Control Control { get; private set; }
        public RootRadElement RootElement { get; private set; }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        readonly RadElement owner;
        public RadElementCollection(RadElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadElement item)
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

    public class RadElement
    {
        string text = "";
        ElementVisibility visibility;
        Padding margin, padding;
        Size minSize, maxSize;
        bool enabled = true;

        public RadElement() { Children = new RadElementCollection(this); }

        public string Name { get; set; }
        public string Class { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public ContentAlignment Alignment { get; set; }
        /// <summary>
        /// StretchHorizontally, StretchVertically, Alignment and ZIndex only store a value in this
        /// stub, and no layout reads them, while Telerik's element layout sizes, aligns and orders
        /// elements by them.
        /// </summary>
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public int ZIndex { get; set; }
        public virtual Size Size { get; set; }
        public string ToolTipText { get { return tip; } set { tip = value; OnPropertyChanged("ToolTipText"); } }
        string tip;

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; OnPropertyChanged("Text"); }
        }
        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnPropertyChanged("Visibility"); }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnPropertyChanged("Enabled"); }
        }
        public Padding Margin { get { return margin; } set { margin = value; OnPropertyChanged("Margin"); } }
        public Padding Padding { get { return padding; } set { padding = value; OnPropertyChanged("Padding"); } }
        public Size MinSize { get { return minSize; } set { minSize = value; OnPropertyChanged("MinSize"); } }
        public Size MaxSize { get { return maxSize; } set { maxSize = value; OnPropertyChanged("MaxSize"); } }

        public RadElement Parent { get; internal set; }
        public RadElementCollection Children { get; private set; }
        /// <summary>The tree of the control that shows the element: its own if set, else its parent's.</summary>
        public virtual ElementTree ElementTree
        {
            get { return tree ?? (Parent == null ? null : Parent.ElementTree); }
            set { tree = value; }
        }
        ElementTree tree;

        /// <summary>
        /// This does nothing in this stub, unlike Telerik, where ResetValue clears the property's
        /// value from the sources named by the flags.
        /// </summary>
        public virtual void ResetValue(RadProperty property, ValueResetFlags flags) { }

        /// <summary>Called after any property of the element changed.</summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "Visibility" && Parent != null) Parent.OnChildrenChanged();
        }

        /// <summary>Called when an item or child was added or removed, or a child's visibility changed.</summary>
        protected internal virtual void OnChildrenChanged()
        {
            if (Parent != null) Parent.OnChildrenChanged();
            else if (ElementTree != null && ElementTree.Control != null) ElementTree.Control.PerformLayout();
        }

        /// <summary>The Windows Forms control that shows this element, or null.</summary>
        internal virtual Control HostControl { get { return null; } }

        /// <summary>The size its HostControl asks for, within MinSize and MaxSize.</summary>
        internal Size PreferredHostSize()
        {
            Control c = HostControl;
            if (c == null) return Size.Empty;
            Size s = c is ElementPanel ? c.GetPreferredSize(Size.Empty) : PreferredSize(c);
            if (MinSize.Width > 0) s.Width = Math.Max(s.Width, MinSize.Width);
            if (MinSize.Height > 0) s.Height = Math.Max(s.Height, MinSize.Height);
            if (MaxSize.Width > 0) s.Width = Math.Min(s.Width, MaxSize.Width);
            if (MaxSize.Height > 0) s.Height = Math.Min(s.Height, MaxSize.Height);
            return s;
        }

        internal virtual Size PreferredSize(Control c)
        {
            Size t = TextRenderer.MeasureText(c.Text.Length == 0 ? " " : c.Text, c.Font);
            return new Size(t.Width + 10, t.Height + 8);
        }
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty FontProperty = new RadProperty("Font");
        Font font;
        Color foreColor, backColor;

        /// <summary>Null means the font of the control that shows the element.</summary>
        public virtual Font Font
        {
            get
            {
                if (font != null) return font;
                var p = Parent as VisualElement;
                if (p != null) return p.Font;
                return ElementTree != null && ElementTree.Control != null ? ElementTree.Control.Font : Control.DefaultFont;
            }
            set { font = value; OnPropertyChanged("Font"); }
        }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnPropertyChanged("ForeColor"); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnPropertyChanged("BackColor"); } }

        internal Font OwnFont { get { return font; } }

        /// <summary>
        /// Only FontProperty is reset here and the flags are ignored, so other properties keep
        /// their value, while Telerik resets any property.
        /// </summary>
        public override void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (property == FontProperty) Font = null;
        }
    }

    public class RadItem : VisualElement
    {
        Image image;
        ContentAlignment imageAlignment = ContentAlignment.MiddleCenter, textAlignment = ContentAlignment.MiddleCenter;
        TextImageRelation relation = TextImageRelation.Overlay;

        public event EventHandler Click;

        public Image Image { get { return image; } set { image = value; OnPropertyChanged("Image"); } }
        public ContentAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; OnPropertyChanged("ImageAlignment"); } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; OnPropertyChanged("TextAlignment"); } }
        public TextImageRelation TextImageRelation { get { return relation; } set { relation = value; OnPropertyChanged("TextImageRelation"); } }

        public void PerformClick() { OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }
    }

    /// <summary>The root of a control's elements: ElementTree.Control is the control.</summary>
    public class RootRadElement : RadElement
    {
        internal ElementTree OwnerTree { get { return ElementTree; } set { ElementTree = value; } }
        /// <summary>
        /// ApplyShapeToControl, AutoToolTip, CanFocus, AngleTransform, FlipText and TextOrientation
        /// only store a value in this stub, while Telerik applies them to how the control is drawn
        /// and behaves.
        /// </summary>
        public bool ApplyShapeToControl { get; set; }
        public bool AutoToolTip { get; set; }
        public bool CanFocus { get; set; }
        public float AngleTransform { get; set; }
        public bool FlipText { get; set; }
        public Orientation TextOrientation { get; set; }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            var c = OwnerTree == null ? null : OwnerTree.Control as RadControl;
            if (c != null) c.OnRootElementChanged(propertyName);
        }
    }

    /// <summary>Base of the Rad* controls: a Windows Forms control with an element tree and a theme name.</summary>
    public class RadControl : ScrollableControl, ISupportInitialize
    {
        string themeName = "";

        public RadControl()
        {
            ElementTree = new ElementTree(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementTree ElementTree { get; private set; }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public bool AllowShowFocusCues { get; set; }
        public bool EnableTheming { get; set; }

        /// <summary>The theme's colours apply once a theme of this name was created (see Telerik.WinControls.Themes).</summary>
        public string ThemeName
        {
            get { return themeName; }
            set { themeName = value ?? ""; Invalidate(true); }
        }

        public override Color BackColor
        {
            get
            {
                Color? c = ownBack ? (Color?)null : ThemeRegistry.BackColor(themeName);
                return c ?? base.BackColor;
            }
            set { ownBack = !value.IsEmpty; base.BackColor = value; }
        }
        bool ownBack;

        public RadElement GetChildAt(int index) { return RootElement.Children[index]; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { PerformLayout(); }

        internal protected virtual void OnRootElementChanged(string propertyName)
        {
            if (propertyName == "ToolTipText" && RootElement.ToolTipText != null)
            {
                foreach (Control c in Controls) Tips.SetToolTip(c, RootElement.ToolTipText);
                Tips.SetToolTip(this, RootElement.ToolTipText);
            }
        }

        internal static readonly ToolTip Tips = new ToolTip();
    }

    /// <summary>The themes created so far, by name (Telerik.WinControls.Themes adds them).</summary>
    internal static class ThemeRegistry
    {
        static readonly Dictionary<string, Color> themes = new Dictionary<string, Color>();
        internal static void Register(string name, Color back) { lock (themes) themes[name] = back; }
        internal static Color? BackColor(string name)
        {
            Color c;
            lock (themes) return name != null && themes.TryGetValue(name, out c) ? c : (Color?)null;
        }
    }

    /// <summary>Lays out the host controls of elements in a row or a column, right to left when the
    /// control is right to left; collapsed elements take no place, hidden ones keep theirs.</summary>
    internal class ElementPanel : Panel
    {
        readonly List<RadElement> elements = new List<RadElement>();
        public Orientation Orientation = Orientation.Horizontal;
        /// <summary>Items take the panel's full height (row) or width (column).</summary>
        public bool Stretch = true;
        public int Gap = 2;

        public ElementPanel() { Margin = Padding.Empty; }

        public void SetElements(IEnumerable<RadElement> items)
        {
            var list = new List<RadElement>();
            foreach (RadElement e in items) if (e.HostControl != null) list.Add(e);
            if (list.Count == elements.Count && list.TrueForAll(e => elements[list.IndexOf(e)] == e)) { PerformLayout(); return; }
            SuspendLayout();
            elements.Clear();
            Controls.Clear();
            foreach (RadElement e in list)
            {
                elements.Add(e);
                Controls.Add(e.HostControl);
            }
            ResumeLayout(true);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int along = 0, across = 0;
            foreach (RadElement e in elements)
            {
                if (e.Visibility == ElementVisibility.Collapsed) continue;
                Size s = e.PreferredHostSize();
                s = new Size(s.Width + e.Margin.Horizontal, s.Height + e.Margin.Vertical);
                if (Orientation == Orientation.Horizontal) { along += s.Width + Gap; across = Math.Max(across, s.Height); }
                else { along += s.Height + Gap; across = Math.Max(across, s.Width); }
            }
            Size r = Orientation == Orientation.Horizontal ? new Size(along, across) : new Size(across, along);
            return new Size(r.Width + Padding.Horizontal, r.Height + Padding.Vertical);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bool rtl = RightToLeft == RightToLeft.Yes;
            Rectangle area = DisplayRectangle;
            area = new Rectangle(area.X + Padding.Left, area.Y + Padding.Top, area.Width - Padding.Horizontal, area.Height - Padding.Vertical);
            int pos = 0;
            foreach (RadElement e in elements)
            {
                Control c = e.HostControl;
                bool show = e.Visibility == ElementVisibility.Visible;
                if (c.Visible != show) c.Visible = show;
                if (e.Visibility == ElementVisibility.Collapsed) continue;
                Size s = e.PreferredHostSize();
                Padding m = e.Margin;
                if (Orientation == Orientation.Horizontal)
                {
                    int h = Stretch ? area.Height - m.Vertical : Math.Min(s.Height, area.Height);
                    if (e.MaxSize.Height > 0) h = Math.Min(h, e.MaxSize.Height);
                    int x = rtl ? area.Right - pos - m.Right - s.Width : area.X + pos + m.Left;
                    int y = area.Y + m.Top + (Stretch ? 0 : (area.Height - m.Vertical - h) / 2);
                    c.SetBounds(x, y, s.Width, Math.Max(h, 1));
                    pos += s.Width + m.Horizontal + Gap;
                }
                else
                {
                    int w = Stretch ? area.Width - m.Horizontal : Math.Min(s.Width, area.Width);
                    int x = rtl ? area.Right - m.Right - w : area.X + m.Left;
                    c.SetBounds(x, area.Y + pos + m.Top, Math.Max(w, 1), s.Height);
                    pos += s.Height + m.Vertical + Gap;
                }
            }
        }
    }
}
