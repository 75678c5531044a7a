/*
 * Gives Hr5Row its table definition and database access. The static Load methods read
 * HardwareGallagherHr5Row rows through DataFactory, either all of them, one session's or those of
 * a list of sessions. LoadHashcodes and DeleteAll run their own commands against the table.
 * DbTableSetup and DbRelationshipSetup describe the schema to a PhsDbBuilder. The column names
 * listed here are the ones Hr5Row.Parameters and DataReader use, and all the statics share one
 * lazily created factory per thread.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
    public class Hr5RowFactory : DataFactory<Hr5Row>
    {
        /// <summary>
        /// With [ThreadStatic] each thread starts with null and builds its own instance in the
        /// getter. A field initializer would run only once, leaving the field null on every other
        /// thread.
        /// </summary>
        [System.ThreadStatic] private static Hr5RowFactory _factory;
        private static Hr5RowFactory factory => _factory ?? (_factory = new Hr5RowFactory());

        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static BatchableList<Hr5Row> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Hr5Row> LoadSession(int sessionId)
        {
            var para = new DbParameterList();
            para.Add("@fkSessionId", DbType.Int32).Value = sessionId;
            var query = CreateQuery(factory.SelectAll, factory.WhereSession);

            return factory.Load(para, query);
        }

        /// <summary>
        /// An empty list returns an empty BatchableList without querying, and a null list throws
        /// from Any(). The ids are joined into the SQL as literals, so {3, 7, 12} becomes IN
        /// (3,7,12), and no parameter list is passed to Load.
        /// </summary>
        public static BatchableList<Hr5Row> LoadSessionList(List<int> sessionIds)
        {
            if (!sessionIds.Any()) return new BatchableList<Hr5Row>();
            var query = CreateQuery(factory.SelectAll, $"WHERE [HardwareGallagherHr5Row].[fkSessionId] IN ({string.Join(",", sessionIds)})");
            return factory.Load(null, query);
        }

        /// <summary>
        /// Returns the hash of every row in the order the reader yields them, duplicates included,
        /// running the read inside DbExecute on the farm connection.
        /// </summary>
        public static List<string> LoadHashcodes()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                var list = new List<string>();

                using (var cmd = Farm.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = $"SELECT [Hashcode] FROM [{factory.DbTableName}]";

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            list.Add((string)reader["Hashcode"]);
                    }
                }

                return list;
            }, Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Opens the connection itself and disposes it when the using block ends. The delete
        /// statement is built for the profile's database type, and the method returns the number of
        /// rows ExecuteNonQuery reports as affected.
        /// </summary>
        public static int DeleteAll()
        {
            using (var con = Farm.Connection.DbConnection)
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        #region ==================== Properties
        /// <summary>
        /// Puts the key column first; Union drops duplicates, so this yields RowId followed by the
        /// 30 modify columns.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
        {
            "Eid",
            "Eartag",
            "fkSessionId",
            "HardwareId",
            "HashCode",
            "Mother",
            "HrWeight",
            "HrLotNo",
            "HrPrice",
            "HrMeatGrade",
            "HrPdResult",
            "HrPdValue",
            "HrBucketVID",
            "HrTbAvian",
            "HrTbBovine",
            "HrConditionScore",
            "HrCalfBreed",
            "HrCalfSex",
            "HrGender",
            "HrDateOfBirth",
            "HrCattleStatus",
            "HrCattleBreed",
            "HrSire",
            "HrGeneticDam",
            "HrManagementTag",
            "HrHerd",
            "HrCustom1",
            "HrCustom2",
            "HrCustom3",
            "HrCustom4"
        };

        public override string DbTableName => "HardwareGallagherHr5Row";
        public override string DbKeyColumn => "RowId";
        public string WhereSession => $@"WHERE [{DbTableName}].[fkSessionId] = @fkSessionId";
        #endregion ==================== Properties
        #region ==================== Db Creation
        /// <summary>
        /// Creates the table with its base columns and then adds Mother, HrTbAvian, HrTbBovine,
        /// HrConditionScore, HrCalfBreed, HrCalfSex and ConcurrencyId through AddColumn. The string
        /// widths cap the stored values, for example 16 for Eid and 40 for HashCode. ConcurrencyId
        /// is not in DbModifyColumns, so it is neither selected nor written by the lists above.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("RowId", true),
                PhsDbColumn.CreateString("Eid", 16, ""),
                PhsDbColumn.CreateString("Eartag", 20, ""),
                PhsDbColumn.CreateInt32("fkSessionId", -1),
                PhsDbColumn.CreateString("HardwareId", 32, ""),
                PhsDbColumn.CreateString("HashCode", 40, ""),

                PhsDbColumn.CreateDecimal("HrWeight", 24, 6, 0),
                PhsDbColumn.CreateString("HrLotNo", 10, ""),
                PhsDbColumn.CreateDecimal("HrPrice", 24, 6, 0),
                PhsDbColumn.CreateString("HrMeatGrade", 10, ""),
                PhsDbColumn.CreateInt32("HrPdResult", 0),
                PhsDbColumn.CreateInt32("HrPdValue"),
                PhsDbColumn.CreateString("HrBucketVID", 20, ""),

                PhsDbColumn.CreateInt32("HrGender", 0),
                PhsDbColumn.CreateDateTime("HrDateOfBirth"),
                PhsDbColumn.CreateInt32("HrCattleStatus", -1),
                PhsDbColumn.CreateString("HrCattleBreed", 5, ""),
                PhsDbColumn.CreateString("HrSire", 20, ""),
                PhsDbColumn.CreateString("HrGeneticDam", 20, ""),
                PhsDbColumn.CreateString("HrManagementTag", 20, ""),
                PhsDbColumn.CreateString("HrHerd", 20, ""),

                PhsDbColumn.CreateString("HrCustom1", 50, ""),
                PhsDbColumn.CreateString("HrCustom2", 50, ""),
                PhsDbColumn.CreateString("HrCustom3", 50, ""),
                PhsDbColumn.CreateString("HrCustom4", 50, ""),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Mother", 20, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("HrTbAvian"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("HrTbBovine"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("HrConditionScore", 24, 6, 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("HrCalfBreed", 20, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("HrCalfSex", 20, ""));

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Links fkSessionId in this table to SessionId in HardwareGallagherHr5Session.
            builder.AddForeignKey("HardwareGallagherHr5Row_HardwareGallagherHr5Session_FK", "HardwareGallagherHr5Session", "SessionId", "HardwareGallagherHr5Row", "fkSessionId");
        }
        #endregion ==================== Db Creation
    }
}
