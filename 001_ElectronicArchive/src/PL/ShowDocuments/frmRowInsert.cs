/*
 * Builds an SQL INSERT statement from the grid's rows and hands it to frmIndMyComputer.strinsert,
 * then closes with OK. The target table comes from label1.Text, column names come from the hidden
 * first cell of each row, and values come from the third cell. While a cell is being edited, that
 * row's tblDossierMappings record decides whether the edit is blocked or whether a picker dialog
 * supplies the value. The caller must fill label1 and rgv before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.Entity;
using ElectronicArchive.BLL;
namespace ElectronicArchive.PL.ShowDocuments
{
    public partial class frmRowInsert : Telerik.WinControls.UI.RadForm
    {
        private ElectronicArchiveEntities ObjEntity;
        public frmRowInsert()
        {
            InitializeComponent();
        }
        System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
        private void btnOkPart_Click(object sender, EventArgs e)
        {

            string StrInsert = "INSERT INTO " + label1.Text;
            string stArra = "";
            string stArrv = "";

            // Each row adds one column name and one value in the same order, so both lists line up
            // position by position.
            for (int i = 0; i <= rgv.Rows.Count - 1; i++)
            {
                stArra = stArra + (rgv.Rows[i].Cells[0].Value).ToString() + " , ";
                // A null value becomes an empty literal. Any other value is wrapped as N'...' with
                // single quotes doubled, so O'Neil becomes N'O''Neil'.
                if (rgv.Rows[i].Cells[2].Value != null)
                    stArrv = stArrv + "N'" + (rgv.Rows[i].Cells[2].Value).ToString().Replace("'", "''") + "' , ";
                else
                    stArrv = stArrv + "'' , ";
            }
            // Only the last two characters are dropped, so "a , b , " becomes "a , b ". With no
            // rows the string is empty and Substring throws.
            stArra = stArra.Substring(0, stArra.Length - 2);
            stArrv = stArrv.Substring(0, stArrv.Length - 2);
            StrInsert = StrInsert + "(" + stArra + ") VALUES (" + stArrv + ")";
            // The statement leaves through this static field, which the caller reads after seeing
            // DialogResult.OK.
            ElectronicArchive.PL.InsertDocuments.frmIndMyComputer.strinsert = StrInsert;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        private void rgv_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            if (e.Row is Telerik.WinControls.UI.GridViewDataRowInfo)
            {
                // A new context is opened for each edit and disposed once the mapping is read,
                // before any dialog opens.
                ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);

                string StrTableName = e.Row.Cells["Name_Col"].Value.ToString();
                List<tblDossierMapping> Lstobj = ObjEntity.tblDossierMappings.Where(k => k.Name == StrTableName).ToList();
                ObjEntity.Dispose();
                // ElementAt(0) throws if no mapping has this name. When ReadField is "r", every
                // edit is cancelled.
                if (Lstobj.ElementAt(0).ReadField == "r")
                {
                    e.Cancel = true;
                }
                if (Lstobj.ElementAt(0).ReadField == "rr")
                {
                    // A null value is not equal to "", so for "rr" only an empty string stays
                    // editable.
                    if ((e.Row.Cells["Value_Col"].Value as string) == "")
                    {

                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                if (Lstobj.ElementAt(0).TypeField == "c")
                {
                    frmSelectComboinsert ObjSelectCombo = new frmSelectComboinsert();

                    // The picker is seeded and read back through static fields, not through the
                    // instance.
                    frmSelectComboinsert.ComboName = StrTableName;
                    frmSelectComboinsert.Combotext = Convert.ToString(e.Row.Cells["Value_Col"].Value);
                    frmSelectComboinsert.ComboResult = Convert.ToString(e.Row.Cells["Value_Col"].Value);
                    ObjSelectCombo.ShowDialog();
                    if (ObjSelectCombo.DialogResult == DialogResult.OK)
                    {
                        e.Row.Cells["Value_Col"].Value = frmSelectComboinsert.ComboResult;
                    }
                }

                if (Lstobj.ElementAt(0).TypeField == "cal")
                {
                    SelectCalender ObjSelectCalender = new SelectCalender();
                    DateTime dt = DateTime.Now;
                    // Both forms come from today's Persian date, so year 12, month 3, day 4 gives
                    // "0012/03/04" and 120304.
                    SelectCalender.Combotext = pc.GetYear(dt).ToString("0000/") + pc.GetMonth(dt).ToString("00/") + pc.GetDayOfMonth(dt).ToString("00") ;
                    SelectCalender.ComboResult = Convert.ToDouble(pc.GetYear(dt).ToString("0000") + pc.GetMonth(dt).ToString("00") + pc.GetDayOfMonth(dt).ToString("00"));
                    ObjSelectCalender.ShowDialog();
                    if (ObjSelectCalender.DialogResult == DialogResult.OK)
                    {
                        // The cell receives the numeric result, not the slashed text.
                        e.Row.Cells["Value_Col"].Value = SelectCalender.ComboResult;
                    }


                }


            }
        }
    }
}
