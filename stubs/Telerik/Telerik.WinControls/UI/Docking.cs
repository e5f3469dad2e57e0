// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.UI.Docking: RadDock used as an
// MDI host. With AutoDetectMdiChildren, every form given the dock's window as MdiParent is taken out of
// the MDI client and shown, borderless and filling, in a HostWindow: a tab of the main
// DocumentContainer. ActiveWindow is the HostWindow of the selected tab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Docking
{
    public enum DockWindowInsertOrder { Default, InFront, ToBack }
    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill }

    public delegate void DockWindowEventHandler(object sender, DockWindowEventArgs e);

    public class DockWindowEventArgs : EventArgs
    {
        public DockWindowEventArgs(DockWindow dockWindow) { DockWindow = dockWindow; }
        public DockWindow DockWindow { get; private set; }
    }

    /// <summary>A window of the dock: a tab of a DocumentContainer.</summary>
    public class DockWindow : TabPage
    {
        public DockWindow() { UseVisualStyleBackColor = false; }
    }

    /// <summary>The dock window that holds an MDI child form (in its Controls).</summary>
    public class HostWindow : DockWindow
    {
        public HostWindow(Form form)
        {
            MdiChild = form;
            Text = form.Text;
            Name = form.Name;
            form.TextChanged += (s, e) => Text = form.Text;
        }
        public Form MdiChild { get; private set; }
    }

    public class DocumentManager
    {
        public DockWindowInsertOrder DocumentInsertOrder { get; set; }
    }

    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
    }

    /// <summary>The tabbed area where the documents show; its button closes the selected one.</summary>
    public class DocumentContainer : RadControl
    {
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        readonly Button close = new Button { Text = "\u00d7", Size = new Size(20, 20), FlatStyle = FlatStyle.Flat, Visible = false, TabStop = false };

        public DocumentContainer()
        {
            SizeInfo = new SplitPanelSizeInfo();
            Controls.Add(close);
            Controls.Add(Tabs);
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) =>
            {
                var w = Tabs.SelectedTab as HostWindow;
                if (w != null) w.MdiChild.Close();
            };
            Tabs.ControlAdded += (s, e) => Relayout();
            Tabs.ControlRemoved += (s, e) => Relayout();
        }

        public SplitPanelSizeInfo SizeInfo { get; private set; }
        public int SplitterWidth { get; set; }

        void Relayout()
        {
            close.Visible = Tabs.TabCount > 0;
            close.Location = new Point(Width - close.Width - 2, 0);
            close.BringToFront();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }
    }

    public class RadDock : RadControl
    {
        readonly List<Form> pending = new List<Form>();
        Form hostForm;
        MdiClient client;
        DocumentContainer main;

        public RadDock()
        {
            DocumentManager = new DocumentManager();
            MainDocumentContainer = new DocumentContainer();
        }

        public event DockWindowEventHandler DockWindowAdded;

        public bool AutoDetectMdiChildren { get; set; }
        public DocumentManager DocumentManager { get; private set; }
        public bool IsCleanUpTarget { get; set; }
        public bool ShowToolCloseButton { get; set; }
        public int SplitterWidth { get; set; }

        public DocumentContainer MainDocumentContainer
        {
            get { return main; }
            set
            {
                if (main != null && main != value && main.Parent == this) { Controls.Remove(main); main.Dispose(); }
                main = value;
                main.Dock = DockStyle.Fill;
                if (main.Parent != this) Controls.Add(main);
            }
        }

        /// <summary>The window of the selected document, or null when none is open.</summary>
        public DockWindow ActiveWindow
        {
            get { TakePending(); return main.Tabs.SelectedTab as DockWindow; }
        }

        public void ActivateWindow(DockWindow window)
        {
            if (window != null && window.Parent == main.Tabs) main.Tabs.SelectedTab = window;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form f = FindForm();
            if (f == hostForm) return;
            if (hostForm != null) hostForm.ControlAdded -= FormControlAdded;
            hostForm = f;
            if (f == null) return;
            f.ControlAdded += FormControlAdded;
            foreach (Control c in f.Controls) Hook(c as MdiClient);
        }

        void FormControlAdded(object sender, ControlEventArgs e) { Hook(e.Control as MdiClient); }

        void Hook(MdiClient c)
        {
            if (c == null || c == client) return;
            client = c;
            c.Visible = false;
            c.ControlAdded += (s, e) =>
            {
                var child = e.Control as Form;
                if (child == null || !AutoDetectMdiChildren) return;
                // A document fills its tab; a maximized MDI child is shown at once, before it can be moved.
                child.WindowState = FormWindowState.Normal;
                pending.Add(child);
                if (IsHandleCreated) BeginInvoke((Action)TakePending);
            };
        }

        /// <summary>Moves the MDI children that came since the last call into documents.</summary>
        void TakePending()
        {
            while (pending.Count > 0)
            {
                Form f = pending[0];
                pending.RemoveAt(0);
                if (!f.IsDisposed && f.MdiParent != null) DockForm(f);
            }
        }

        void DockForm(Form f)
        {
            var w = new HostWindow(f);
            bool shown = f.Visible;
            f.MdiParent = null;
            DropMdiHandlers(f);
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            // The window takes its size in the tabs first, so the form's anchored controls never shrink to nothing.
            main.Tabs.TabPages.Add(w);
            f.Dock = DockStyle.Fill;
            w.Controls.Add(f);
            if (shown) f.Visible = true;
            // A closed form is disposed (Mono raises no FormClosed for a form that is not top-level).
            f.Disposed += (s, e) => { if (!w.IsDisposed) { main.Tabs.TabPages.Remove(w); w.Dispose(); } };
            if (DockWindowAdded != null) DockWindowAdded(this, new DockWindowEventArgs(w));
        }

        /// <summary>Mono leaves its MDI window manager's handlers on a form after MdiParent is cleared,
        /// and they fail on the null MdiParent at the next resize or close: remove them.</summary>
        static void DropMdiHandlers(Form f)
        {
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f, null);
            for (Type t = f.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo k in t.GetFields(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (k.FieldType != typeof(object)) continue;
                    object key = k.GetValue(null);
                    Delegate d = key == null ? null : events[key];
                    if (d == null) continue;
                    foreach (Delegate h in d.GetInvocationList())
                        if (h.Target != null && h.Target.GetType().Name.EndsWith("WindowManager")) events.RemoveHandler(key, h);
                }
        }
    }
}
