using System.Data;
using System.Data.SqlClient;
using ElectronicArchive.BLL;

namespace MideRia.Data
{
    /// <summary>
    /// Runs stored procedures on the program's database (cEntitiesConnectionString).
    /// </summary>
    public class DbObject
    {
        private SqlCommand BuildCommand(SqlConnection connection, string storedProcName, SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
                command.Parameters.Add(parameter);
            return command;
        }

        /// <summary>
        /// Fills the procedure's rows into a DataSet table named tableName.
        /// </summary>
        public DataSet RunProcedure(string storedProcName, SqlParameter[] parameters, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
            {
                DataSet dataSet = new DataSet();
                new SqlDataAdapter(BuildCommand(connection, storedProcName, parameters)).Fill(dataSet, tableName);
                return dataSet;
            }
        }

        /// <summary>
        /// Runs the procedure; rowsAffected gets the rows it changed, the result is its RETURN value.
        /// </summary>
        public int RunProcedure(string storedProcName, SqlParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection connection = new SqlConnection(cEntitiesConnectionString.getConnectionString()))
            {
                SqlCommand command = BuildCommand(connection, storedProcName, parameters);
                SqlParameter returnValue = command.Parameters.Add("ReturnValue", SqlDbType.Int);
                returnValue.Direction = ParameterDirection.ReturnValue;
                connection.Open();
                rowsAffected = command.ExecuteNonQuery();
                return (int)returnValue.Value;
            }
        }
    }
}
