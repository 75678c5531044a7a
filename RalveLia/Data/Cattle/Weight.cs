/*
 * Models a cattle weight record as an `Event` subclass with one extra flag, `Estimated`, stored in
 * the `CattleWeight` table and keyed by `fkEventId`, which references `CattleEvent.EventId`.
 * Saving writes the base event first and then the weight row through `WeightFactory` with the
 * `Parameters` callback. Loading reads base fields and then `Estimated`. `WeightFactory` serves
 * its static loaders from one lazily created instance per thread. Its `SelectAll` joins the
 * weight, event, animal and animal-extra tables, and the custom loaders append WHERE clauses to
 * it. `DbTableSetup` and `DbRelationshipSetup` define the table's columns and its foreign key on a
 * schema builder.
 */
namespace RalveLia.Data.Cattle
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using RalveLia.Data;
    using RalveLia.Data.Db;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    /// <summary>Business logic for table CattleWeight.</summary>
    public class Weight : Event
    {
        /// <summary>
        /// Backing field; `DataReader` assigns it directly so loading does not go through the
        /// dirty-marking setter.
        /// </summary>
        protected bool estimated;

        /// <summary>Creates a new instance of Weight.</summary>
        public Weight()
        {
            eventType = Enums.EventType.Weight;
            estimated = false;
        }

        #region Properties

        public bool Estimated
        {
            get { return estimated; }
            set
            {
                // Assigning the current value returns early and leaves `dirty` unchanged, e.g.
                // setting false on a new Weight.
                if (estimated == value) return;
                estimated = value;
                dirty = true;
            }
        }

        #endregion Properties
        
        #region DbMethods

        /// <summary>
        /// The base event row is inserted before the `CattleWeight` row, because `fkEventId` is a
        /// foreign key to `CattleEvent` and the row passes `eventId` in `Parameters`.
        /// </summary>
        protected override void DbInsert()
        {
            WeightFactory factory = new WeightFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }
        
        /// <summary>
        /// Keeps the same order as `DbInsert`: the base event first, then the weight row.
        /// </summary>
        protected override void DbUpdate()
        {
            WeightFactory factory = new WeightFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }
        
        #endregion DbMethods

        #region DataReader

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            // The direct cast needs a non-null boolean in the column; a DBNull value would fail to
            // unbox.
            estimated = (Boolean) reader["Estimated"];
            // Called only after both the base fields and `estimated` are set, so it covers the
            // complete loaded state.
            AcceptChanges();
        }

        #endregion DataReader

        #region DbHelpers

        /// <summary>Provides a list of columns and values to save, used by the factory.</summary>
        /// <param name="cmd">Reference to the command for this save.</param>
        private void Parameters(DbCommand cmd)
        {
            // Parameter names are the `DbModifyColumns` names with an @ prefix; the two lists must
            // stay in step.
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@Estimated", DbType.Boolean).Value = estimated;
        }

        #endregion DbHelpers
    }

    /// <summary>Primary work class for Weight objects.</summary>
    public class WeightFactory : DataFactory<Weight>
    {
        /// <summary>
        /// Because of `ThreadStatic`, each thread holds its own field; the getter below creates
        /// that thread's instance on first use instead of using a field initializer.
        /// </summary>
        [ThreadStatic] private static WeightFactory _factory;
        private static WeightFactory factory
        {
            get { return _factory ?? (_factory = new WeightFactory()); }
        }
        
        ///<summary>Associated database connection object.</summary>
        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }
        
        #region InstanceLoaders

        /// <summary> Returns a populated instance object from a specified database row. </summary>
        /// <param name="identifier">Database row id value.</param>
        public static Weight Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary> Returns a BatchableList containing all records in a table. </summary>
        public static BatchableList<Weight> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>Loads all instances given a list of primary keys</summary>
        /// <param name="eventIds">List of keys to load</param>
        public static BatchableList<Weight> LoadList(IEnumerable<int> eventIds)
        {
            // Example: keys {3, 7} give the clause WHERE [CattleEvent].[EventId] IN (3,7). The
            // filter is on the event table's key, which `SelectAll` joins to `fkEventId`.
            BatchableList<Weight> instances = factory.Load(null, CreateQuery(factory.SelectAll,
                                       "WHERE [CattleEvent].[EventId] IN (" +
                                       string.Join(",", eventIds) + ")"));
            return instances;
        }
        
        #endregion InstanceLoaders

        #region CustomLoaders

        public static BatchableList<Weight> LoadAnimalOnFarm()
        {
            // The WHERE clause names [CattleAnimalExtra], so it depends on the animal-extra join
            // in `SelectAll`.
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAnimalOnFarm));
        }
        
        #endregion CustomLoaders

        #region DbMethods
        
        /// <summary>String array of every column returned by the SELECT ALL query.</summary>
        public override string[] DbSelectColumns
        {
            // Reading and writing use the same two columns.
            get { return DbModifyColumns; }
        }

        /// <summary>Required list of columns and their parameters for an INSERT.</summary>
        public override string[] DbModifyColumns
        {
            get { return new string[] { "fkEventId", "Estimated" }; }
        }
        
        public override string[] DbTableHierarchy
        {
            // Lists the table chain from most specific to base: weight, event, animal.
            get { return new string[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName }; }
        }
        
        /// <summary>Table's formal name.</summary>
        public override string DbTableName
        {
            get { return "CattleWeight"; }
        }

        /// <summary>Table's primary key column name.</summary>
        public override string DbKeyColumn
        {
            get { return "fkEventId"; }
        }

        /// <summary>SELECT ALL query.</summary>
        public override string SelectAll
        {
            // Creates fresh helper factories on every read to get their table names and columns.
            get {
                AnimalFactory animalFactory = new AnimalFactory();
                AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();
                EventFactory eventFactory = new EventFactory();

                // Select arguments cover the weight columns first, then event, animal and
                // animal-extra columns.
                List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns),
                };

                // Join chain: weight `fkEventId` to event key, `fkAnimalId` to animal key,
                // `AnimalId` to animal-extra key.
                List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn),
                };

                return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
            }
        }

        #endregion DbMethods

        #region CustomWhere

        public string WhereAnimalOnFarm
        {
            get
            {
                return "WHERE [CattleAnimalExtra].[OnFarm] IN " + AnimalFactory.OnFarmList(true);
            }
        }
        
        #endregion CustomWhere

        #region DbTables

        /// <summary>Creates a new table and adds shared columns.</summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Creates `CattleWeight` with `fkEventId` and then adds `Estimated` and
            // `ConcurrencyId`. `ConcurrencyId` is not in `DbModifyColumns`, so `Parameters` never
            // writes it.
            builder.AddTable(factory.DbTableName,(new List<CyvirenDb.CyvirenDbColumn>
            {
CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
            }));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateBoolean("Estimated", false));
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
        #endregion DbTables
        #region DbRelationships

        ///<summary>FK relationships.</summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links `CattleWeight.fkEventId` to `CattleEvent.EventId`, which is why `DbInsert`
            // writes the event row first.
            builder.AddForeignKey("CattleWeight_CattleEvent_FK", "CattleEvent","EventId","CattleWeight","fkEventId");
        }
        #endregion DbRelationships
    }
}
