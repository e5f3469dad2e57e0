/*
 * Shows query results read-only in a grid, with the query chosen by the FormType given to the
 * constructor. Both constructors build their own entity context from the shared connection string,
 * and the FormType one then loads the data at once, before the form is shown. Pimayesh builds SQL
 * text from the search values held by frmShdSearchDetailForSearch, passes it with rgv to cEasySQL,
 * and puts the grid's row count in the group box header.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ElectronicArchive.PL.ShowDocuments
{
    public partial class frm : Form
    {
        public enum FormType{Pimayesh,Kholaseh}
        ElectronicArchive.Entity.ElectronicArchiveEntities ObjEntity;
        ElectronicArchive.BLL.cEasySQL ObjcEasySQL = new BLL.cEasySQL();

        public frm()
        {
            InitializeComponent();
            ObjEntity = new Entity.ElectronicArchiveEntities(BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
        }
        public frm(FormType frmT)
        {
            InitializeComponent();
            ObjEntity = new Entity.ElectronicArchiveEntities(BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
            switch (frmT)
            {
                case FormType.Kholaseh:
                    this.Kholaseh();
                    break;
                case FormType.Pimayesh:
                    this.Pimayesh();
                    break;
            }
        }
        private void Kholaseh()
        {
            rgv.DataSource = ObjEntity.tblDossierDetails.
                    Where(k => k.LastName == "");
        }
        private void Pimayesh()
        {
            // The name needs at least one space, or splitStrFLname[1] throws; only the first two
            // words are searched.
            string[] splitStrFLname = frmShdSearchDetailForSearch.FLname.Split(' ');
            // A row matches when NumDossier is null or not 8 characters long and any one of the
            // four fields contains its search text.
            ObjcEasySQL.FunCommandType("Select * From dbo.tblAudit Where (NumDossier is null or LEN(NumDossier) <> 8 ) And (FirstName Like N'%" 
                + SqlText(splitStrFLname[0])+ "%' Or LastName Like N'%"+SqlText(splitStrFLname[1])
                + "%' Or Address  Like N'%" + SqlText(frmShdSearchDetailForSearch.Address)
                + "%' Or NoSubscription Like N'%"+SqlText(frmShdSearchDetailForSearch.NoSubscription)+"%')"
                , "dbo.tblAudit ", rgv);
            rgv.BestFitColumns();
            this.rgb.Text = rgv.ChildRows.Count.ToString() + " : تعداد کل ردیف";
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its N'...' literal; null becomes an empty
        /// pattern, which between the % signs matches any non-null field.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void Form2_Load(object sender, EventArgs e)
        {

        }
    }
}
