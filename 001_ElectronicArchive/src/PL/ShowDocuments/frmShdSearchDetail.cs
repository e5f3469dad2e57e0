using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// Searches the dossiers' summaries (tblDossierDetail): each word must appear in the dossier number, a name,
    /// the subscription, the national code or the address. A row's double-click opens its files in frmShdSearchFile.
    /// </summary>
    public partial class frmShdSearchDetail : frmBase
    {
        public static string StrDossirId = string.Empty;
        public static string PaperNum = string.Empty;
        ElectronicArchiveEntities ObjEntity;

        public frmShdSearchDetail()
        {
            InitializeComponent();
            ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PersianRGLP();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            IQueryable<tblDossierDetail> ObjQuery = ObjEntity.tblDossierDetails;
            foreach (string StrWord in txtSearch.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                ObjQuery = ObjQuery.Where(k => k.NumDossier.Contains(StrWord) || k.FirstName.Contains(StrWord) || k.LastName.Contains(StrWord)
                    || k.Subscriptions.Contains(StrWord) || k.NationalCode.Contains(StrWord) || k.Address.Contains(StrWord));
            rgv.DataSource = ObjQuery;
            rgv.BestFitColumns();
            this.rgb.Text = rgv.ChildRows.Count.ToString() + " : تعداد کل ردیف";
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnSearch.PerformClick();
        }

        private void rgv_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            StrDossirId = this.rgv.CurrentRow.Cells["NumDossier"].Value.ToString();
            PaperNum = string.Empty;
            new frmShdSearchFile() { MdiParent = this.ParentForm }.Show();
        }

        /// <summary>
        /// The survey search (پیمایش) over tblAudit: its criteria, then its results in frm.
        /// </summary>
        private void btnPimayesh_Click(object sender, EventArgs e)
        {
            if (new frmShdSearchDetailForSearch().ShowDialog() == DialogResult.OK)
                new frm(frm.FormType.Pimayesh) { MdiParent = this.ParentForm }.Show();
        }
    }
}
