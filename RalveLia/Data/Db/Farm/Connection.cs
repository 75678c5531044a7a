using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;

namespace RalveLia.Data.Db.Farm
{
    /// <summary>
    /// The farm database of the business profile in use. DbConnection is one connection per thread,
    /// shared by every factory on it, so a screen that opens it with a transaction and commits has
    /// the factories' writes in that transaction; once disposed it is replaced by a new one.
    /// </summary>
    public static class Connection
    {
        private static DbProfile profile = new DbProfile();

        [System.ThreadStatic]
        private static CyvirenConnection connection;

        public static CyvirenConnection DbConnection
        {
            get
            {
                // A disposed connection has lost its connection string.
                if (connection == null || connection.InnerConnection().ConnectionString == string.Empty)
                    connection = CreateConnection(profile);
                return connection;
            }
        }

        public static CyvirenConnection GetConnection() => DbConnection;

        /// <summary>
        /// Makes the given profile the one every later DbConnection opens.
        /// </summary>
        public static void PrepareConnection(DbProfile dbProfile)
        {
            profile = dbProfile;
            connection = null;
        }

        public static CyvirenConnection CreateConnection(DbProfile dbProfile)
        {
            string connectionString = CreateConnectionString(dbProfile);
            if (dbProfile.DatabaseType == DbConnectionType.Sql)
                return new CyvirenConnection(new SqlConnection(connectionString));
            return new CyvirenConnection(new OleDbConnection(connectionString));
        }

        /// <summary>
        /// A SQL Server profile names the server in ServerAddress and the database by its Id; a
        /// desktop profile is the file DataDirectory\&lt;Id&gt;.mdb.
        /// </summary>
        public static string CreateConnectionString(DbProfile dbProfile)
        {
            if (dbProfile.DatabaseType == DbConnectionType.Sql)
                return new SqlConnectionStringBuilder { DataSource = dbProfile.ServerAddress, InitialCatalog = dbProfile.Id }.ConnectionString;
            string databasePath = Path.Combine(Settings.Application.DataDirectory, dbProfile.Id + ".mdb");
            return "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='" + databasePath.Replace("'", "''") + "';OLE DB Services=-4";
        }
    }
}
