using System;
using ElectronicArchive.BLL;
using ElectronicArchive.Properties;

namespace ElectronicArchive.Tests
{
    /// <summary>
    /// Points the program's connection holder at the SQL Server stand-in (127.0.0.1, port EA_SQL_PORT
    /// or 1433), with the database, user and password of the settings, as Program.Main copies them.
    /// </summary>
    public static class TestDatabase
    {
        public static void Use()
        {
            Settings set = new Settings();
            cEntitiesConnectionString.ServerName = "127.0.0.1," + (Environment.GetEnvironmentVariable("EA_SQL_PORT") ?? "1433");
            cEntitiesConnectionString.DataBaseName = set.DatabaseName;
            cEntitiesConnectionString.UserName = set.DatabaseUsername;
            cEntitiesConnectionString.Password = set.DataBasePassword;
        }

        public static Entity.ElectronicArchiveEntities Context()
        {
            Use();
            return new Entity.ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        }
    }
}
