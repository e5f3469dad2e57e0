/*
 * A frmBase form that docks a Telerik ReportViewer over the whole window with right-to-left
 * layout; on Load it creates an rptActivation report, attaches it to the viewer and refreshes the
 * viewer to display it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElectronicArchive.PL;

namespace ElectronicArchive.RPT
{
    public class frmReport : frmBase
    {
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.reportViewer1.Size = new System.Drawing.Size(661, 530);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ZoomMode = Telerik.ReportViewer.WinForms.ZoomMode.PageWidth;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 530);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmReport";
            this.RightToLeftLayout = true;
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Text = "چاپ";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.ResumeLayout(false);
        }

        public frmReport()
        {
            InitializeComponent();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            // Instantiate the report.
            Telerik.Reporting.IReportDocument report = new rptActivation();
            
            // The report has to be assigned before RefreshReport, because the refresh renders
            // whatever report the viewer holds at that moment.
            reportViewer1.Report = report;

            // Populate the report.
            reportViewer1.RefreshReport();
        }    
    }
}
