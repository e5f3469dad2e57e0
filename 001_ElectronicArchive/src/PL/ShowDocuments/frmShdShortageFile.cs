/*
 * Finds, for every dossier number, each section that holds none of its files, shows these pairs in
 * the grid rgv under Persian headers, and puts the row count in rgb's caption.
 */
using System;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// The dossiers (of the summaries and of the files) with each section that holds none of their scanned files.
    /// </summary>
    public partial class frmShdShortageFile : frmBase
    {
        cEasySQL ObjcEasySQL = new cEasySQL();

        public frmShdShortageFile()
        {
            InitializeComponent();
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
            // The union removes repeated dossier numbers before the cross join. For example,
            // dossiers 10 and 11 with sections A and B, where the only file is (10, A), give the
            // rows 10 B, 11 A and 11 B.
            ObjcEasySQL.FunCommandType("Select d.NumDossier, s.NameDetail From (Select NumDossier From tblDossierDetail Where NumDossier Is Not Null"
                + " Union Select NumDossier From tblFiles) d Cross Join tblDfDossierDetail s Where Not Exists (Select * From tblFiles f"
                + " Where f.NumDossier = d.NumDossier And f.NumFolder_tblDf = s.IdDetail) Order By d.NumDossier, s.IdDetail", "tblFiles", rgv);
            rgv.Columns[0].HeaderText = "شماره پرونده";
            rgv.Columns[1].HeaderText = "بخش";
            rgv.BestFitColumns();
            this.rgb.Text = rgv.ChildRows.Count.ToString() + " : تعداد کل ردیف";
        }
    }
}
