/*
 * Maps lamb-linking records to a database table by supplying the table name, key column and column
 * lists that the generic base factory uses for loading and counting. Static helpers read every
 * stored hash code, delete every row and create the table. Each record holds dam details plus six
 * numbered slots, each with a lamb eartag, sex, weight and spray number. The table must already
 * have been built by DbTableSetup before the loaders run, because every column they name is
 * created there.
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
    public class Awr300LambLinkingFactory : DataFactory<Awr300LambLinking>
    {
        /// <summary>
        /// The instance is per thread and created lazily by the property below. An initializer on a
        /// ThreadStatic field runs only once, so other threads would see null.
        /// </summary>
        [System.ThreadStatic] private static Awr300LambLinkingFactory _factory;
        private static Awr300LambLinkingFactory factory => _factory ?? (_factory = new Awr300LambLinkingFactory());
        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static BatchableList<Awr300LambLinking> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int CountAll()
        {
            // Runs the base class's count query over the whole table.
            return factory.LoadScalar<int>(null, factory.SelectCount, 0);
        }

        public static List<string> LoadHashcodes()
        {
            // Every row must hold a non-null Hashcode, because a DBNull value cannot be cast to
            // string. The list has one entry per row, duplicates included, in the order the
            // database returns them.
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
            // This connection is opened here and disposed when the block ends. The returned value
            // is the number of rows the delete statement affected.
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    // The delete text is built to suit Globals.Profile.DatabaseType.
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public override string[] DbSelectColumns
        {
            get
            {
                // The key column comes first, followed by the modify columns. Union drops any name
                // that appears twice.
                return (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();
            }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                // Every name here must exist in the table built by DbTableSetup. DamSprayNumber,
                // Hashcode and the spray-number slots exist only through the later AddColumn
                // calls. ConcurrencyId is created but not listed, so it is not among the columns
                // given to the base factory.
                return new[] {
                    "LinkDate",
                    "DamEid",
                    "DamEartag",
                    "DamSprayNumber",
                    "Breed",
                    "DeadLambs",
                    "Male",
                    "Female",
                    "Hashcode",
                    "LambEartag1",
                    "LambEartag2",
                    "LambEartag3",
                    "LambEartag4",
                    "LambEartag5",
                    "LambEartag6",
                    "LambSex1",
                    "LambSex2",
                    "LambSex3",
                    "LambSex4",
                    "LambSex5",
                    "LambSex6",
                    "LambWeight1",
                    "LambWeight2",
                    "LambWeight3",
                    "LambWeight4",
                    "LambWeight5",
                    "LambWeight6",
                    "LambSprayNumber1",
                    "LambSprayNumber2",
                    "LambSprayNumber3",
                    "LambSprayNumber4",
                    "LambSprayNumber5",
                    "LambSprayNumber6"
                };
            }
        }

        public override string DbTableName
        {
            get
            {
                return "HardwareAgridentAwr300LambLinking";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "LambLinkId";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // AddTable defines the first set of columns. DamEid allows 40 characters, and the
            // eartags and Breed allow 20.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("LambLinkId", true),
                PhsDbColumn.CreateDateTime("LinkDate"),
                PhsDbColumn.CreateString("DamEid", 40),
                PhsDbColumn.CreateString("DamEartag", 20),
                PhsDbColumn.CreateString("Breed", 20),
                PhsDbColumn.CreateInt32("DeadLambs"),
                PhsDbColumn.CreateInt32("Male"),
                PhsDbColumn.CreateInt32("Female"),
                PhsDbColumn.CreateString("LambEartag1", 20),
                PhsDbColumn.CreateString("LambEartag2", 20),
                PhsDbColumn.CreateString("LambEartag3", 20),
                PhsDbColumn.CreateString("LambEartag4", 20),
                PhsDbColumn.CreateString("LambEartag5", 20),
                PhsDbColumn.CreateString("LambEartag6", 20),
                PhsDbColumn.CreateInt32("LambSex1"),
                PhsDbColumn.CreateInt32("LambSex2"),
                PhsDbColumn.CreateInt32("LambSex3"),
                PhsDbColumn.CreateInt32("LambSex4"),
                PhsDbColumn.CreateInt32("LambSex5"),
                PhsDbColumn.CreateInt32("LambSex6"),
                PhsDbColumn.CreateDecimal("LambWeight1"),
                PhsDbColumn.CreateDecimal("LambWeight2"),
                PhsDbColumn.CreateDecimal("LambWeight3"),
                PhsDbColumn.CreateDecimal("LambWeight4"),
                PhsDbColumn.CreateDecimal("LambWeight5"),
                PhsDbColumn.CreateDecimal("LambWeight6")
            });
            // Add columns
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40));
            // Later columns are added one at a time with AddColumn rather than in the table
            // definition. Spray numbers allow up to 25 characters and the hash code allows 40.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber1", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber2", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber3", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber4", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber5", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LambSprayNumber6", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DamSprayNumber", 25));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
