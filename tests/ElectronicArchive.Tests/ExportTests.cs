using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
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

            // The success message comes once the file is whole.
            string xls = Path.Combine(folder, "List.xls"), written = null;
            Assert.Equal(new[] { "ایجاد گزارش با موفقیت انجام شد" }, Run(() => new cExport().Export(form, "Excel"), xls, () => written = File.Exists(xls) ? File.ReadAllText(xls) : ""));
            XDocument book = XDocument.Parse(written);
            var rows = book.Descendants(Ss + "Row").Select(r => r.Descendants(Ss + "Data").Select(d => d.Value).ToList()).ToList();
            Assert.Equal(new[] { "List" }, rows[0]);
            Assert.Equal(new[] { "1001", "سند", "12500" }, rows[2]);
            Assert.Equal(new[] { "1002", "نقشه", "7" }, rows[3]);

            string pdf = Path.Combine(folder, "List.PDF");
            Run(() => new cExport().Export(form, "PDF"), pdf);
            string text = PdfText(pdf);
            foreach (string value in new[] { "1001", "1002", "سند", "نقشه", "12500", "7" })
                Assert.Contains(value, text);

            // A path that may not be written: the export's own error is shown, and no success.
            Assert.NotEqual("ایجاد گزارش با موفقیت انجام شد", Assert.Single(Run(() => new cExport().Export(form, "Excel"), "/sys/List.xls")));
        }

        /// <summary>
        /// Runs an export, naming the file in its save dialog and closing its messages (onMessage runs as each
        /// shows); returns their texts. The forms are answered on their own threads: the Excel export's error
        /// shows on its thread while the export waits for it.
        /// </summary>
        static List<string> Run(Action export, string fileName, Action onMessage = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new System.Threading.Timer(_ =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.IsHandleCreated && f.Visible && seen.Add(f))
                        f.BeginInvoke((Action)(() =>
                        {
                            ComboBox name = Find<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*"));
                            if (name != null)
                            {
                                name.Text = fileName;
                                Find<Button>(f).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                            }
                            else if (f.GetType().Name.Contains("MessageBox"))
                            {
                                if (onMessage != null) onMessage();
                                // Mono's message box draws its text, which it keeps in this field.
                                lock (messages) messages.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                                f.Close();
                            }
                        }));
            }, null, 20, 20);
            try { export(); }
            // Mono opens no document through the shell: Process.Start on the written file is
            // refused ("Access denied") once the export is done.
            catch (Win32Exception) { }
            finally { timer.Dispose(); }
            return messages;
        }

        static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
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
