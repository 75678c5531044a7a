/*
 * Stores and queries missing events. Missing is a Transport subtype with the Off direction and no
 * data of its own, so its SheepMissing row holds only the shared event key. MissingFactory reads
 * through a per-thread instance and one SELECT that joins SheepMissing to the transport, event and
 * flock tables. The setup methods create the table and link it to SheepTransport.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    #region Missing Object
    public class Missing : Transport
    {
        public Missing()
        {
            eventType = Enums.EventType.Missing;
            movementDirection = (int)Enums.MovementDirection.Off;
        }

        protected override void DbInsert()
        {
            var factory = new MissingFactory();
            base.DbInsert();
            // The inherited insert comes first, and eventId is read by Parameters only after it.
            factory.DbInsert(this, Parameters, false);

        }

        protected override void DbUpdate()
        {
            var factory = new MissingFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);

        }

        /// <summary>
        /// Binds only the key. Missing has no DataReader override, so loading fills just the
        /// inherited fields.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;

        }

    }
    #endregion

    #region MissingFactory

    public class MissingFactory : DataFactory<Missing>
    {
        #region Singleton

        /// <summary>
        /// Each thread lazily creates and then keeps its own factory through the property below.
        /// </summary>
        [System.ThreadStatic] private static MissingFactory _factory;
        private static MissingFactory factory => _factory ?? (_factory = new MissingFactory());
        #endregion
        #region DataFactory Overrides
        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region LoadItem Methods

        public static Missing Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        #endregion

        #region LoadCollection Methods

        public static BatchableList<Missing> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Missing> LoadGroup(string groupId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            // Combines SelectAll with WhereGroup. A groupId that matches no event row yields an
            // empty list.
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        #endregion

        #region SQL

        // ReSharper disable once EmptyConstructor
        public MissingFactory()
        {
        }

        public override string[] DbSelectColumns => DbModifyColumns;

        /// <summary>
        /// SheepMissing has a single data column, the event key, which is also used for reading.
        /// </summary>
        public override string[] DbModifyColumns => new string[] { "fkEventId" };

        public override string[] DbTableHierarchy => new[]
        {
            DbTableName,
            new TransportFactory().DbTableName,
            new EventFactory().DbTableName
        };

        public override string DbTableName => "SheepMissing";

        public override string DbKeyColumn => "fkEventId";

        /// <summary>
        /// Rows come only from SheepMissing and its matches through transport, event and then
        /// flock, where FlockId meets the flock key to supply FlockName.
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
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                };

                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventsFactory.DbTableName, transportFactory.DbKeyColumn, eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(selectList) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Refers to the event table as SheepEvent by literal name.
        /// </summary>
        public string WhereGroup => "WHERE [SheepEvent].[GroupId] = @GroupId";

        #endregion

        #region Database Structure

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {

            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
            });
            // ConcurrencyId is added after the table as a 32-character column that defaults to
            // empty.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", length:32, defaultValue:""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // SheepMissing.fkEventId must match a SheepTransport.fkEventId once this key is in
            // place.
            builder.AddForeignKey("SheepMissing_SheepTransport_FK", "SheepTransport", "fkEventId", "SheepMissing", "fkEventId");

        }


        #endregion

    }
    #endregion



}
