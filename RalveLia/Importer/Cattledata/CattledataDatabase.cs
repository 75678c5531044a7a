/*
 * Reads the business details from the "Business Parameters" table of an Access database through
 * the Jet OLE DB provider and returns them as a CattledataDatabase. ReadDatabase opens the
 * connection, runs one query and builds the object from the first row only, ignoring any later
 * rows. An empty table raises an exception instead of returning null.
 */
using System.Data.OleDb;
using ValraLin.Data;

namespace RalveLia.Importer.Cattledata
{
    public class CattledataDatabase
    {
        private const string Provider = "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;";

        public string Filename { get; set; }

        public string BusinessName { get; set; }
        
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        public string Postcode { get; set; }

        public string HoldingNumber { get; set; }

        public int VersionNumber { get; set; }

        /// <summary>
        /// The connection, command and reader are all disposed before the method returns, so the
        /// returned object keeps no open connection.
        /// </summary>
        public static CattledataDatabase ReadDatabase(string databasePath)
        {
            // Single quotes are doubled so that a path such as C:\O'Brien\data.mdb stays inside
            // the quoted Data Source value.
            using (var databaseConnection = new OleDbConnection(Provider + $"Data Source='{databasePath.Replace("'", "''")}'"))
            {
                databaseConnection.Open();
                using (var command = databaseConnection.CreateCommand())
                {
                    command.CommandText = "SELECT * FROM [Business Parameters]";

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // Each text column is cast to string, trimmed and passed through
                            // Truncate(255), so every column must hold a non-null value of the
                            // cast type, because a DBNull makes the cast throw.
                            return new CattledataDatabase
                            {
                                Filename = databasePath,
                                BusinessName = ((string) reader["Business Name"]).Trim().Truncate(255),
                                Address1 = ((string) reader["Address 1"]).Trim().Truncate(255),
                                Address2 = ((string) reader["Address 2"]).Trim().Truncate(255),
                                Address3 = ((string) reader["Address 3"]).Trim().Truncate(255),
                                Address4 = ((string) reader["Address 4"]).Trim().Truncate(255),
                                Postcode = ((string) reader["Post Code"]).Trim().Truncate(255),
                                HoldingNumber = ((string) reader["Holding Number"]).Trim().Truncate(255),
                                VersionNumber = (int) reader["Version Number"]
                            };
                        }
                        // This is reached only when the first Read returns false, which means the
                        // table has no rows.
                        throw new System.Exception("Cattledata Database Error: No data in the Business Parameters table");
                    }
                }
            }
        }
    }
}
