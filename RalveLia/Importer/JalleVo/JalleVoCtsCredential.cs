using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using ValraLin.Data;
using RalveLia.Data.WebServices.Cts;

namespace RalveLia.Importer.JalleVo
{
    public class JalleVoCtsCredential
    {
        /// <summary>
        /// Opens and disposes its own connection; use the overload below to reuse an open one.
        /// </summary>
        public static List<CtsCredential> FindCtsCredentials(string databasePath)
        {
            using (var connection = new OleDbConnection(JalleVoConnectionString.CreateConnectionString(databasePath)))
            {
                connection.Open();

                return FindCtsCredentials(connection, databasePath);
            }
        }

        /// <summary>
        /// The connection must already be open, and databasePath must be the folder holding the dbf
        /// files.
        /// </summary>
        public static List<CtsCredential> FindCtsCredentials(OleDbConnection connection, string databasePath)
        {
            var ctsCredentials = new List<CtsCredential>();

            // The holdno table is read only when its dbf file sits in the database folder; general
            // and location are always queried and throw if absent.
            if (File.Exists(Path.Combine(databasePath, "holdno.dbf")))
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT * FROM [holdno]";
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Rows with a null, empty or "="-prefixed username are skipped; the
                            // "=" test runs on the untrimmed value, so " =x" is kept.
                            if (!reader.IsDBNull("CCTSUSER") && !((string) reader["CCTSUSER"]).Empty() && !((string) reader["CCTSUSER"]).StartsWith("="))
                            {
                                ctsCredentials.Add(new CtsCredential {
                                    HoldingNumber = (reader.IsDBNull("CPSTHOLDNO") ? "" : (string) reader["CPSTHOLDNO"]).Trim().Truncate(20).Clean(),
                                    Username = (reader.IsDBNull("CCTSUSER") ? "" : (string) reader["CCTSUSER"]).Trim().Truncate(20),
                                    Password = (reader.IsDBNull("CCTSPWD") ? "" : (string) reader["CCTSPWD"]).Trim().Truncate(255)});
                            }
                        }
                    }
                }
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [general]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Same filter and field limits as the holdno read; keep all three blocks
                        // in step when changing one.
                        if (!reader.IsDBNull("CCTSUSER") && !((string)reader["CCTSUSER"]).Empty() && !((string)reader["CCTSUSER"]).StartsWith("="))
                        {
                            ctsCredentials.Add(new CtsCredential
                            {
                                HoldingNumber = (reader.IsDBNull("CPSTHOLDNO") ? "" : (string)reader["CPSTHOLDNO"]).Trim().Truncate(20).Clean(),
                                Username = (reader.IsDBNull("CCTSUSER") ? "" : (string)reader["CCTSUSER"]).Trim().Truncate(20),
                                Password = (reader.IsDBNull("CCTSPWD") ? "" : (string)reader["CCTSPWD"]).Trim().Truncate(255)
                            });
                        }
                    }
                }
            }

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [location]";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!reader.IsDBNull("CCTSUSER") && !((string)reader["CCTSUSER"]).Empty() && !((string)reader["CCTSUSER"]).StartsWith("="))
                        {
                            ctsCredentials.Add(new CtsCredential
                            {
                                HoldingNumber = (reader.IsDBNull("CPSTHOLDNO") ? "" : (string)reader["CPSTHOLDNO"]).Trim().Truncate(20).Clean(),
                                Username = (reader.IsDBNull("CCTSUSER") ? "" : (string)reader["CCTSUSER"]).Trim().Truncate(20),
                                Password = (reader.IsDBNull("CCTSPWD") ? "" : (string)reader["CCTSPWD"]).Trim().Truncate(255)
                            });
                        }
                    }
                }
            }

            var uniqueCtsCredentials = new List<CtsCredential>();
            foreach (var ctsCredential in ctsCredentials)
            {
                // Keeps the first occurrence of each holding, username and password triple; order
                // follows table order, holdno then general then location. The comparison is linear
                // per item, so the loop is quadratic in the row count.
                if (uniqueCtsCredentials.All(item => item.HoldingNumber != ctsCredential.HoldingNumber || item.Username != ctsCredential.Username || item.Password != ctsCredential.Password))
                {
                    uniqueCtsCredentials.Add(ctsCredential);
                }
            }

            return uniqueCtsCredentials;
        }
    }
}
