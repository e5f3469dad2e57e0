using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ElectronicArchive.BLL;
using Telerik.WinControls.UI;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class ExportTests
    {
        static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        // frmMain's Excel and PDF buttons: cExport finds the grid under the active document and
        // writes what it shows to the file the save dialog names.
        [Fact]
        public void Export_WritesTheGridToExcelAndPdf()
        {
            var form = new Form();
            var panel = new Panel();
            var grid = new RadGridView();
            panel.Controls.Add(grid);
            form.Controls.Add(panel);
            var table = new DataTable();
            table.Columns.Add("NumDossier");
            table.Columns.Add("NameDetail");
            table.Columns.Add("Amount", typeof(int));
            table.Rows.Add("1001", "سند", 12500);
            table.Rows.Add("1002", "نقشه", 7);
            grid.DataSource = table;
            string folder = Path.Combine(Path.GetTempPath(), "ea-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            string xls = Path.Combine(folder, "List.xls");
            Run(() => new cExport().Export(form, "Excel"), xls);
            XDocument book = Load(xls);
            var rows = book.Descendants(Ss + "Row").Select(r => r.Descendants(Ss + "Data").Select(d => d.Value).ToList()).ToList();
            Assert.Equal(new[] { "List" }, rows[0]);
            Assert.Equal(new[] { "1001", "سند", "12500" }, rows[2]);
            Assert.Equal(new[] { "1002", "نقشه", "7" }, rows[3]);

            string pdf = Path.Combine(folder, "List.PDF");
            Run(() => new cExport().Export(form, "PDF"), pdf);
            string text = PdfText(pdf);
            foreach (string value in new[] { "1001", "1002", "سند", "نقشه", "12500", "7" })
                Assert.Contains(value, text);
        }

        /// <summary>Runs an export, naming the file in its save dialog and closing its message.</summary>
        static void Run(Action export, string fileName)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    ComboBox name = Find<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*"));
                    if (name != null)
                    {
                        name.Text = fileName;
                        Find<Button>(f).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                    else if (f.GetType().Name.Contains("MessageBox")) f.Close();
                }
            };
            timer.Start();
            try { export(); }
            // Mono opens no document through the shell: Process.Start on the written file is
            // refused ("Access denied") once the export is done.
            catch (Win32Exception) { }
            finally { timer.Dispose(); }
        }

        static System.Collections.Generic.IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }

        /// <summary>The Excel export runs on its own thread: waits until the file is whole.</summary>
        static XDocument Load(string path)
        {
            for (int i = 0; ; i++)
            {
                try { return XDocument.Load(path); }
                catch (Exception) when (i < 100) { Thread.Sleep(100); }
            }
        }

        static string PdfText(string path)
        {
            var start = new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + path + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process p = Process.Start(start))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text.Normalize(NormalizationForm.FormKC);
            }
        }
    }
}
