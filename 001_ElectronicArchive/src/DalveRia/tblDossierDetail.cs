/*
 * Wraps five stored procedures for dossier details as static methods: SelectAll and SelectRow
 * return a DataSet, while InsertRow, UpdateRow and DeleteRow return the int that RunProcedure
 * gives back. Each call builds its own DbObject, puts its arguments into a SqlParameter array by
 * name, and passes the procedure name to RunProcedure. No state is kept between calls, so they can
 * be made in any order.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace DalveRia
{
    /// <summary>
    /// Marking the class as a data object lets design-time data sources list it, and each method's
    /// DataObjectMethod tag says whether it fills, inserts, updates or deletes; false means none is
    /// the default for its kind.
    /// </summary>
    [DataObjectAttribute(true)]
    public class tblDossierDetail
    {
        [DataObjectMethod(DataObjectMethodType.Fill, false)]
        public static DataSet SelectAll()
        {
            MideRia.Data.DbObject objMyDB = new MideRia.Data.DbObject();
            // The array is empty because the select-all procedure takes no parameters.
            SqlParameter[] objParam = {
};

            return objMyDB.RunProcedure("sp_tblDossierDetail_SelectAll", objParam, "tblDossierDetail");
        }


        [DataObjectMethod(DataObjectMethodType.Fill, false)]
        public static DataSet SelectRow(int ID)
        {
            MideRia.Data.DbObject objMyDB = new MideRia.Data.DbObject();
            // Each parameter name must match the procedure's own parameter name, because values
            // are bound by name and not by position.
            SqlParameter[] objParam = {
							new SqlParameter("ID",ID)
						};

            return objMyDB.RunProcedure("sp_tblDossierDetail_SelectRow", objParam, "tblDossierDetail");
        }


        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public static int InsertRow(string Number, byte ActiveId, bool Islock)
        {
            int intRowsAffected = 0;
            MideRia.Data.DbObject objMyDB = new MideRia.Data.DbObject();
            // ActiveId is a byte, so callers can only pass 0 to 255.
            SqlParameter[] objParam = {
							new SqlParameter("Number",Number), 
							new SqlParameter("ActiveId",ActiveId), 
							new SqlParameter("Islock",Islock)
						};

            // The method returns RunProcedure's return value. The out value in intRowsAffected
            // stays local.
            return objMyDB.RunProcedure("sp_tblDossierDetail_Insert", objParam, out intRowsAffected);
        }


        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public static int UpdateRow(int ID, string Number, byte ActiveId, bool Islock)
        {
            int intRowsAffected = 0;
            MideRia.Data.DbObject objMyDB = new MideRia.Data.DbObject();
            // ID picks the row to change, and the other three values replace that row's columns.
            SqlParameter[] objParam = {
							new SqlParameter("ID",ID), 
							new SqlParameter("Number",Number), 
							new SqlParameter("ActiveId",ActiveId), 
							new SqlParameter("Islock",Islock)
						};

            return objMyDB.RunProcedure("sp_tblDossierDetail_Update", objParam, out intRowsAffected);
        }


        [DataObjectMethod(DataObjectMethodType.Delete, false)]
        public static int DeleteRow(int ID)
        {
            int intRowsAffected = 0;
            MideRia.Data.DbObject objMyDB = new MideRia.Data.DbObject();
            SqlParameter[] objParam = {
							new SqlParameter("ID",ID)
						};

            // This follows InsertRow: whatever RunProcedure returns is passed back, and the row
            // count is left in the local variable.
            return objMyDB.RunProcedure("sp_tblDossierDetail_DeleteRow", objParam, out intRowsAffected);
        }
    }
}
