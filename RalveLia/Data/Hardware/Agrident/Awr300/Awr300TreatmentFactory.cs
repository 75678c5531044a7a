/*
 * Maps treatment records (time stamp, tag identifiers, group name, medicine and dose) to a
 * database table for the generic base factory. Static helpers count the rows, read every stored
 * hash code, delete every row and create the table. The column lists must match the columns
 * DbTableSetup creates.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    public class Awr300TreatmentFactory : DataFactory<Awr300Treatment>
    {
        /// <summary>
        /// Created lazily per thread through the property below, because an initializer on a
        /// ThreadStatic field would run for only one thread.
        /// </summary>
        [System.ThreadStatic] private static Awr300TreatmentFactory _factory;
        private static Awr300TreatmentFactory factory => _factory ?? (_factory = new Awr300TreatmentFactory());
        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static BatchableList<Awr300Treatment> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int CountAll()
        {
            return factory.LoadScalar<int>(null, factory.SelectCount, 0);
        }

        public static List<string> LoadHashcodes()
        {
            // Each row must have a non-null Hashcode, because casting a DBNull value to string
            // throws. Duplicates are kept, one entry per row.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                List<string> result = new List<string>();
                using (DbCommand cmd = Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add((string)reader["Hashcode"]);
                        }
                    }
                }
                return result;
            }, Farm.Connection.DbConnection);
        }

        public static int DeleteAll()
        {
            // Opens its own connection, which is disposed at the end of the block. It returns the
            // number of rows the delete affected, and the statement text is matched to
            // Globals.Profile.DatabaseType.
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public override string[] DbSelectColumns
        {
            get
            {
                // The key column comes first, then the modify columns, with Union removing any
                // repeated name.
                return (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();
            }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                // Each name must match a column created by DbTableSetup. Hashcode comes from the
                // later AddColumn call. ConcurrencyId is created there but is not listed here.
                return new[] {
                    "TimeStamp",
                    "Eid",
                    "Eartag",
                    "GroupName",
                    "Medicine",
                    "Dose",
                    "Hashcode"
                };
            }
        }

        public override string DbTableName
        {
            get
            {
                return "HardwareAgridentAwr300Treatment";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "TreatmentId";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // GroupName allows 40 characters, Medicine 50 and Eartag 20. Dose is stored as a
            // decimal.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("TreatmentId", true),
                PhsDbColumn.CreateDateTime("TimeStamp"),
                PhsDbColumn.CreateString("Eid", 40),
                PhsDbColumn.CreateString("Eartag", 20),
                PhsDbColumn.CreateString("GroupName", 40),
                PhsDbColumn.CreateString("Medicine", 50),
                PhsDbColumn.CreateDecimal("Dose")
            });
            // Add columns
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40));
            // ConcurrencyId is created with 32 characters and, like Hashcode above, is added
            // separately from the initial table definition.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
