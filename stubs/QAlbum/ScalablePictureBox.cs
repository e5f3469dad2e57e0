// Stand-in for the ScalablePictureBox control (namespace QAlbum): a picture that first fits the
// control; while its PictureBox is enabled (zoom mode) a click enlarges it and a right click shrinks
// it, while it is disabled (move mode) dragging moves the enlarged picture.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QAlbum
{
    public class ScalablePictureBox : UserControl
    {
        readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        float zoom; // 0: the picture fits the control
        Point drag;

        public ScalablePictureBox()
        {
            AutoScroll = true;
            Controls.Add(picture);
            picture.MouseDown += (s, e) => Zoom(e.Button == MouseButtons.Right ? 0.8f : 1.25f);
            picture.EnabledChanged += (s, e) => Cursor = picture.Enabled ? Cursors.Default : Cursors.Hand;
        }

        /// <summary>The picture's surface: enabled it zooms where it is clicked, disabled it lets the drag move it.</summary>
        public Control PictureBox { get { return picture; } }

        public Image Picture
        {
            get { return picture.Image; }
            set { picture.Image = value; zoom = 0; Place(); }
        }

        void Zoom(float factor)
        {
            if (picture.Image == null) return;
            if (zoom == 0) zoom = Math.Min((float)ClientSize.Width / picture.Image.Width, (float)ClientSize.Height / picture.Image.Height);
            zoom *= factor;
            Place();
        }

        void Place()
        {
            Size size = ClientSize;
            if (zoom > 0 && picture.Image != null)
                size = new Size(Math.Max(size.Width, (int)(picture.Image.Width * zoom)), Math.Max(size.Height, (int)(picture.Image.Height * zoom)));
            picture.Bounds = new Rectangle(AutoScrollPosition, size);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Place();
        }

        // The mouse over the disabled picture reaches this control.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            drag = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left) return;
            AutoScrollPosition = new Point(drag.X - e.X - AutoScrollPosition.X, drag.Y - e.Y - AutoScrollPosition.Y);
            drag = e.Location;
        }
    }
}
