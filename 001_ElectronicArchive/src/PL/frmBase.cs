using System.Windows.Forms;

namespace ElectronicArchive.PL
{
    /// <summary>
    /// The base of the program's forms: Persian, right to left, centred, with no window buttons,
    /// icon or taskbar entry unless a derived form turns them back on.
    /// </summary>
    public partial class frmBase : Form
    {
        public frmBase()
        {
            InitializeComponent();
        }
    }
}
