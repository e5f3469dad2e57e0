using System;
using System.Windows.Forms;

namespace ElectronicArchive.PL
{
    /// <summary>
    /// The program's message box: a text, one button, a caption and an icon by kind ("e" error,
    /// "W" warning, "g" success, in either case).
    /// </summary>
    public partial class frmMessage : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set when the user asks that success messages are not shown again.
        /// </summary>
        public static bool ChkMessage = false;

        public frmMessage(string StrText, string StrButton, string StrCaption)
            : this(StrText, StrButton, StrCaption, "g")
        {
        }

        public frmMessage(string StrText, string StrButton, string StrCaption, string StrKind)
        {
            InitializeComponent();
            lblText.Text = StrText;
            btnOk.Text = StrButton;
            this.Text = StrCaption;
            switch (StrKind.ToLower())
            {
                case "e":
                    picIcon.Image = Properties.Resources.ErrorEA;
                    break;
                case "w":
                    picIcon.Image = Properties.Resources.WarningEA;
                    break;
                default:
                    picIcon.Image = Properties.Resources.GoodEA;
                    chkNotShow.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Shows the message modally; called from a worker thread, it shows on the main window's
        /// thread.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            Form ObjOwner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (ObjOwner != null && ObjOwner.InvokeRequired)
                return (DialogResult)ObjOwner.Invoke(new Func<DialogResult>(() => base.ShowDialog()));
            return base.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (chkNotShow.Visible) ChkMessage = chkNotShow.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
