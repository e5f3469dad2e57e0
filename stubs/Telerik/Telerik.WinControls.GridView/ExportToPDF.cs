// Stands in for Telerik UI for WinForms' grid export to PDF: lays the grid's shown rows and columns
// out as a table on pages of the set size, raising HTMLCellFormatting for each cell so a handler can
// edit its CSS styles, and hands the drawing to PDFsharp. Right-to-left text is shaped (joined
// letters) and put in visual order, in a font that has the Arabic-script glyphs (DejaVu Sans).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Telerik.WinControls.UI.Export.HTML;

namespace Telerik.WinControls.UI.Export
{
    /// <summary>The document title and the page size in millimetres (A4 portrait unless set).</summary>
    public class PdfExportSettings
    {
        public PdfExportSettings()
        {
            PageWidth = 210;
            PageHeight = 297;
        }

        public string Title { get; set; }
        public float PageWidth { get; set; }
        public float PageHeight { get; set; }
    }

    public class ExportToPDF
    {
        const double Margin = 28.35; // 10 mm
        readonly RadGridView grid;
        readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();
        bool rtl;

        static ExportToPDF()
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontResolver();
        }

        public ExportToPDF(RadGridView radGridView)
        {
            grid = radGridView;
            PdfExportSettings = new PdfExportSettings();
        }

        public PdfExportSettings PdfExportSettings { get; private set; }
        public bool FitToPageWidth { get; set; }
        public bool ExportVisualSettings { get; set; }
        public HiddenOption HiddenColumnOption { get; set; }
        /// <summary>No summary rows are made by this grid, so every option exports the same rows.</summary>
        public SummariesOption SummariesExportOption { get; set; }
        public event HTMLCellFormattingEventHandler HTMLCellFormatting;

        public void RunExport(string fileName)
        {
            List<GridViewDataColumn> columns = ExportGrid.Columns(grid, HiddenColumnOption);
            rtl = grid.RightToLeft == RightToLeft.Yes;
            var document = new PdfDocument();
            document.Info.Title = PdfExportSettings.Title ?? "";
            double pageWidth = XUnit.FromMillimeter(PdfExportSettings.PageWidth).Point;
            double pageHeight = XUnit.FromMillimeter(PdfExportSettings.PageHeight).Point;
            double[] widths = columns.Select(c => Math.Max(c.Width, 20) * 0.75).ToArray();
            double total = widths.Sum(), room = pageWidth - 2 * Margin;
            if (total > 0 && (FitToPageWidth || total > room)) widths = widths.Select(w => w * room / total).ToArray();
            double rowHeight = grid.Font.SizeInPoints * 2.2;
            XGraphics g = null;
            double y = 0;
            var headerCells = columns.Select(c => Cell(c.HeaderText, typeof(GridViewTableHeaderRowInfo), -1, c, true)).ToList();
            foreach (GridViewRowInfo row in new GridViewRowInfo[] { null }.Concat(ExportGrid.Rows(grid)))
            {
                if (g == null || y + rowHeight > pageHeight - Margin)
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromPoint(pageWidth);
                    page.Height = XUnit.FromPoint(pageHeight);
                    if (g != null) g.Dispose();
                    g = XGraphics.FromPdfPage(page);
                    y = Margin;
                    DrawRow(g, headerCells, widths, y, rowHeight, pageWidth);
                    y += rowHeight;
                    if (row == null) continue;
                }
                var group = row as GridViewGroupRowInfo;
                List<HTMLCellElement> cells = group != null
                    ? new List<HTMLCellElement> { Cell(group.HeaderText, row.GetType(), -1, null, true) }
                    : columns.Select(c => Cell(c is GridViewImageColumn ? "" : c.FormatValue(row.GetValue(c)), row.GetType(), row.Index, c, false)).ToList();
                DrawRow(g, cells, group != null ? new[] { widths.Sum() } : widths, y, rowHeight, pageWidth);
                y += rowHeight;
            }
            g.Dispose();
            document.Save(fileName);
        }

        HTMLCellElement Cell(string text, Type rowType, int rowIndex, GridViewDataColumn column, bool bold)
        {
            var cell = new HTMLCellElement(text);
            cell.Styles.Add("font-family", grid.Font.Name);
            cell.Styles.Add("font-size", grid.Font.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt");
            if (bold) cell.Styles.Add("font-weight", "bold");
            // When ExportVisualSettings is set, this only paints the header cells in one fixed
            // system colour; the library's export also carries over the fonts, fore colours and
            // back colours the grid shows for every cell.
            if (rowType == typeof(GridViewTableHeaderRowInfo) && ExportVisualSettings)
                cell.Styles.Add("background-color", ColorTranslator.ToHtml(SystemColors.ControlLight));
            if (column != null && rowType != typeof(GridViewTableHeaderRowInfo))
            {
                int align = (int)column.TextAlignment;
                string side = (align & 0x222) != 0 ? "center" : ((align & 0x444) != 0) != rtl ? "right" : "left";
                cell.Styles.Add("text-align", side);
            }
            if (HTMLCellFormatting != null)
                HTMLCellFormatting(this, new HTMLCellFormattingEventArgs(cell, rowType, rowIndex, column == null ? -1 : grid.Columns.IndexOf(column)));
            return cell;
        }

        void DrawRow(XGraphics g, IList<HTMLCellElement> cells, IList<double> widths, double y, double height, double pageWidth)
        {
            double x = rtl ? pageWidth - Margin : Margin;
            for (int i = 0; i < cells.Count; i++)
            {
                if (rtl) x -= widths[i];
                var rect = new XRect(x, y, widths[i], height);
                if (!rtl) x += widths[i];
                HTMLCellElement cell = cells[i];
                string value;
                // Only background-color, color, text-align and the font-family, font-size and
                // font-weight styles are read from a cell. Any other CSS a handler adds, such as
                // borders or padding, is dropped here. Telerik's export lays the cells out as HTML
                // and applies those styles.
                if (cell.Styles.TryGetValue("background-color", out value)) g.DrawRectangle(new XSolidBrush(Xc(value)), rect);
                g.DrawRectangle(new XPen(XColors.Gray, 0.5), rect);
                string text = RtlText.Visual(cell.Value);
                string align;
                if (!cell.Styles.TryGetValue("text-align", out align)) align = rtl ? "right" : "left";
                var format = new XStringFormat
                {
                    LineAlignment = XLineAlignment.Center,
                    Alignment = align == "center" ? XStringAlignment.Center : align == "right" ? XStringAlignment.Far : XStringAlignment.Near
                };
                g.Save();
                g.IntersectClip(rect);
                g.DrawString(text, Font(cell.Styles), new XSolidBrush(cell.Styles.TryGetValue("color", out value) ? Xc(value) : XColors.Black),
                    new XRect(rect.X + 2, rect.Y, rect.Width - 4, rect.Height), format);
                g.Restore();
            }
        }

        static XColor Xc(string html)
        {
            Color c = ColorTranslator.FromHtml(html);
            return XColor.FromArgb(c.A, c.R, c.G, c.B);
        }

        XFont Font(Dictionary<string, string> styles)
        {
            string family, size, weight;
            styles.TryGetValue("font-family", out family);
            styles.TryGetValue("font-size", out size);
            styles.TryGetValue("font-weight", out weight);
            double points;
            if (!double.TryParse((size ?? "").Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out points)) points = 8.25;
            string key = family + "|" + points + "|" + weight;
            XFont font;
            if (!fonts.TryGetValue(key, out font))
                fonts.Add(key, font = new XFont(family ?? "Tahoma", points, weight == "bold" ? XFontStyleEx.Bold : XFontStyleEx.Regular,
                    new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.EmbedCompleteFontFile)));
            return font;
        }

        /// <summary>
        /// Gives PDFsharp every family in DejaVu Sans (Debian's fonts-dejavu-core), whose glyphs cover
        /// Latin and the Arabic and Persian letters with their joined forms; Tahoma where no DejaVu is.
        /// </summary>
        sealed class FontResolver : IFontResolver
        {
            static readonly string[] Folders = { "/usr/share/fonts/truetype/dejavu", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                // familyName and italic are ignored, so every face is DejaVu Sans, bold or
                // regular. As a result, a font-family set by an HTMLCellFormatting handler changes
                // only the cache key in Font, not the drawn letters. Telerik's export draws the
                // family that the style names.
                return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                foreach (string name in new[] { faceName, faceName.EndsWith("Bold") ? "tahomabd" : "tahoma" })
                    foreach (string folder in Folders)
                    {
                        string path = Path.Combine(folder, name + ".ttf");
                        if (File.Exists(path)) return File.ReadAllBytes(path);
                    }
                throw new FileNotFoundException("No font for the PDF export (Debian: fonts-dejavu-core)", faceName + ".ttf");
            }
        }
    }

    /// <summary>
    /// Prepares right-to-left text for a renderer that draws glyphs left to right as given: joins
    /// Arabic and Persian letters into their presentation forms and puts the runs in visual order.
    /// </summary>
    static class RtlText
    {
        // Joining of U+0621..U+064A: U none, R joins to the right only, D both sides, C tatweel, _ unassigned here.
        const string Joining = "URRRRDRDRDDDDDRRRRDDDDDDDD_____CDDDDDDDRRD";
        static readonly Dictionary<char, KeyValuePair<char, char>> Forms = new Dictionary<char, KeyValuePair<char, char>>();

        static RtlText()
        {
            int form = 0xFE80;
            for (int i = 0; i < Joining.Length; i++)
            {
                char type = Joining[i];
                if (type == '_' || type == 'C') continue;
                Forms.Add((char)(0x0621 + i), new KeyValuePair<char, char>(type, (char)form));
                form += type == 'U' ? 1 : type == 'R' ? 2 : 4;
            }
            Forms.Add('\u067E', new KeyValuePair<char, char>('D', '\uFB56'));
            Forms.Add('\u0686', new KeyValuePair<char, char>('D', '\uFB7A'));
            Forms.Add('\u0698', new KeyValuePair<char, char>('R', '\uFB8A'));
            Forms.Add('\u06A9', new KeyValuePair<char, char>('D', '\uFB8E'));
            Forms.Add('\u06AF', new KeyValuePair<char, char>('D', '\uFB92'));
            Forms.Add('\u06CC', new KeyValuePair<char, char>('D', '\uFBFC'));
        }

        static bool IsRtl(char c)
        {
            return !char.IsDigit(c) && (c >= '\u0590' && c <= '\u08FF' || c >= '\uFB1D' && c <= '\uFDFF' || c >= '\uFE70' && c <= '\uFEFF');
        }

        static bool Transparent(char c) { return c >= '\u064B' && c <= '\u065F' || c == '\u0670'; }

        static char Type(string s, int i)
        {
            if (i < 0 || i >= s.Length) return 'U';
            if (s[i] == '\u0640') return 'C';
            KeyValuePair<char, char> f;
            return Forms.TryGetValue(s[i], out f) ? f.Key : 'U';
        }

        static string Shape(string s)
        {
            var b = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                KeyValuePair<char, char> f;
                if (s[i] == '\u200C') continue;
                if (!Forms.TryGetValue(s[i], out f)) { b.Append(s[i]); continue; }
                int p = i - 1, n = i + 1;
                while (p >= 0 && Transparent(s[p])) p--;
                while (n < s.Length && Transparent(s[n])) n++;
                bool before = Type(s, p) == 'D' || Type(s, p) == 'C';
                bool after = f.Key == 'D' && "DRC".IndexOf(Type(s, n)) >= 0;
                int lamAlef = s[i] == '\u0644' && n < s.Length ? "\u0622\u0623\u0625\u0627".IndexOf(s[n]) : -1;
                if (lamAlef >= 0)
                {
                    b.Append((char)(0xFEF5 + 2 * lamAlef + (before ? 1 : 0)));
                    i = n;
                    continue;
                }
                int offset = f.Key != 'D' ? (before ? 1 : 0) : before && after ? 3 : before ? 1 : after ? 2 : 0;
                b.Append((char)(f.Value + offset));
            }
            return b.ToString();
        }

        /// <summary>The text as drawn from left to right: shaped, runs reversed, left-to-right runs kept.</summary>
        internal static string Visual(string text)
        {
            if (string.IsNullOrEmpty(text) || !text.Any(IsRtl)) return text ?? "";
            string s = Shape(text);
            var runs = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                int j = i;
                if (char.IsLetterOrDigit(s[i]) && !IsRtl(s[i]))
                {
                    int last = i;
                    for (; j < s.Length && !IsRtl(s[j]); j++) if (char.IsLetterOrDigit(s[j])) last = j;
                    runs.Add(s.Substring(i, last - i + 1));
                    i = last + 1;
                    continue;
                }
                while (j < s.Length && (IsRtl(s[j]) || !char.IsLetterOrDigit(s[j]))) j++;
                char[] rtl = s.Substring(i, j - i).Reverse().Select(c => c == '(' ? ')' : c == ')' ? '(' : c == '[' ? ']' : c == ']' ? '[' : c).ToArray();
                runs.Add(new string(rtl));
                i = j;
            }
            runs.Reverse();
            return string.Concat(runs);
        }
    }
}

namespace Telerik.WinControls.UI.Export.HTML
{
    public delegate void HTMLCellFormattingEventHandler(object sender, HTMLCellFormattingEventArgs e);

    public class HTMLCellFormattingEventArgs : EventArgs
    {
        public HTMLCellFormattingEventArgs(HTMLCellElement cell, Type rowType, int rowIndex, int columnIndex)
        {
            HTMLCellElement = cell;
            GridRowInfoType = rowType;
            GridRowIndex = rowIndex;
            GridColumnIndex = columnIndex;
        }

        public HTMLCellElement HTMLCellElement { get; private set; }
        public Type GridRowInfoType { get; private set; }
        public int GridRowIndex { get; private set; }
        /// <summary>The column's index in the grid's Columns; -1 for a group header.</summary>
        public int GridColumnIndex { get; private set; }
    }

    /// <summary>A cell of the exported table: its text and its CSS styles by name.</summary>
    public class HTMLCellElement
    {
        public HTMLCellElement(string value)
        {
            Value = value;
            Styles = new Dictionary<string, string>();
        }

        public string Value { get; set; }
        public Dictionary<string, string> Styles { get; private set; }
    }
}
