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
    /// Retainments span SheepRetainment and SheepEvent, joined on the shared event id.
    /// </summary>
    public class RetainmentFactory : DataFactory<Retainment>
    {
        #region Properties
        [System.ThreadStatic]
        private static RetainmentFactory _factory = null;
        private static RetainmentFactory factory { get { return _factory ?? (_factory = new RetainmentFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        #endregion

        #region Load
        public static Retainment Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }
        public static BatchableList<Retainment> LoadAll()
        {
            return factory.LoadAllItems();
        }
        #endregion

        /// <summary>
        /// Only this table's columns; the event columns come from the join in SelectAll.
        /// </summary>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "OriginalType" }; } }
        /// <summary>
        /// Lists both tables so loads and writes cover the child row and its parent event.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, (new EventFactory()).DbTableName }; } }
        public override string DbTableName { get { return "SheepRetainment"; } }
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
                // Adds the flock name by joining the flock table on the event's FlockId.
                selectArgs.Add(new DataFactorySelectArgs(flockFactory.DbTableName, new string[] { "FlockName" }));

                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>();
                joinArgs.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));
                joinArgs.Add(new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn));
                return "SELECT " + SelectStatement(selectArgs)
                                 + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        } 
        /// <summary>
        /// Filters on the group column of the joined event table, as the transfer table has no
        /// group column.
        /// </summary>
        public string WhereGroup { get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; } }


        #region Table Management
        new public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                                                  {
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("OriginalType")
                                                  }
            );
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        /// <summary>
        /// Each transfer row needs an existing SheepEvent row with the same id.
        /// </summary>
        new public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey(factory.DbTableName + "_SheepEvent_FK",
                                  "SheepEvent", "EventId", factory.DbTableName, "fkEventId");
        }
        #endregion
    }
}
