using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace ElectronicArchive.BLL
{
    /// <summary>
    /// Holds the database settings and the archive folder that Program copies in before any form
    /// opens, and builds the connection strings from them.
    /// </summary>
    public static class cEntitiesConnectionString
    {
        public static string DataBaseName;
        public static string ServerName;
        public static string UserName;
        public static string Password;
        public static string ArchiveFileAddress;
        /// <summary>
        /// The user's region: a dossier belongs to it when its first two digits equal it; "10" sees all regions.
        /// </summary>
        public static string MantagheID_ID = Properties.Settings.Default.MantagheID_ID;

        public static string getConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = ServerName;
            builder.InitialCatalog = DataBaseName;
            builder.UserID = UserName;
            builder.Password = Password;
            return builder.ConnectionString;
        }

        public static EntityConnectionStringBuilder ModelConnString()
        {
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = getConnectionString();
            builder.Metadata = "res://*/Entity.EA_Model.csdl|res://*/Entity.EA_Model.ssdl|res://*/Entity.EA_Model.msl";
            return builder;
        }

        /// <summary>
        /// The archive root under which imported files are written.
        /// </summary>
        public static string FunArchiveFileAddress()
        {
            return ArchiveFileAddress;
        }
    }
}
