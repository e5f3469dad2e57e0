/*
 * Static data-access wrapper for the dossier table. Each method creates a new DbObject, fills a
 * SqlParameter array sized to match, and calls a stored procedure whose name starts with
 * sp_tblDossierTable_ and ends with the operation. The DataObject and DataObjectMethod attributes
 * expose the methods to designer data-binding as fill, insert, update and delete operations. The
 * two select methods pass "tblDossierTable" as the third argument and return a DataSet. The three
 * write methods return the procedure's integer result. No state is kept between calls.
 */
using System;
using MideRia.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;

namespace cDfbDefinedBriefs
{
    // Data-bound Code for tblDossierTable
    [DataObject(true)]
    public class tblDossierTable
    {
        /// <summary>
        /// Passes an empty parameter array because this procedure takes no arguments.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Fill)]
        public static DataSet SelectAll()
        {
            DbObject objDbObject = new DbObject();
            SqlParameter[] arParams = new SqlParameter[0];
            return objDbObject.RunProcedure("sp_tblDossierTable_SelectAll", arParams, "tblDossierTable");
        }

        [DataObjectMethod(DataObjectMethodType.Fill)]
        public static DataSet SelectRow(Int32  Id)
        {
            DbObject objDbObject = new DbObject();
            SqlParameter[] arParams = new SqlParameter[1];
            arParams[0] = new SqlParameter("Id", Id);
            return objDbObject.RunProcedure("sp_tblDossierTable_SelectRow", arParams, "tblDossierTable");
        }

        /// <summary>
        /// Both Id and Num are passed in, so the caller supplies the key value for the new row.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public static Int32  InsertRow( Int32  Id,  Int32 Num)
        {
            Int32  intRowsAffected;
            DbObject objDbObject = new DbObject();
            SqlParameter[] arParams = new SqlParameter[2];
            arParams[0] = new SqlParameter("Id",Id);
            arParams[1] = new SqlParameter("Num", Num);
            // Returns the procedure's integer result; the count written to intRowsAffected is
            // discarded.
            return objDbObject.RunProcedure("sp_tblDossierTable_Insert", arParams, out intRowsAffected);
        }

        [DataObjectMethod(DataObjectMethodType.Update)]
        public static Int32  UpdateRow(Int32  Id,  Int32 Num)
        {
            Int32  intRowsAffected;
            DbObject objDbObject = new DbObject();
            SqlParameter[] arParams = new SqlParameter[2];
            arParams[0] = new SqlParameter("Id",Id);
            arParams[1] = new SqlParameter("Num", Num);
            // Id selects the row and Num is the new value. The out count is ignored, as in
            // InsertRow.
            return objDbObject.RunProcedure("sp_tblDossierTable_Update", arParams, out intRowsAffected);
        }

        /// <summary>
        /// Id is the only parameter and identifies the row to remove.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete)]
        public static Int32  DeleteRow(Int32  Id)
        {
            Int32  intRowsAffected;
            DbObject objDbObject = new DbObject();
            SqlParameter[] arParams = new SqlParameter[1];
            arParams[0] = new SqlParameter("Id", Id);
            // Returns RunProcedure's result; intRowsAffected is not used.
            return objDbObject.RunProcedure("sp_tblDossierTable_DeleteRow", arParams, out intRowsAffected);
        }
    }
}
