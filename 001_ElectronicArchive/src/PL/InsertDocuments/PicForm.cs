using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.PL;
using ElectronicArchive.PL.InsertDocuments;

namespace TwainGui
{
    /// <summary>
    /// One page in frmIndScan's dock. Its button files the page as a .jpg into the archive under
    /// the dossier and section that frmIndScan's statics hold, as cCopyFile files an imported page
    /// (root\dossier\dossier+section\number.jpg with its tblFiles row).
    /// </summary>
    public partial class PicForm : Form
    {
        /// <summary>
        /// An empty (white) A4 page.
        /// </summary>
        public PicForm()
        {
            InitializeComponent();
            Bitmap ObjPage = new Bitmap(827, 1169);
            ObjPage.SetResolution(100, 100);
            using (Graphics ObjGraphics = Graphics.FromImage(ObjPage))
                ObjGraphics.Clear(Color.White);
            picPage.Image = ObjPage;
        }

        /// <summary>
        /// A scanned page: a packed 24-bit DIB (BITMAPINFOHEADER, then the rows, bottom-up when the
        /// height is positive) in memory that this form frees.
        /// </summary>
        public PicForm(IntPtr hbitmap)
        {
            InitializeComponent();
            int[] Header = new int[10];
            Marshal.Copy(hbitmap, Header, 0, Header.Length);
            int IntWidth = Header[1], IntHeight = Math.Abs(Header[2]), IntStride = (IntWidth * 3 + 3) & ~3;
            Bitmap ObjPage = new Bitmap(IntWidth, IntHeight, PixelFormat.Format24bppRgb);
            BitmapData ObjData = ObjPage.LockBits(new Rectangle(0, 0, IntWidth, IntHeight), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] Row = new byte[IntStride];
            for (int y = 0; y < IntHeight; y++)
            {
                Marshal.Copy(hbitmap + Header[0] + (Header[2] > 0 ? IntHeight - 1 - y : y) * IntStride, Row, 0, IntStride);
                Marshal.Copy(Row, 0, ObjData.Scan0 + y * ObjData.Stride, IntWidth * 3);
            }
            ObjPage.UnlockBits(ObjData);
            if (Header[6] > 0 && Header[7] > 0)
                ObjPage.SetResolution(Header[6] * 0.0254f, Header[7] * 0.0254f);
            Marshal.FreeHGlobal(hbitmap);
            picPage.Image = ObjPage;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (frmIndScan.IdDosseir == string.Empty)
            {
                new frmMessage("شماره پرونده را وارد کنید و دوباره اسکن کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            string StrTemp = Path.GetTempFileName();
            picPage.Image.Save(StrTemp, ImageFormat.Jpeg);
            cFileDialog.StrExtensionFile = ".jpg";
            new cCopyFile().AddFile(frmIndScan.IdDosseir, frmIndScan.FolderValue, StrTemp);
            File.Delete(StrTemp);
            btnSave.Enabled = false;
            if (!frmMessage.ChkMessage)
                new frmMessage("صفحه در " + frmIndScan.FolderSelectedText + " پرونده " + frmIndScan.IdDosseir + " ذخیره شد", "تایید", "تایید", "g").ShowDialog();
        }
    }
}
