/*
 * Loads Movement records and sets up their SheepMovement table, which sits below the transport and
 * event tables and stores only the shared event key. Every query starts from SheepMovement and
 * joins the transport, event and flock tables. Static loaders run on a factory created once per
 * thread, and they can filter by group, batch or event type. DbTableSetup creates the table and
 * ConcurrencyId column, then drops a column. DbRelationshipSetup links the table to
 * SheepTransport.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    #region MovementFactory

    public class MovementFactory : DataFactory<Movement>
    {
        #region Singleton

        [System.ThreadStatic]
        private static MovementFactory _factory;
        /// <summary>
        /// ThreadStatic fields get no initializer per thread, so the instance is created here on
        /// first use in each thread.
        /// </summary>
        private static MovementFactory factory => _factory ?? (_factory = new MovementFactory());
        #endregion
        #region DataFactory Overrides
        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region LoadItem Methods

        public static Movement Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        #endregion

        #region LoadCollection Methods

        public static BatchableList<Movement> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Movement> LoadBatch(int batchId)
        {
            // Delegates the batch filtering to the inherited LoadBatchItems.
            return factory.LoadBatchItems(batchId);
        }

        public static BatchableList<Movement> LoadGroup(string groupId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }

        /// <summary>
        /// The eventType number is compared with [SheepEvent].[EventType]. Because the query starts
        /// from SheepMovement, only events that also have a SheepMovement row can match.
        /// </summary>
        public static BatchableList<Movement> LoadEventType(int eventType)
        {
            var parameters = new DbParameterList();
            parameters.Add("@EventType", DbType.Int32, eventType);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereEventType));
        }
        #endregion

        #region SQL

        // ReSharper disable once EmptyConstructor
        public MovementFactory()
        {
        }

        public override string[] DbSelectColumns => DbModifyColumns;

        /// <summary>
        /// Only the key column is stored, and the same array serves for reading.
        /// </summary>
        public override string[] DbModifyColumns => new string[] {"fkEventId"};

        public override string[] DbTableHierarchy => new[]
        {
            DbTableName,
            new TransportFactory().DbTableName,
            new EventFactory().DbTableName
        };

        public override string DbTableName => "SheepMovement";

        public override string DbKeyColumn => "fkEventId";

        /// <summary>
        /// Built fresh on each access: SheepMovement.fkEventId joins the transport key, that joins
        /// the event key, and FlockId joins the flock key so each row also carries FlockName.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventsFactory = new EventFactory();
                var transportFactory = new TransportFactory();

                var selectList = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(transportFactory.DbTableName, transportFactory.DbSelectColumns),
                    new DataFactorySelectArgs(eventsFactory.DbTableName, eventsFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] {"FlockName"})
                };

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventsFactory.DbTableName, transportFactory.DbKeyColumn,
                        eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(selectList) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// WhereGroup and WhereEventType both name the event table literally as SheepEvent.
        /// </summary>
        public string WhereGroup => "WHERE [SheepEvent].[GroupId] = @GroupId";

        public string WhereEventType => "WHERE [SheepEvent].[EventType] = @EventType";

        #endregion

        #region Database Structure

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {

            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
            });
            // ConcurrencyId is a 32-character column with an empty default, added after the table.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", length:32, defaultValue:""));

            // Runs after the table and column are added, using the table name as a literal.
            builder.DropColumn("SheepMovement", "HoldingParnter");
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // SheepMovement.fkEventId refers to SheepTransport.fkEventId, so both tables must
            // already exist.
            builder.AddForeignKey("SheepMovement_SheepTransport_FK", "SheepTransport", "fkEventId", "SheepMovement", "fkEventId");

        }


        #endregion

    }
    #endregion



}
