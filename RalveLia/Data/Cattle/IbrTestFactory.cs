using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle;

/// <summary>Handles the creation and population of IbrTest objects</summary>
public class IbrTestFactory : DataFactory<IbrTest> {

	#region Static

	/// <summary>This object's <see cref="DataFactory"/></summary>
	[ThreadStatic]
	private static IbrTestFactory _factory;

	/// <summary>Used to access this object's <see cref="DataFactory"/></summary>
	private static IbrTestFactory factory => _factory ?? (_factory = new IbrTestFactory());

	/// <summary>Gets the DB connection object for this type</summary>
	public override ValraLin.Data.CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

	/// <summary>Loads the specified IbrTest</summary>
	/// <param name="identifier">The id of the IbrTest</param>
	/// <returns>A IbrTest object filled with data from the Db</returns>
	public static IbrTest Load(int identifier) {
		// The identifier is the event id in fkEventId.
		return factory.LoadItem(identifier);
	}

	/// <summary>Loads all IbrTest</summary>
	/// <returns>A list of all objects of type IbrTest</returns>
	public static BatchableList<IbrTest> LoadAll() {
		return factory.LoadAllItems();
	}
	
	/// <summary>Loads all events for a specific animal</summary>
	public static BatchableList<IbrTest> LoadAnimal(int animalId) {
		DbParameterList parameters = new DbParameterList();
		parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
		// Unlike the body condition factory, the select and where clauses are passed to Load
		// separately here.
		return factory.Load(parameters, factory.SelectAll, factory.WhereAnimal);
	}
		
	/// <summary>Loads all events of a specific type since a certain date</summary>
	public static BatchableList<IbrTest> LoadSince (DateTime since) {
		DbParameterList parameters = new DbParameterList();
		// DbType.Date keeps only the date part of since.
		parameters.Add ("@From", System.Data.DbType.Date, since);
		return factory.Load(parameters, factory.SelectAll, factory.WhereSince);
	}

	/// <summary>Loads all of the events for a list of animal ids</summary>
	public static BatchableList<IbrTest> LoadAnimalList (IEnumerable<int > eventIds) => eventIds.Any() == false
		? new BatchableList<IbrTest>()
		: factory.Load (null, factory.SelectAll, $"WHERE [CattleAnimal].[AnimalId] IN ({string.Join(",", eventIds)})");

	#endregion
  
	#region Properties

	/// <summary>Defines a list of the db columns to select for this class</summary>
	public override string[] DbSelectColumns => DbModifyColumns;

	/// <summary>Defines a list of db columns that need modifying</summary>
	public override string[] DbModifyColumns =>
		new[] {
			"fkEventId", "TestType", "TestReference", "TestResult"
		};

	/// <summary>The db tables used, and their hierarchical order</summary>
	public override string[] DbTableHierarchy =>
		new[] {
			DbTableName,
			new EventFactory().DbTableName,
			new AnimalFactory().DbTableName
		};

	/// <summary>The name of the primary table in the database</summary>
	public override string DbTableName => "CattleIbrTest";

	/// <summary>The name of the primary key column, used for loads, deletes, and single updates.</summary>
	public override string DbKeyColumn => "fkEventId";

	#endregion
	#region Statements / Clauses

	/// <summary>Used to select all columns from the database</summary>
	public override string SelectAll {
		// Same join chain as the other record factories: test, then event, animal and extra-animal
		// data.
		get {
			AnimalFactory animalFac = new AnimalFactory();
			AnimalExtraFactory animalExtraFac = new AnimalExtraFactory();
			EventFactory eventFac = new EventFactory();
			List<DataFactorySelectArgs> selects = new List<DataFactorySelectArgs>
				{new DataFactorySelectArgs(DbTableName, DbSelectColumns),
					new DataFactorySelectArgs(eventFac.DbTableName, eventFac.DbSelectColumns),
					new DataFactorySelectArgs(animalFac.DbTableName, animalFac.DbSelectColumns),
					new DataFactorySelectArgs(animalExtraFac.DbTableName,animalExtraFac.DbSelectColumns)
				};
			// Join order matters, because fkAnimalId comes from the event table and AnimalId from
			// the animal table.
			List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>
				{new DataFactoryJoinArgs(eventFac.DbTableName, DbKeyColumn, eventFac.DbKeyColumn),
					new DataFactoryJoinArgs(animalFac.DbTableName, "fkAnimalId", animalFac.DbKeyColumn),
					new DataFactoryJoinArgs(animalExtraFac.DbTableName, "AnimalId", animalExtraFac.DbKeyColumn)
				};

			return $"SELECT {SelectStatement(selects)} FROM {FromStatement(DbTableName, joins)}";
		}
	}

	/// <summary>Used to select all columns from a single value. This is where animlaid is equal</summary>
	public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalID] = @AnimalId";

	/// <summary>Where clause for a specific time period</summary>		
	public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";

	#endregion

	#region Database Setup

	/// <summary>Provides a hook into the DbTableSetup method.</summary>
	public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder) {
		// TestType defaults to 1 and TestResult to 0, matching the constructor defaults.
		// TestReference holds at most 50 characters.
		builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
			CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
			CyvirenDb.CyvirenDbColumn.CreateInt32("TestType", 1),
			CyvirenDb.CyvirenDbColumn.CreateString("TestReference", 50),
			CyvirenDb.CyvirenDbColumn.CreateInt32("TestResult", 0),
			CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32)
		});
	}

	/// <summary>Provides a hook into the DbRelationshipSetup method.</summary>
	public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder) {
		// Makes every IBR test row depend on its CattleEvent row.
		builder.AddForeignKey("CattleIbrTest_CattleEvent_FK", "CattleEvent", "EventId", "CattleIbrTest", "fkEventId");
	}

	#endregion

}
