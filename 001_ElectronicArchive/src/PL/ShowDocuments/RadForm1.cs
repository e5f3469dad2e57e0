using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// The AutoCAD drawing viewer. No DWG renderer is at hand, so it draws what the file tells without
    /// one: its name and the drawing format's version code (the file's first six characters, e.g. AC1015).
    /// </summary>
    public partial class RadForm1 : Telerik.WinControls.UI.RadForm
    {
        private string StrFilePath;
        private string StrVersion = "";

        public RadForm1(string filePath)
        {
            InitializeComponent();
            StrFilePath = filePath;
            try
            {
                byte[] ObjHeader = new byte[6];
                using (FileStream ObjFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    ObjFileStream.Read(ObjHeader, 0, 6);
                StrVersion = Encoding.ASCII.GetString(ObjHeader);
            }
            catch (Exception)
            {
            }
        }

        private void pnlDrawing_Paint(object sender, PaintEventArgs e)
        {
            string StrText = StrFilePath.Substring(StrFilePath.LastIndexOfAny(new[] { '\\', '/' }) + 1) + "\n" + StrVersion;
            TextRenderer.DrawText(e.Graphics, StrText, pnlDrawing.Font, pnlDrawing.ClientRectangle, pnlDrawing.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
