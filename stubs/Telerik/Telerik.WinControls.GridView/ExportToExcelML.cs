// Stands in for Telerik UI for WinForms' grid export to ExcelML: writes the grid's shown rows and
// columns as an Excel 2003 XML spreadsheet, raising ExcelTableCreated (where a handler adds a custom
// row) and ExcelCellFormatting (where a handler sets a cell's style).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI.Export.ExcelML;

namespace Telerik.WinControls.UI.Export
{
    public enum SummariesOption { ExportAll, DoNotExport }
    public enum HiddenOption { DoNotExport, ExportAlways }
    public enum DisplayFormatType { None, GeneralDate, ShortDate, LongDate }

    /// <summary>What both exporters take from a grid: its columns and its shown rows, groups included.</summary>
    static class ExportGrid
    {
        internal static List<GridViewDataColumn> Columns(RadGridView grid, HiddenOption hidden)
        {
            return grid.Columns.Where(c => c.IsVisible || hidden == HiddenOption.ExportAlways).ToList();
        }

        internal static List<GridViewRowInfo> Rows(RadGridView grid)
        {
            return grid.MasterTemplate.View.Where(r => !(r is GridViewFilteringRowInfo)).ToList();
        }
    }

    public class ExportToExcelML
    {
        readonly RadGridView grid;
        int columnCount;

        public ExportToExcelML(RadGridView radGridView) { grid = radGridView; }

        public bool ExportVisualSettings { get; set; }
        public HiddenOption HiddenColumnOption { get; set; }
        public event ExcelCellFormattingEventHandler ExcelCellFormatting;
        public event ExcelTableCreatedEventHandler ExcelTableCreated;

        /// <summary>
        /// Everything goes to one worksheet named Sheet1, and ExcelTableCreated is raised once with
        /// sheet index 0. This stub has no SheetName or SheetMaxRows, whereas Telerik's exporter
        /// names the sheet and spreads long data over further sheets.
        /// </summary>
        public void RunExport(string fileName)
        {
            List<GridViewDataColumn> columns = ExportGrid.Columns(grid, HiddenColumnOption);
            columnCount = columns.Count;
            var table = new ExcelTableElement();
            if (ExcelTableCreated != null) ExcelTableCreated(this, new ExcelTableCreatedEventArgs(table, 0));
            var header = new ExcelRowElement();
            for (int i = 0; i < columns.Count; i++)
                header.Cells.Add(Cell(columns[i].HeaderText, typeof(GridViewTableHeaderRowInfo), -1, columns[i], true));
            table.Rows.Add(header);
            // Only the master template's shown rows are written, and never summary rows.
            // SummariesOption is declared, but nothing here reads it.
            foreach (GridViewRowInfo row in ExportGrid.Rows(grid))
            {
                var line = new ExcelRowElement();
                var group = row as GridViewGroupRowInfo;
                if (group != null)
                {
                    ExcelCellElement cell = Cell(group.HeaderText, row.GetType(), -1, null, true);
                    cell.MergeAcross = Math.Max(0, columns.Count - 1);
                    line.Cells.Add(cell);
                }
                else
                    foreach (GridViewDataColumn c in columns)
                        line.Cells.Add(Cell(c is GridViewImageColumn ? null : row.GetValue(c), row.GetType(), row.Index, c, false));
                table.Rows.Add(line);
            }
            table.Write(fileName, columns.Select(c => c.Width * 0.75), grid.RightToLeft == RightToLeft.Yes);
        }

        /// <summary>Adds a row of the given values and height; its style is returned for the caller to set.</summary>
        public SingleStyleElement AddCustomExcelRow(ExcelTableElement table, int height, params object[] values)
        {
            var style = new SingleStyleElement();
            var row = new ExcelRowElement { Height = height };
            for (int i = 0; i < values.Length; i++)
                row.Cells.Add(new ExcelCellElement(values[i], style) { MergeAcross = i == values.Length - 1 ? Math.Max(0, columnCount - values.Length) : 0 });
            table.Rows.Add(row);
            return style;
        }

        ExcelCellElement Cell(object value, Type rowType, int rowIndex, GridViewDataColumn column, bool header)
        {
            var style = new SingleStyleElement();
            // ExportVisualSettings here only makes header cells bold on a ControlLight fill.
            // Telerik's exporter carries the grid's own fonts, colors and alignment into the cell
            // styles.
            if (header && ExportVisualSettings)
            {
                style.FontStyle.Bold = true;
                style.InteriorStyle.Color = SystemColors.ControlLight;
                style.InteriorStyle.Pattern = InteriorPatternType.Solid;
            }
            var cell = new ExcelCellElement(value, style);
            if (ExcelCellFormatting != null)
                ExcelCellFormatting(this, new ExcelCellFormattingEventArgs(cell, style, rowType, rowIndex, column == null ? -1 : grid.Columns.IndexOf(column)));
            return cell;
        }
    }
}

namespace Telerik.WinControls.UI.Export.ExcelML
{
    public enum DataType { Number, String, DateTime, Boolean }
    public enum HorizontalAlignmentType { Automatic, Left, Center, Right }
    public enum VerticalAlignmentType { Automatic, Top, Center, Bottom }
    public enum InteriorPatternType { None, Solid }

    public delegate void ExcelCellFormattingEventHandler(object sender, ExcelCellFormattingEventArgs e);
    public delegate void ExcelTableCreatedEventHandler(object sender, ExcelTableCreatedEventArgs e);

    public class ExcelCellFormattingEventArgs : EventArgs
    {
        public ExcelCellFormattingEventArgs(ExcelCellElement cell, SingleStyleElement style, Type rowType, int rowIndex, int columnIndex)
        {
            ExcelCellElement = cell;
            ExcelStyleElement = style;
            GridRowInfoType = rowType;
            GridRowIndex = rowIndex;
            GridColumnIndex = columnIndex;
        }

        public ExcelCellElement ExcelCellElement { get; private set; }
        public SingleStyleElement ExcelStyleElement { get; private set; }
        public Type GridRowInfoType { get; private set; }
        public int GridRowIndex { get; private set; }
        public int GridColumnIndex { get; private set; }
    }

    public class ExcelTableCreatedEventArgs : EventArgs
    {
        public ExcelTableCreatedEventArgs(ExcelTableElement table, int sheetIndex)
        {
            ExcelTableElement = table;
            SheetIndex = sheetIndex;
        }

        public ExcelTableElement ExcelTableElement { get; private set; }
        public int SheetIndex { get; private set; }
    }

    /// <summary>The sheet's table: its rows, written out as SpreadsheetML.</summary>
    public class ExcelTableElement
    {
        const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        internal readonly List<ExcelRowElement> Rows = new List<ExcelRowElement>();

        internal void Write(string fileName, IEnumerable<double> columnWidths, bool rightToLeft)
        {
            var styles = new Dictionary<string, string>();
            foreach (ExcelCellElement cell in Rows.SelectMany(r => r.Cells))
            {
                string body = cell.Style.Body();
                if (!styles.TryGetValue(body, out cell.StyleId)) styles.Add(body, cell.StyleId = "s" + (styles.Count + 1));
            }
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", Ss);
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                w.WriteStartElement("Styles", Ss);
                foreach (KeyValuePair<string, string> s in styles)
                {
                    w.WriteStartElement("Style", Ss);
                    w.WriteAttributeString("ID", Ss, s.Value);
                    w.WriteRaw(s.Key);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Worksheet", Ss);
                w.WriteAttributeString("Name", Ss, "Sheet1");
                if (rightToLeft) w.WriteAttributeString("RightToLeft", Ss, "1");
                w.WriteStartElement("Table", Ss);
                foreach (double width in columnWidths)
                {
                    w.WriteStartElement("Column", Ss);
                    w.WriteAttributeString("Width", Ss, width.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                foreach (ExcelRowElement row in Rows)
                {
                    w.WriteStartElement("Row", Ss);
                    if (row.Height > 0) w.WriteAttributeString("Height", Ss, row.Height.ToString(CultureInfo.InvariantCulture));
                    foreach (ExcelCellElement cell in row.Cells) cell.Write(w);
                    w.WriteEndElement();
                }
                w.WriteEndDocument();
            }
        }
    }

    class ExcelRowElement
    {
        internal readonly List<ExcelCellElement> Cells = new List<ExcelCellElement>();
        internal int Height;
    }

    public class ExcelCellElement
    {
        internal readonly SingleStyleElement Style;
        internal string StyleId;
        internal int MergeAcross;

        internal ExcelCellElement(object value, SingleStyleElement style)
        {
            Data = new CellData(value);
            Style = style;
        }

        public CellData Data { get; private set; }

        internal void Write(XmlWriter w)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            w.WriteStartElement("Cell", ss);
            w.WriteAttributeString("StyleID", ss, StyleId);
            if (MergeAcross > 0) w.WriteAttributeString("MergeAcross", ss, MergeAcross.ToString(CultureInfo.InvariantCulture));
            w.WriteStartElement("Data", ss);
            w.WriteAttributeString("Type", ss, Data.DataType.ToString());
            w.WriteString(Data.Text());
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }

    /// <summary>A cell's value and the spreadsheet type that its .NET type gives it.</summary>
    public class CellData
    {
        internal CellData(object value)
        {
            DataItem = value is DBNull ? null : value;
            DataType = DataItem is DateTime ? DataType.DateTime : DataItem is bool ? DataType.Boolean
                : DataItem != null && (DataItem.GetType().IsPrimitive && !(DataItem is char) || DataItem is decimal) ? DataType.Number : DataType.String;
        }

        public object DataItem { get; set; }
        public DataType DataType { get; set; }

        internal string Text()
        {
            switch (DataType)
            {
                case DataType.DateTime: return ((DateTime)DataItem).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                case DataType.Boolean: return (bool)DataItem ? "1" : "0";
                case DataType.Number: return Convert.ToString(DataItem, CultureInfo.InvariantCulture);
                default: return Convert.ToString(DataItem, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>A cell style: alignment, fill, font and number format.</summary>
    public class SingleStyleElement
    {
        public SingleStyleElement()
        {
            AlignmentElement = new AlignmentElement();
            InteriorStyle = new InteriorStyleElement();
            FontStyle = new FontStyleElement();
            NumberFormat = new NumberFormatElement();
        }

        public AlignmentElement AlignmentElement { get; private set; }
        public InteriorStyleElement InteriorStyle { get; private set; }
        public FontStyleElement FontStyle { get; private set; }
        public NumberFormatElement NumberFormat { get; private set; }

        /// <summary>The style's child elements as SpreadsheetML.</summary>
        internal string Body()
        {
            var b = new StringBuilder();
            if (AlignmentElement.HorizontalAlignment != HorizontalAlignmentType.Automatic || AlignmentElement.VerticalAlignment != VerticalAlignmentType.Automatic)
                b.AppendFormat("<Alignment ss:Horizontal=\"{0}\" ss:Vertical=\"{1}\"/>", AlignmentElement.HorizontalAlignment, AlignmentElement.VerticalAlignment);
            if (FontStyle.Size > 0 || FontStyle.Bold)
                b.Append("<Font").Append(FontStyle.Size > 0 ? " ss:Size=\"" + FontStyle.Size + "\"" : "").Append(FontStyle.Bold ? " ss:Bold=\"1\"" : "").Append("/>");
            if (InteriorStyle.Pattern != InteriorPatternType.None)
                b.AppendFormat("<Interior ss:Color=\"#{0:X2}{1:X2}{2:X2}\" ss:Pattern=\"{3}\"/>", InteriorStyle.Color.R, InteriorStyle.Color.G, InteriorStyle.Color.B, InteriorStyle.Pattern);
            if (NumberFormat.FormatType != DisplayFormatType.None)
                b.AppendFormat("<NumberFormat ss:Format=\"{0}\"/>", Regex.Replace(NumberFormat.FormatType.ToString(), "(?<=[a-z])(?=[A-Z])", " "));
            return b.ToString();
        }
    }

    public class AlignmentElement
    {
        public HorizontalAlignmentType HorizontalAlignment { get; set; }
        public VerticalAlignmentType VerticalAlignment { get; set; }
    }

    public class InteriorStyleElement
    {
        public Color Color { get; set; }
        public InteriorPatternType Pattern { get; set; }
    }

    public class FontStyleElement
    {
        public int Size { get; set; }
        public bool Bold { get; set; }
    }

    public class NumberFormatElement
    {
        public DisplayFormatType FormatType { get; set; }
    }
}
