/*
 * Inserts one row into the table named by the hidden label1.Text, using the grid's rows as
 * column/value pairs. The caller fills label1 and rgv, which are public, before showing the form.
 * Each row's hidden Name_Col gives a column name and its Value_Col gives the value, which is sent
 * as a numbered parameter. While a cell is being edited, rgv_CellBeginEdit looks up the field's
 * tblDossierMapping record by name. That record decides whether the cell may be edited and whether
 * a picker dialog supplies the value. After a successful insert the form closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Globalization;
using ElectronicArchive.Entity;
using System.Collections.Generic;
using System.Linq;
using ElectronicArchive.BLL;
namespace ElectronicArchive.PL.ShowDocuments
{
    public partial class frmRowInsertFaskh : Telerik.WinControls.UI.RadForm
    {
        ElectronicArchiveEntities ObjEntity;
        private PersianCalendar pc = new PersianCalendar();
        public frmRowInsertFaskh()
        {
            InitializeComponent();
        }
        private void btnOkPart_Click(object sender, System.EventArgs e)
        {
            string MyInserttext = "INSERT INTO " + label1.Text;
            string Mycol = "";
            string MyValue = "";
            List<string> MyParams = new List<string>();
            // Builds the lists in row order. For rows A and B in table T, the text becomes "INSERT
            // INTO T(A , B ) VALUES (@p0 , @p1 )". At least one row is needed, because with none
            // the Substring calls get a negative length and throw before the try.
            for (int i = 0; i <= rgv.Rows.Count - 1; i++)
            {
                Mycol = Mycol + rgv.Rows[i].Cells[0].Value.ToString() + " , ";
                MyValue = MyValue + "@p" + i + " , ";
                // An empty cell is sent as an empty string, not as a database NULL.
                if (rgv.Rows[i].Cells[2].Value != null)
                {
                    MyParams.Add(rgv.Rows[i].Cells[2].Value.ToString());
                }
                else
                {
                    MyParams.Add("");
                }
            }
            // Cuts the trailing ", " and keeps one space before the closing bracket.
            Mycol = Mycol.Substring(0, Mycol.Length - 2);
            MyValue = MyValue.Substring(0, MyValue.Length - 2);
            MyInserttext = MyInserttext + "(" + Mycol + ") VALUES (" + MyValue + ")";
            try
            {
                using (SqlConnection con = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand(MyInserttext, con);
                    // Each parameter name matches its row index, and every value is bound as a
                    // string.
                    for (int j = 0; j < MyParams.Count; j++)
                    {
                        cmd.Parameters.AddWithValue("@p" + j, MyParams[j]);
                    }
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            catch (Exception)
            {
                // One message covers both a lost connection and an already-registered dossier. The
                // form stays open, so the entry can be corrected, and closes with OK only once saved.
                MessageBox.Show("ارتباط با سرور قطع می باشد یا این پرونده قبلا ثبت شده است");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void rgv_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
            {
                // Opens a new context for each edit and disposes of it right after the lookup.
                ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
                string StrTableName = e.Row.Cells["Name_Col"].Value.ToString();
                List<tblDossierMapping> myGetfield = ObjEntity.tblDossierMappings.Where(k => k.Name == StrTableName).ToList();
                ObjEntity.Dispose();
                // ElementAt(0) assumes a mapping record exists for this name and throws if none
                // does. "r" makes the value read-only.
                if (myGetfield.ElementAt(0).ReadField == "r")
                {
                    e.Cancel = true;
                }
                // "rr" allows editing only while the cell holds an empty string; a null cell does
                // not match "" and stays locked.
                if (myGetfield.ElementAt(0).ReadField == "rr")
                {
                    if ((e.Row.Cells["Value_Col"].Value as string) == "")
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
                // These checks are separate ifs, so the picker still opens even when an earlier
                // check cancelled the edit.
                if (myGetfield.ElementAt(0).TypeField == "c")
                {
                    frmSelectComboinsert vSelectCombo = new frmSelectComboinsert();
                    // Picker input and result travel through static fields; a null cell gives "".
                    frmSelectComboinsert.ComboName = StrTableName;
                    frmSelectComboinsert.Combotext = Convert.ToString(e.Row.Cells["Value_Col"].Value);
                    frmSelectComboinsert.ComboResult = Convert.ToString(e.Row.Cells["Value_Col"].Value);
                    vSelectCombo.ShowDialog();
                    if (vSelectCombo.DialogResult == DialogResult.OK)
                    {
                        e.Row.Cells["Value_Col"].Value = frmSelectComboinsert.ComboResult;
                    }
                }
                if (myGetfield.ElementAt(0).TypeField == "cal")
                {
                    SelectCalender vSelectCalender = new SelectCalender();
                    DateTime dt = DateTime.Now;
                    // Seeds the picker with today's Persian date: a four-digit year, then a
                    // two-digit month and day, as text and also as a number.
                    SelectCalender.Combotext = pc.GetYear(dt).ToString("0000") + pc.GetMonth(dt).ToString("00") + pc.GetDayOfMonth(dt).ToString("00");
                    SelectCalender.ComboResult = Convert.ToDouble(pc.GetYear(dt).ToString("0000") + pc.GetMonth(dt).ToString("00") + pc.GetDayOfMonth(dt).ToString("00"));
                    vSelectCalender.ShowDialog();
                    if (vSelectCalender.DialogResult == DialogResult.OK)
                    {
                        // The cell takes the picker's ComboResult, which may still be the seeded
                        // value.
                        e.Row.Cells["Value_Col"].Value = SelectCalender.ComboResult;
                    }
                }
            }
        }
    }
}
