namespace RalveLia.Data.Cattle
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    #region Relocate
    /// <summary>
    /// A movement of animals between locations within the business.
    /// </summary>
    public class Relocate : Transport
    {
        public Relocate()
            : base()
        {
            this.eventType = Enums.EventType.Relocate;
        }

        protected override void DbInsert()
        {
            RelocateFactory factory = new RelocateFactory();

            // The transport and event rows are written first so eventId is set before this row is
            // bound.
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            RelocateFactory factory = new RelocateFactory();

            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
        }
    }

    public class RelocateFactory : DataFactory<Relocate>
    {
        /* Factory */
        #region RelocateFactory
        /// <summary>
        /// Ensures that there is only one instance of RelocateFactory per thread.
        /// </summary>
        [ThreadStatic]
        private static RelocateFactory _factory;
        private static RelocateFactory factory
        {
            get
            {
                // One instance per thread, created lazily.
                return _factory ?? (_factory = new RelocateFactory());
            }
        }

        /// <summary>
        /// Gets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

        #endregion

        /* Load Functions */
        #region Load Functions
        /// <summary>
        /// Load a single Relocate with the given identifier.
        /// </summary>
        /// <param name="identifier">Identifier you want to load.</param>
        /// <returns>Data Item loaded from the database.</returns>
        public static Relocate Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load a list of all Relocations.
        /// </summary>
        /// <returns>List of data items.</returns>
        public static BatchableList<Relocate> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load a list of Relocations with the given since date parameter.
        /// </summary>
        /// <param name="since">Since date.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Relocate> LoadSince(DateTime since)
        {
            DbParameterList parameters = new DbParameterList();
            // Bound as Date, unlike LoadBetween, which binds DateTime.
            parameters.Add("@From", DbType.Date, since);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        /// <summary>
        /// Load a list of Relocations with the given from and to date parameters.
        /// </summary>
        /// <param name="from">From Date.</param>
        /// <param name="to">To Date.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Relocate> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            // Bound as DateTime, so the time part of from and to takes part in the comparison.
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Load a list of Relocations with the animal Id parameter.
        /// </summary>
        /// <param name="animalId">Animal Id.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Relocate> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Gets a list of events in the specified batch
        /// </summary>
        /// <param name="batchId">The batch identifier.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Relocate> LoadBatch(int batchId)
        {
            return factory.LoadBatchItems(batchId);
        }

        /// <summary>
        /// Fetches a list of Relocate objects having the specified eventIds.
        /// </summary>
        /// <param name="eventIds">Enumeration of eventId values</param>
        /// <returns></returns>
        public static BatchableList<Relocate> LoadList(IEnumerable<int> eventIds)
        {
            // The ids are ints, so the joined text holds only digits, minus signs and commas
            // before it is placed in the query.
            string list = string.Join(",", eventIds);
            // An empty IN () list would not be valid SQL, so an empty list is returned without
            // running a query.
            if (list.Length == 0)
            {
                // Request contains no EventIds. EventIds MUST be specified to obtain Relocate items.
                return new BatchableList<Relocate>();
            }
            // Duplicate ids in the input do not load a row twice, because IN matches each row
            // once.
            return factory.Load(null, CreateQuery(factory.SelectAll, "WHERE [CattleEvent].[EventId] IN (" + list + ")"));
        }
        #endregion

        /* General properties */
        #region General Properties

        #region Columns and Hierarchy
        /// <summary>
        /// Gets the names of the database columns that you need to select from.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }

        /// <summary>
        /// Gets the names of the database columns that you need to modify.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbModifyColumns
        {
            get
            {
                // The order here has to match the parameters bound in Relocate.Parameters.
                return new string[] { "fkEventId" };
            }
        }

        /// <summary>
        /// Gets the names of the database tables that make up a full update of this data item.
        /// </summary>
        /// <value>Tables in order.</value>
        public override string[] DbTableHierarchy
        {
            get
            {
                // Transport sits between this table and the event, in the same order as the joins
                // in SelectAll.
                return new string[] { DbTableName,
                    new TransportFactory().DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName };
            }
        }

        /// <summary>
        /// Gets the name of the database table that this factory represents.
        /// </summary>
        /// <value>Database table name.</value>
        public override string DbTableName { get { return "CattleRelocate"; } }

        /// <summary>
        /// Gets the name of the key column for the table.
        /// </summary>
        /// <value>The name of the column.</value>
        public override string DbKeyColumn { get { return "fkEventId"; } }

        #endregion

        /// <summary>
        /// Creates the query to select all columns and join Transport, Event and Animal tables.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                // Selects the columns from every level so one row fills the whole object,
                // including the animal fields.
                AnimalFactory af = new AnimalFactory();
                AnimalExtraFactory aef = new AnimalExtraFactory();
                EventFactory ef = new EventFactory();
                TransportFactory tf = new TransportFactory();

                List<DataFactorySelectArgs> select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs (DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs (tf.DbTableName, tf.DbSelectColumns),
                    new DataFactorySelectArgs (ef.DbTableName, ef.DbSelectColumns),
                    new DataFactorySelectArgs (af.DbTableName, af.DbSelectColumns),
                    new DataFactorySelectArgs (aef.DbTableName, aef.DbSelectColumns)
                };

                // The event is joined through the transport key, not directly; each join refers to
                // a table that is already joined.
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(tf.DbTableName, this.DbKeyColumn, tf.DbKeyColumn),
                    new DataFactoryJoinArgs(ef.DbTableName, tf.DbKeyColumn, ef.DbKeyColumn),
                    new DataFactoryJoinArgs(af.DbTableName, "fkAnimalId", af.DbKeyColumn),
                    new DataFactoryJoinArgs(aef.DbTableName, "AnimalId", aef.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Gets the select animal where query string.
        /// </summary>
        /// <value>Where animal WHERE query string.</value>
        public string WhereAnimal
        {
            get
            {
                return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
            }
        }

        /// <summary>
        /// Gets the select where since query string.
        /// </summary>
        /// <value>Where since WHERE query string.</value>
        public string WhereSince
        {
            get
            {
                // Includes events on the From date itself.
                return "WHERE [CattleEvent].[EventDate] >= @From";
            }
        }

        /// <summary>
        /// Gets the select where between dates query string.
        /// </summary>
        /// <value>Where between WHERE query string.</value>
        public string WhereBetween
        {
            get
            {
                // Both ends are included, so an event exactly at @To is loaded.
                return "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";
            }
        }

        #endregion

        #region Table setup
        /// <summary>
        /// Setup our database table for Relocate.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Only the key is in the table definition; the other columns are added one by one
            // afterwards.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateInt32("fkEventId", true),
                });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
        #endregion

        #region Table Relationships
        /// <summary>
        /// Relationship our database tables for Relocate.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Relocate rows hang off the transport row, not directly off the event row.
            builder.AddForeignKey("CattleMovement_CattleTransport_FK", "CattleTransport", "fkEventId", "CattleRelocate", "fkEventId");
        }
        #endregion
    }
    #endregion
}
