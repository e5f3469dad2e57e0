// Stand-in for the TWAIN scanner library (TwainLib): there is no scanner here. It is one plain
// device whose pages are the image files (by name) of the folder that the appSettings key
// "TwainPages" or the variable TWAIN_PAGES names, else one blank A4 page. After Acquire it reports
// through the first message that the loop hands over without a window, and TransferPictures hands
// each page over as a packed 24-bit DIB (BITMAPINFOHEADER, then the rows bottom-up) in memory from
// Marshal.AllocHGlobal, which the receiver frees.
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TwainLib
{
    public enum TwainCommand { Not = -1, Null = 0, TransferReady = 1, CloseRequest = 2, CloseOk = 3, DeviceEvent = 4 }

    public class Twain
    {
        static readonly string[] PageFiles = { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tif", ".tiff" };
        IntPtr hwnd;
        bool acquiring;

        /// <summary>The colour depth of the primary screen, in bits per pixel.</summary>
        public static int ScreenBitDepth
        {
            get { return Screen.PrimaryScreen.BitsPerPixel; }
        }

        /// <summary>The window whose message loop the device reports through.</summary>
        public void Init(IntPtr hwndp) { hwnd = hwndp; }

        /// <summary>Chooses the source: this device is the only one.</summary>
        public void Select() { }

        /// <summary>Starts a scan; the pages are ready at once.</summary>
        public void Acquire() { acquiring = hwnd != IntPtr.Zero; }

        /// <summary>Claims the device's message: TransferReady after Acquire, else Not.</summary>
        public TwainCommand PassMessage(ref Message m)
        {
            if (!acquiring || m.HWnd != IntPtr.Zero) return TwainCommand.Not;
            acquiring = false;
            return TwainCommand.TransferReady;
        }

        /// <summary>The scanned pages as DIB handles (IntPtr).</summary>
        public ArrayList TransferPictures()
        {
            ArrayList pics = new ArrayList();
            string folder = ConfigurationManager.AppSettings["TwainPages"] ?? Environment.GetEnvironmentVariable("TWAIN_PAGES");
            string[] files = string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? new string[0]
                : Directory.GetFiles(folder).Where(f => PageFiles.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f).ToArray();
            foreach (string file in files)
                using (Image page = Image.FromFile(file))
                    pics.Add(ToDib(page));
            if (pics.Count == 0)
                using (Bitmap blank = new Bitmap(827, 1169))
                {
                    blank.SetResolution(100, 100);
                    using (Graphics g = Graphics.FromImage(blank)) g.Clear(Color.White);
                    pics.Add(ToDib(blank));
                }
            return pics;
        }

        /// <summary>Ends the scan.</summary>
        public void CloseSrc() { acquiring = false; }

        static IntPtr ToDib(Image page)
        {
            int w = page.Width, h = page.Height, stride = (w * 3 + 3) & ~3;
            IntPtr dib = Marshal.AllocHGlobal(40 + stride * h);
            int[] header = { 40, w, h, 1 | 24 << 16, 0, stride * h,
                (int)(page.HorizontalResolution / 0.0254), (int)(page.VerticalResolution / 0.0254), 0, 0 };
            Marshal.Copy(header, 0, dib, header.Length);
            using (Bitmap rgb = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(rgb)) g.DrawImage(page, new Rectangle(0, 0, w, h));
                BitmapData data = rgb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[stride];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, Math.Min(stride, Math.Abs(data.Stride)));
                    Marshal.Copy(row, 0, dib + 40 + (h - 1 - y) * stride, stride);
                }
                rgb.UnlockBits(data);
            }
            return dib;
        }
    }
}
