/*
 * Reads the business details of one Cropdata database file for the business picker. ReadDatabase
 * opens the file and takes the first row of the Business Parameters table. It returns that row
 * with the file path kept in Filename, which the import later uses to reopen the same file.
 */
using ValraLin.Data;
using System;
using System.Data.OleDb;

namespace RalveLia.Land.FieldItems
{
    public partial class frmImportCropdata
    {
        private class CropdataDatabase
        {
            /// <summary>
            /// Full path of the extracted database file; the Import button passes it to
            /// CropdataImport.Run.
            /// </summary>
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
            /// Only the first row is read: extra rows are ignored and an empty table throws. Text
            /// columns are trimmed and passed through Truncate(255), and Version Number is cast
            /// straight to int, so that column must hold an integer.
            /// </summary>
            public static CropdataDatabase ReadDatabase(string databasePath)
            {
                // Single quotes in the path are doubled so the path stays inside the quoted Data
                // Source value.
                using (var connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='" + databasePath.Replace("'", "''") + "'"))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT * FROM [Business Parameters]";

                        using (var reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                return new CropdataDatabase
                                {
                                    Filename = databasePath,
                                    BusinessName = ((string)reader["Business Name"]).Trim().Truncate(255),
                                    Address1 = ((string)reader["Address 1"]).Trim().Truncate(255),
                                    Address2 = ((string)reader["Address 2"]).Trim().Truncate(255),
                                    Address3 = ((string)reader["Address 3"]).Trim().Truncate(255),
                                    Address4 = ((string)reader["Address 4"]).Trim().Truncate(255),
                                    Postcode = ((string)reader["Post Code"]).Trim().Truncate(255),
                                    HoldingNumber = ((string)reader["Holding Number"]).Trim().Truncate(255),
                                    VersionNumber = (int)reader["Version Number"]
                                };
                            }
                            else
                            {
                                throw new Exception("Cattledata Database Error: No data in the Business Parameters table");
                            }
                        }
                    }
                }
            }
        }
    }
}
