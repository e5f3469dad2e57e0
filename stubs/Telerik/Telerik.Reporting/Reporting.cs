// Stand-in for Telerik Reporting (Telerik.Reporting) and its Windows Forms viewer
// (Telerik.ReportViewer.WinForms.ReportViewer): a report is a titled list of items, and the viewer
// shows them as lines of text, the title first.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.Reporting
{
    public interface IReportDocument
    {
        string DocumentName { get; }
        IList<object> Items { get; }
    }

    public class Report : Component, IReportDocument
    {
        readonly List<object> items = new List<object>();
        public string DocumentName { get; set; }
        /// <summary>What the report shows, in order; each item shows as its text.</summary>
        public IList<object> Items { get { return items; } }
    }
}

namespace Telerik.ReportViewer.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportViewer : UserControl
    {
        readonly TextBox page = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };

        public ReportViewer() { Controls.Add(page); }

        public Telerik.Reporting.IReportDocument Report { get; set; }
        public ZoomMode ZoomMode { get; set; }

        /// <summary>Renders the report that is set now.</summary>
        public void RefreshReport()
        {
            if (Report == null) { page.Text = ""; return; }
            var lines = new List<string> { Report.DocumentName ?? "" };
            lines.AddRange(Report.Items.Select(i => i == null ? "" : i.ToString()));
            page.Lines = lines.ToArray();
        }
    }
}
