using System;
using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle {

	/// <summary>Handles the creation and population of BodyCondition objects</summary>
	public class BodyConditionFactory : DataFactory<BodyCondition> {

        #region Static Members

        /// <summary>This object's <see cref="DataFactory"/></summary>
        [ThreadStatic]
        private static BodyConditionFactory _factory;

		/// <summary>Used to access this object's <see cref="DataFactory"/></summary>
		private static BodyConditionFactory factory => _factory??(_factory = new BodyConditionFactory());

        /// <summary>Gets the DB connection object for this type</summary>
        public override ValraLin.Data.CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

        /// <summary>
        /// The argument is the event id, since fkEventId is the key column.
        /// </summary>
        public static BodyCondition Load(int deathId) => factory.LoadItem(deathId);

        public static BatchableList<BodyCondition> LoadAll() => factory.LoadAllItems();

		/// <summary>
		/// DbType.Date is used here, so only the date part of since is compared against EventDate.
		/// </summary>
		public static BatchableList<BodyCondition> LoadSince (DateTime since) {
			DbParameterList parameters = new DbParameterList();
			parameters.Add ("@From", System.Data.DbType.Date, since);
			// The where clause filters on CattleEvent, so it depends on the event join built by
			// SelectAll.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		/// <summary>Loads all animal records for a specific animal</summary>
		public static BatchableList<BodyCondition> LoadAnimal(int animalId) {
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		/// <summary>Loads all animal records between any two dates</summary>
	    public static BatchableList<BodyCondition> LoadBetween(DateTime from, DateTime to) {
		    DbParameterList parameters = new DbParameterList();
		    // DateTime keeps the time of day, so a "to" value at midnight leaves out later events
		    // on that day.
		    parameters.Add("@From", System.Data.DbType.DateTime, from);
		    parameters.Add("@To", System.Data.DbType.DateTime, to);
		    // Both bounds are inclusive.
		    return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
	    }

		/// <summary>Count the number of animal records for a specific animal eg. cows to see heifers with calves</summary>
		public static int CountAnimal(int animalId) {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
            // The trailing 0 is passed as the default for LoadScalar.
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0);
        }

	    #endregion
	    #region Properties

	    /// <summary>Defines a list of the db columns to select for this class</summary>
	    public override string[] DbSelectColumns => DbModifyColumns;

	    /// <summary>Defines a list of db columns that need modifying</summary>
	    public override string[] DbModifyColumns => new string[] { "fkEventId", "Score" };

		/// <summary>The db tables used, and their hierarchical order</summary>
		public override string[] DbTableHierarchy => new string[] { DbTableName,
																	new EventFactory().DbTableName,
	                                                                new AnimalFactory().DbTableName};
	    
		/// <summary>The name of the primary table in the database</summary>
		public override string DbTableName => "CattleBodyCondition";

		/// <summary>The name of the primary key column, used for loads, deletes, and single updates.</summary>
		public override string DbKeyColumn => "fkEventId";

		#endregion

		#region Statements / Clauses

		/// <summary>Used to select all columns from the database</summary>
	    public override string SelectAll {
	        get {
                // New factory instances are made on each read of SelectAll only to get their table
                // names and columns.
                AnimalFactory animalFac = new AnimalFactory();
                AnimalExtraFactory animalExtraFac = new AnimalExtraFactory();
                EventFactory eventFac = new EventFactory();
                List<DataFactorySelectArgs> selects = new List<DataFactorySelectArgs> {
						new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                        new DataFactorySelectArgs(eventFac.DbTableName, eventFac.DbSelectColumns),
                        new DataFactorySelectArgs(animalFac.DbTableName, animalFac.DbSelectColumns),
                        new DataFactorySelectArgs(animalExtraFac.DbTableName, animalExtraFac.DbSelectColumns) };
                // Joins run in order, and each later join uses a column from an earlier table:
                // CattleEvent supplies fkAnimalId and CattleAnimal supplies AnimalId.
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs> {
                        new DataFactoryJoinArgs(eventFac.DbTableName, DbKeyColumn, eventFac.DbKeyColumn),
                        new DataFactoryJoinArgs(animalFac.DbTableName, "fkAnimalId", animalFac.DbKeyColumn),
                        new DataFactoryJoinArgs(animalExtraFac.DbTableName, "AnimalId", animalExtraFac.DbKeyColumn)};

                // Every record row comes back with its event, animal and extra-animal columns, so
                // DataReader on the base classes can read them all from one row.
                return "SELECT " + SelectStatement(selects) + " FROM " + FromStatement(DbTableName, joins); 
	        }
	    }
        
        /// <summary>Count only</summary>
        public override string SelectCount => "SELECT COUNT([fkEventId]) AS Qty FROM [" + DbTableName + "] " +
                                              $"INNER JOIN [{new EventFactory().DbTableName}] " +
                                              $"ON [{DbTableName}].[{DbKeyColumn}] = [{new EventFactory().DbTableName}].[{new EventFactory().DbKeyColumn}]";
		
		/// <summary>Used to select all columns from a single value. This is where animalid is equal</summary>
		public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
	    
	    /// <summary>Where clause for a specific time period</summary>		
		public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";
        /// <summary>Where clause for a specific time period</summary>
	    public string WhereBetween => "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";

        #endregion

        /// <summary>Provides a hook into the DbTableSetup method.</summary>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder) {
	        // fkEventId is created as the key, and Score is a decimal with precision 24 and scale
	        // 6.
	        builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
		        CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
		        CyvirenDb.CyvirenDbColumn.CreateDecimal("Score", 24, 6),

	        });
	        
	        // ConcurrencyId is added after the table is created; it is not in DbModifyColumns, so
	        // it is never written by Parameters.
	        builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }
        
        /// <summary>Provides a hook into the DbRelationshipSetup method.</summary>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder) {
	        // Each body condition row must refer to an existing CattleEvent row.
	        builder.AddForeignKey("CattleBodyCondition_CattleEvent_FK", "CattleEvent", "EventId", "CattleBodyCondition", "fkEventId");
        }
    }
}
