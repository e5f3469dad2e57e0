// Stand-in for Telerik UI for WinForms: RadForm and RadRibbonForm (Telerik.WinControls.UI), plain
// Windows Forms forms with a root element and a theme name.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RadForm() { ElementTree = new ElementTree(this); }
        public ElementTree ElementTree { get; private set; }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public string ThemeName { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>The window of a RadRibbonBar: the ribbon docks at its top, the status strip at its bottom.</summary>
    public class RadRibbonForm : RadForm
    {
    }
}
