/*
 * Reads the image path that frmShdSearchFile shares through its static PathImage, then the zoom
 * button enables the inner picture box and the move button disables it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// Shows the picture at frmShdSearchFile.PathImage on the whole screen, with zoom and move; Esc closes it.
    /// </summary>
    public partial class frmShdFullScreen : frmBase
    {
        public frmShdFullScreen()
        {
            InitializeComponent();
        }

        private void frmShdFullScreen_Load(object sender, EventArgs e)
        {
            try
            {
                // Copying into a new Bitmap lets the stream close here, since an image from
                // Image.FromStream needs its stream kept open.
                using (FileStream ObjFileStream = new FileStream(frmShdSearchFile.PathImage, FileMode.Open, FileAccess.Read))
                    scalablePictureBox1.Picture = new Bitmap(Image.FromStream(ObjFileStream));
            }
            catch (Exception ex)
            {
                // A missing path or unreadable file is only reported; the form stays open with no
                // picture.
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.Enabled = true;
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            scalablePictureBox1.PictureBox.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmShdFullScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form catch Esc even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
