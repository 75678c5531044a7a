/*
 * Classifies a connection by its runtime type: OleDbConnection gives 2 and SqlConnection gives 1.
 * Any other provider, or a null connection, falls through to 2 (OleDb).
 */
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ValraLin.Data.Enums
{
    public static class DbConnectionType
    {
        public const int Sql = 1;
        public const int OleDb = 2;

        /// <summary>
        /// returns 1 if SqlClient.SqlConnection and 2 if OleDb.OleDbConnection
        /// </summary>
        /// <param name="connection"></param>
        /// <returns>1/2</returns>
        public static int GetDatabaseType(DbConnection connection)
        {
            if (connection is OleDbConnection) { return OleDb; }
            if (connection is SqlConnection) { return Sql; }
            return OleDb;
        }
    }
}
