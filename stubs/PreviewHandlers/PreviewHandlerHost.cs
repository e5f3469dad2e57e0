// Stand-in for the PreviewHandlerHost control (namespace PreviewHandlers), which hosts the shell's
// preview handler of a file: there are no preview handlers here, so it shows the file's name.
using System.Drawing;
using System.Windows.Forms;

namespace PreviewHandlers
{
    public class PreviewHandlerHost : Control
    {
        string file = "";

        public PreviewHandlerHost()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
        }

        /// <summary>Shows the file at the path (with '\' or '/').</summary>
        public void Open(string path)
        {
            file = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, file, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
