/*
 * Maps TransferDummy records to the SheepTransferDummy table, whose fkEventId key is shared with
 * the SheepEvent row of the same event. Both static loaders go through one thread-local factory
 * instance, and group loads use SelectAll, which reads the dummy columns, the event columns and
 * the flock name in a single joined query. DbTableSetup creates the table and adds the later
 * columns, and DbRelationshipSetup ties each row to SheepEvent.
 */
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
    /// Same layout as TransferFactory, over SheepTransferDummy with PartnerId and Orphan.
    /// </summary>
    public class TransferDummyFactory : DataFactory<TransferDummy>
    {
        #region Properties
        /// <summary>
        /// ThreadStatic gives each thread its own instance, created on first use by the null check
        /// in factory.
        /// </summary>
        [System.ThreadStatic]
        private static TransferDummyFactory _factory = null;
        private static TransferDummyFactory factory { get { return _factory ?? (_factory = new TransferDummyFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        #endregion

        #region Load
        public static TransferDummy Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }
        public static BatchableList<TransferDummy> LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);

            // Unlike TagCommentFactory.LoadGroup, this returns every matching row rather than only
            // the first.
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        #endregion

        /// <summary>
        /// The select list equals the writable list; the event columns are added by the join in
        /// SelectAll, not here.
        /// </summary>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "PartnerId", "Orphan" }; } }
        /// <summary>
        /// The child table comes first, followed by SheepEvent, so loads and writes cover both rows
        /// of one dummy.
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, (new EventFactory()).DbTableName }; } }
        /// <summary>
        /// Shares its key with SheepEvent through fkEventId.
        /// </summary>
        public override string DbTableName { get { return "SheepTransferDummy"; } }
        /// <summary>
        /// The key is the foreign key to the event, so a dummy's identifier is its event's EventId.
        /// </summary>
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
                // Matches fkEventId to the event key, which brings in GroupId for WhereGroup; the
                // flock join on FlockId then supplies FlockName.
                joinArgs.Add(new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn));
                joinArgs.Add(new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn));
                return "SELECT " + SelectStatement(selectArgs)
                                 + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }
        /// <summary>
        /// The group is read from the joined SheepEvent row.
        /// </summary>
        public string WhereGroup { get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; } }


        #region Table Management
        new public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The create covers only the key and PartnerId; later columns come through AddColumn.
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                                                  {
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
                                                      CyvirenDb.CyvirenDbColumn.CreateInt32("PartnerId")
                                                  }
            );
            // Orphan is added as a separate column defaulting to false, so existing tables gain it
            // as well.
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateBoolean("Orphan", false));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        new public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Each dummy row needs a SheepEvent row whose EventId equals its fkEventId.
            builder.AddForeignKey(factory.DbTableName + "_SheepEvent_FK",
                                  "SheepEvent", "EventId", factory.DbTableName, "fkEventId");
            // Removes the link to SheepTransfer so dummy rows depend only on SheepEvent.
            builder.DropForeignKey(factory.DbTableName + "_SheepTransfer_FK", factory.DbTableName);
        }
        #endregion
    }
}
