using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Data;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Same layout as TransferDummyFactory, over SheepRetainmentDummy with PartnerId, Orphan and ChangedTo.
    /// </summary>
    public class RetainmentDummyFactory : DataFactory<RetainmentDummy>
    {
        #region Properties
        [System.ThreadStatic]
        private static RetainmentDummyFactory _factory = null;
        private static RetainmentDummyFactory factory { get { return _factory ?? (_factory = new RetainmentDummyFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        #endregion

        #region Load
        public static RetainmentDummy Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }
        /// <summary>
        /// The dummy written with the given retainment event; null if there is none.
        /// </summary>
        public static RetainmentDummy LoadPartner(int partnerId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@PartnerId", DbType.Int32, partnerId);

            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WherePartner));
        }
        #endregion

        public override string[] DbSelectColumns { get { return DbModifyColumns; } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "PartnerId", "Orphan", "ChangedTo" }; } }
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, (new EventFactory()).DbTableName }; } }
        /// <summary>
        /// Shares its key with SheepEvent through fkEventId.
        /// </summary>
        public override string DbTableName { get { return "SheepRetainmentDummy"; } }
        public override string DbKeyColumn { get { return "fkEventId"; } }
        public override string SelectAll
        {
            get
            {
                FlockFactory flockFactory = new FlockFactory();
                EventFactory eventFactory = new EventFactory();

                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>();
                selectArgs.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
                selectArgs.Add(new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns));
                selectArgs.Add(new DataFactorySelectArgs(flockFactory.DbTableName, new string[] { "FlockName" }));

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>();
                joinArgs.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));
                joinArgs.Add(new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn));
                return "SELECT " + SelectStatement(selectArgs)
                                 + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }
        public string WherePartner { get { return "WHERE [" + DbTableName + "].[PartnerId] = @PartnerId"; } }


        #region Table Management
        new public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                                                  {
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("PartnerId")
                                                  }
            );
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateBoolean("Orphan", false));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("ChangedTo", -1));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        new public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey(factory.DbTableName + "_SheepEvent_FK",
                                  "SheepEvent", "EventId", factory.DbTableName, "fkEventId");
        }
        #endregion
    }
}
