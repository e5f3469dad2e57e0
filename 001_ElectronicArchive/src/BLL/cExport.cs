/*
 * Exports the first grid found inside a given control to an Excel or PDF file that the user picks,
 * then opens that file. Export walks the control tree with FindRadGridView and hands the grid to a
 * fresh cExport instance for the chosen format. An empty returned path means the dialog was
 * cancelled or the export failed. The Excel path stores the grid and title in instance fields,
 * runs the Telerik ExcelML exporter on a worker thread and waits for it, while event handlers add
 * a title row and date formatting. The PDF path runs its exporter on the calling thread, styling
 * cells through a formatting handler.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Telerik.WinControls.UI.Export;

namespace ElectronicArchive.BLL
{
    class cExport
    {

        /// <summary>
        /// Title text for the custom header row that exporter_ExcelTableCreated writes into the
        /// first worksheet; FunExportExcel sets it before the worker thread starts.
        /// </summary>
        public string _NameTable = string.Empty;
        public RadGridView _NameRadGridView;
        /// <summary>
        /// Holds the search result across the recursive FindRadGridView calls; once set on this
        /// instance it is never cleared.
        /// </summary>
        private Control ObjFindControl = null;
        /// <summary>
        /// Set by the worker thread when the Excel export throws; FunExportExcel reads it only
        /// after Join returns.
        /// </summary>
        private bool ExportFailed = false;

        /// <summary>
        /// StrType is compared exactly, and only "Excel" and "PDF" do anything; any other value
        /// leaves the path empty, so no message is shown and nothing is opened.
        /// </summary>
        public void Export(Control ObjControl,string StrType)
        {
            string StrExportFile = string.Empty;
            RadGridView objRadGridView = FindRadGridView(ObjControl);
            if (objRadGridView != null)
            {
                if (StrType == "Excel")
                {
                    // Because a new instance is used, _NameTable, _NameRadGridView and
                    // ExportFailed are set on that instance, not this one; "List" becomes both the
                    // default file name and the sheet title.
                    StrExportFile = new cExport().FunExportExcel(objRadGridView, "List");
                }
                if (StrType == "PDF")
                {
                    StrExportFile = new cExport().RunExportToPDF(objRadGridView);
                }
                // An empty path means the save dialog was cancelled or the export failed, so no
                // message is shown and no file is opened.
                if (StrExportFile != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show("ایجاد گزارش با موفقیت انجام شد");
                    System.Diagnostics.Process.Start(StrExportFile);
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("This form have not file for export");
        }
        /// <summary>
        /// Searches ObjControl's children depth-first and returns null when no RadGridView exists
        /// anywhere below it.
        /// </summary>
        private RadGridView FindRadGridView(Control ObjControl)
        {
            foreach (Control control in ObjControl.Controls)
            {
                if (ObjFindControl == null && control is RadGridView)
                {
                    ObjFindControl = control;
                    break;
                }
                // Descend only while nothing is found. The recursive call's return value is
                // ignored because the result is carried in ObjFindControl, so the first grid in
                // depth-first control order wins; a later sibling grid does not replace it.
                if (ObjFindControl == null)
                    FindRadGridView(control);   
            }
            return (RadGridView)ObjFindControl;
        }
        ///Export Excel
        public string FunExportExcel(RadGridView NameRadGridView, string NameTable)
        {
            this._NameRadGridView = NameRadGridView;
            this._NameTable = NameTable;

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel (*.xls)|*.xls";
            saveDialog.FileName = NameTable;
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The export runs on a separate thread, and this method waits for it: the chosen
                // path is returned once the file is written, or an empty one when the export failed.
                Thread newThread = new Thread(new ParameterizedThreadStart(this.RunExportToExcelML));
                newThread.Start(saveDialog.FileName);
                newThread.Join();
                if (ExportFailed)
                    saveDialog.FileName = string.Empty;
            }
            else
                saveDialog.FileName = string.Empty;
            return saveDialog.FileName;
        }
        /// <summary>
        /// Worker thread entry point; fileName is the dialog path, passed as object because
        /// ParameterizedThreadStart requires it.
        /// </summary>
        private void RunExportToExcelML(object fileName)
        {
            try
            {
                ExportToExcelML excelExporter = new ExportToExcelML(this._NameRadGridView);
                //set export settings
                excelExporter.ExportVisualSettings = true;
                //associate the CellFormatting event and set cell style
                excelExporter.ExcelCellFormatting += new Telerik.WinControls.UI.Export.ExcelML.ExcelCellFormattingEventHandler(exporter_ExcelCellFormatting);
                excelExporter.ExcelTableCreated += new Telerik.WinControls.UI.Export.ExcelML.ExcelTableCreatedEventHandler(exporter_ExcelTableCreated);
                excelExporter.RunExport(fileName.ToString());
            }
            catch (Exception ex)
            {
                // The exception is caught and shown here so it does not escape the worker thread;
                // the flag makes FunExportExcel return an empty path.
                ExportFailed = true;
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Only sheet index 0 gets a title row: a custom row of height 30 whose single cell holds
        /// _NameTable, centred, with a solid light blue fill and font size 15; later sheets get
        /// none.
        /// </summary>
        private void exporter_ExcelTableCreated(object sender, Telerik.WinControls.UI.Export.ExcelML.ExcelTableCreatedEventArgs e)
        {
            if (e.SheetIndex == 0)
            {
                Telerik.WinControls.UI.Export.ExcelML.SingleStyleElement singleStyle = ((ExportToExcelML)sender).AddCustomExcelRow(e.ExcelTableElement, 30, new object[] { this._NameTable });
                singleStyle.AlignmentElement.HorizontalAlignment = Telerik.WinControls.UI.Export.ExcelML.HorizontalAlignmentType.Center;
                singleStyle.AlignmentElement.VerticalAlignment = Telerik.WinControls.UI.Export.ExcelML.VerticalAlignmentType.Center;
                singleStyle.InteriorStyle.Pattern = Telerik.WinControls.UI.Export.ExcelML.InteriorPatternType.Solid;
                singleStyle.InteriorStyle.Color = System.Drawing.Color.LightBlue;
                singleStyle.FontStyle.Size = 15;
            }
        }

        private void exporter_ExcelCellFormatting(object sender, Telerik.WinControls.UI.Export.ExcelML.ExcelCellFormattingEventArgs e)
        {
            // Only DateTime cells are changed, to short date format; other cells keep the
            // exporter's format.
            if (e.ExcelCellElement.Data.DataType == Telerik.WinControls.UI.Export.ExcelML.DataType.DateTime)
            {
                e.ExcelStyleElement.NumberFormat.FormatType = Telerik.WinControls.UI.Export.DisplayFormatType.ShortDate;
            }
        }

        /// <summary>
        /// Follows the same return contract as FunExportExcel but runs on the calling thread; only
        /// IOException is caught and turned into an empty path, so other exceptions reach Export's
        /// caller.
        /// </summary>
        private string RunExportToPDF(RadGridView NameRadGridView)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Adobe PDF (*.PDF)|*.PDF";
            
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                ExportToPDF PDFExporter = new ExportToPDF(NameRadGridView);

                PDFExporter.PdfExportSettings.Title = "My PDF Title";
                PDFExporter.PdfExportSettings.PageWidth = 297;
                PDFExporter.PdfExportSettings.PageHeight = 210;
                PDFExporter.FitToPageWidth = true;
                PDFExporter.HTMLCellFormatting += new Telerik.WinControls.UI.Export.HTML.HTMLCellFormattingEventHandler(pdfExporter_HTMLCellFormatting);
                PDFExporter.SummariesExportOption = SummariesOption.ExportAll;
                PDFExporter.ExportVisualSettings = true;
                // Columns hidden in the grid are left out of the PDF.
                PDFExporter.HiddenColumnOption = HiddenOption.DoNotExport;
                try
                {
                    PDFExporter.RunExport(saveDialog.FileName);
                }
                catch (IOException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    saveDialog.FileName = string.Empty;
                }
                finally
                {
                }
            }
            else
                saveDialog.FileName = string.Empty;

            return saveDialog.FileName;
        }

        private void pdfExporter_HTMLCellFormatting(object sender, Telerik.WinControls.UI.Export.HTML.HTMLCellFormattingEventArgs e)
        {
            // Only the first column of data rows gets an orange background; header and summary
            // rows are skipped by the row type check.
            if (e.GridColumnIndex == 0 && e.GridRowInfoType == typeof(GridViewDataRowInfo))
            {
                e.HTMLCellElement.Styles.Add("background-color", System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.Orange));
            }
            // The existing font-family entry is removed before adding so each cell ends with a
            // single Arial Unicode MS entry, applied to every cell.
            e.HTMLCellElement.Styles.Remove("font-family");
            e.HTMLCellElement.Styles.Add("font-family", "Arial Unicode MS");
        }
        

    }
}
