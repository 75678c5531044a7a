/*
 * Stores and queries found events. Found extends Transport with a LocationFound text and the On
 * direction, and FoundFactory maps it to the SheepFound table, which sits below the transport and
 * event tables. Saving runs the inherited insert or update before writing the SheepFound row keyed
 * by eventId. Reads go through static methods on a per-thread factory, and they all use one SELECT
 * that joins SheepFound, the transport table, the event table and the flock table. DbTableSetup
 * and DbRelationshipSetup create the table and its foreign key to SheepTransport.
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
    #region Found Object
    public class Found : Transport
    {
        private string locationFound;

        public Found()
        {
            eventType = Enums.EventType.Found;
            movementDirection = (int)Enums.MovementDirection.On;
            locationFound = string.Empty;
        }

        public string LocationFound
        {
            get => locationFound;
            set
            {
                if (locationFound == value) return;
                locationFound = value;
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            var factory = new FoundFactory();
            // The inherited insert runs first. Parameters then reads eventId, and the foreign key
            // added in DbRelationshipSetup ties this row to a SheepTransport row with the same
            // fkEventId.
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);

        }

        protected override void DbUpdate()
        {
            var factory = new FoundFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);

        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // The direct cast needs a string, so a DBNull in LocationFound throws
            // InvalidCastException.
            locationFound = (string)reader["LocationFound"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@LocationFound", DbType.String).Value = locationFound;

        }

    }
    #endregion

    #region FoundFactory

    public class FoundFactory : DataFactory<Found>
    {
        #region Singleton

        /// <summary>
        /// ThreadStatic gives each thread its own instance. The field has no initializer, and the
        /// property below creates the instance on first use in each thread.
        /// </summary>
        [System.ThreadStatic] private static FoundFactory _factory;
        private static FoundFactory factory => _factory ?? (_factory = new FoundFactory());
        #endregion
        #region DataFactory Overrides
        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region LoadItem Methods

        public static Found Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        #endregion

        #region LoadCollection Methods

        public static BatchableList<Found> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Found> LoadGroup(string groupId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        #endregion

        #region SQL

        // ReSharper disable once EmptyConstructor
        public FoundFactory()
        {
        }

        /// <summary>
        /// Selects exactly the columns that are written. Each access builds a new array.
        /// </summary>
        public override string[] DbSelectColumns => DbModifyColumns;

        public override string[] DbModifyColumns => new string[] { "fkEventId", "LocationFound" };

        /// <summary>
        /// Lists the tables from most to least derived: SheepFound, then the transport table, then
        /// the event table.
        /// </summary>
        public override string[] DbTableHierarchy => new[]
        {
            DbTableName,
            new TransportFactory().DbTableName,
            new EventFactory().DbTableName
        };

        public override string DbTableName => "SheepFound";

        public override string DbKeyColumn => "fkEventId";

        /// <summary>
        /// Rebuilt on every access. Rows follow the join chain: SheepFound.fkEventId matches the
        /// transport key, that key matches the event key, and FlockId matches the flock key, which
        /// adds FlockName to each row.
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
                    new DataFactoryJoinArgs(eventsFactory.DbTableName,transportFactory.DbKeyColumn, eventsFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(selectList) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        public string WhereGroup => "WHERE [SheepEvent].[GroupId] = @GroupId";

        #endregion

        #region Database Structure

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {

            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateString("LocationFound", 50,"")
            });
            // ConcurrencyId is added as its own 32-character column with an empty default after
            // the table is defined.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", length:32, defaultValue:""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links SheepFound.fkEventId to SheepTransport.fkEventId, so both tables must exist
            // before this runs.
            builder.AddForeignKey("SheepFound_SheepTransport_FK", "SheepTransport", "fkEventId", "SheepFound", "fkEventId");

        }


        #endregion

    }
    #endregion



}
