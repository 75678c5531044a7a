/*
 * Opens the database at the given path over OLE DB and reads the first row of its general table.
 * Returns the name and version from that row, or a placeholder pair when the table is empty.
 */
using System.Data.OleDb;

namespace RalveLia.Importer.JalleVo
{
    public class JalleVoVersion
    {
        public static (string productName, int version) GetVersion(string databasePath)
        {
            using (OleDbConnection connection = new OleDbConnection(JalleVoConnectionString.CreateConnectionString(databasePath)))
            {
                connection.Open();
                using (OleDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT * FROM [general]";
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row counts. Both casts throw if a value is null or of
                        // another type.
                        if (reader.Read())
                            return ((string)reader["CDATANAME"], (int)reader["IVERSION"]);
                    }
                }
            }

            // Reached only when the table has no rows. A failed open or a missing table throws
            // instead.
            return ("Unknown", 0);
        }
    }
}
