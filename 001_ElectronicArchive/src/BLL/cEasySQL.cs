using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace ElectronicArchive.BLL
{
    /// <summary>
    /// Runs SQL text that the callers build on the program's database (cEntitiesConnectionString).
    /// </summary>
    public class cEasySQL
    {
        /// <summary>
        /// Runs a statement that returns no rows.
        /// </summary>
        public int FunCommandType(string StrSql)
        {
            using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
            {
                ObjConnection.Open();
                return new SqlCommand(StrSql, ObjConnection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills the rows of a select into a DataSet table named StrTableName and binds the grid to it.
        /// </summary>
        public void FunCommandType(string StrSql, string StrTableName, RadGridView rgv)
        {
            DataSet ObjDataSet = new DataSet();
            using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
                new SqlDataAdapter(StrSql, ObjConnection).Fill(ObjDataSet, StrTableName);
            rgv.DataSource = ObjDataSet;
            rgv.DataMember = StrTableName;
        }

        /// <summary>
        /// The largest number in the column, read as a number (file numbers are long digit strings);
        /// 0 when no row matches. StrWhere starts with " where".
        /// </summary>
        public long MaxInColumnWithCondition(string StrTable, string StrColumn, string StrWhere)
        {
            object ObjMax = Scalar("Select Max(Cast(" + StrColumn + " As bigint)) From " + StrTable + StrWhere);
            return ObjMax == null || ObjMax == DBNull.Value ? 0 : Convert.ToInt64(ObjMax);
        }

        /// <summary>
        /// The column's value in the first matching row as text; "" when none.
        /// </summary>
        public string ShowColumnInString(string StrTable, string StrColumn, string StrWhere)
        {
            object ObjValue = Scalar("Select " + StrColumn + " From " + StrTable + StrWhere);
            return ObjValue == null || ObjValue == DBNull.Value ? "" : ObjValue.ToString();
        }

        object Scalar(string StrSql)
        {
            using (SqlConnection ObjConnection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
            {
                ObjConnection.Open();
                return new SqlCommand(StrSql, ObjConnection).ExecuteScalar();
            }
        }
    }
}
