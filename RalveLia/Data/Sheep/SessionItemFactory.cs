using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class SessionItemFactory : DataFactory<SessionItem>
    {
        /// <summary>
        /// One factory per thread, created lazily on first use, so threads never share an instance.
        /// </summary>
        [ThreadStatic]
        private static SessionItemFactory _factory;

        private static SessionItemFactory factory => _factory ?? (_factory = new SessionItemFactory());

        public override CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<SessionItem> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<SessionItem> LoadSession(int sessionId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkSessionId", System.Data.DbType.Int32, sessionId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, $"WHERE [{factory.DbTableName}].[fkSessionId] = @fkSessionId"));
        }

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new string[]
        {
            "fkSessionId",
            "SessionEartag",
            "SessionWeight",
            "SessionScanQty",
            "SessionBodyConditionScore"
        };

        /// <summary>
        /// The reading table comes first, then the animal table, matching the order of the select
        /// arguments in SelectAll.
        /// </summary>
        public override string[] DbTableHierarchy => new[] { DbTableName, new AnimalFactory().DbTableName };

        public override string DbTableName => "SheepSessionItem";

        public override string DbKeyColumn => "SessionItemId";

        public override string SelectAll
        {
            get
            {
                var af = new AnimalFactory();
       
                var selectArgs = new List<DataFactorySelectArgs>()
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(af.DbTableName, af.DbSelectColumns)
                };

                const string tmpStr = "SELECT ";
                // The LEFT JOIN keeps readings whose ear tag matches no animal; their animal
                // columns come back null. A tag matching several animals repeats the reading once
                // per match.
                return tmpStr + DataFactory<SessionItem>.SelectStatement(
                    selectArgs) +
                       " FROM [" + DbTableName + "]" +
                       " LEFT JOIN [" + af.DbTableName + "]" +
                  " ON [" + DbTableName + "]" + "." + "[SessionEartag]" +
                  " = " +
                  "[" + af.DbTableName + "]" + "." + "[Eartag]";
            }
        }

        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            // Ear tag holds at most 20 characters; weight keeps six decimal places.
            builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>
            {
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("SessionItemId", true),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkSessionId", -1),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("SessionEartag", 20),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("SessionWeight", 24, 6),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("SessionScanQty"),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDecimal("SessionBodyConditionScore", 24, 6)
            });

            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("SheepSessionItem_SheepSession_FK", "SheepSession", "SessionId", factory.DbTableName, "fkSessionId");
        }
    }
}
