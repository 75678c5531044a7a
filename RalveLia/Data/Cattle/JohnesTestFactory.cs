using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle;

/// <summary>Handles the creation and population of JohnesTest objects</summary>
public class JohnesTestFactory : DataFactory<JohnesTest> {

	#region Static

	/// <summary>This object's <see cref="DataFactory"/></summary>
	[ThreadStatic]
	private static JohnesTestFactory _factory;

	/// <summary>Used to access this object's <see cref="DataFactory"/></summary>
	private static JohnesTestFactory factory => _factory ?? (_factory = new JohnesTestFactory());

	/// <summary>Gets the DB connection object for this type</summary>
	public override ValraLin.Data.CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

	/// <summary>Loads the specified JohnesTest</summary>
	/// <param name="identifier">The id of the JohnesTest</param>
	/// <returns>A JohnesTest object filled with data from the Db</returns>
	public static JohnesTest Load(int identifier) {
		// Looks up the test by its event id, which is the key column.
		return factory.LoadItem(identifier);
	}

	/// <summary>Loads all JohnesTest</summary>
	/// <returns>A list of all objects of type JohnesTest</returns>
	public static BatchableList<JohnesTest> LoadAll() {
		return factory.LoadAllItems();
	}
	
	/// <summary>Loads all events for a specific animal</summary>
	public static BatchableList<JohnesTest> LoadAnimal(int animalId) {
		DbParameterList parameters = new DbParameterList();
		parameters.Add("@AnimalId", System.Data.DbType.Int32, animalId);
		return factory.Load(parameters, factory.SelectAll, factory.WhereAnimal);
	}
	
	/// <summary>Loads all events of a specific type since a certain date</summary>
	public static BatchableList<JohnesTest> LoadSince (DateTime since) {
		DbParameterList parameters = new DbParameterList();
		// Only the date part is compared, so every event on that day or later is returned.
		parameters.Add ("@From", System.Data.DbType.Date, since);
		return factory.Load(parameters, factory.SelectAll, factory.WhereSince);
	}

	/// <summary>Load a batch of JohnesTests by their event_ids</summary>
	public static BatchableList<JohnesTest> LoadList(List<int> eventIds) {

		// An empty list returns at once without a query; otherwise the rows are matched by the key
		// column fkEventId.
		return eventIds.Any() == false ? new BatchableList<JohnesTest>() : factory.LoadListItems(eventIds);
	}
	
	/// <summary>Load a batch of JohnesTests by their animal ids</summary>
	public static BatchableList<JohnesTest> LoadAnimalList(List<int> animalIds) {

		// The ids are inlined as integers, for example "IN (4,9)". The empty check avoids running
		// "IN ()".
		return animalIds.Any() == false
			? new BatchableList<JohnesTest>()
			: factory.Load(null, factory.SelectAll, $"WHERE [CattleAnimal].[AnimalId] IN ({string.Join(",", animalIds)})");
	}
	#endregion

	#region Properties

	/// <summary>Defines a list of the db columns to select for this class</summary>
	public override string[] DbSelectColumns => DbModifyColumns;

	/// <summary>Defines a list of db columns that need modifying</summary>
	public override string[] DbModifyColumns =>
		new[] {
			"fkEventId", "TestType", "TestReference", "PositiveOd", "NegativeOd", "OpticalDensity", "PercentageOd", "TestResult" 
		};

	/// <summary>The db tables used, and their hierarchical order</summary>
	public override string[] DbTableHierarchy =>
		new[] {
			DbTableName,
			new EventFactory().DbTableName,
			new AnimalFactory().DbTableName
		};

	/// <summary>The name of the primary table in the database</summary>
	public override string DbTableName => "CattleJohnesTest";

	/// <summary>The name of the primary key column, used for loads, deletes, and single updates.</summary>
	public override string DbKeyColumn => "fkEventId";

	#endregion

	#region Statements / Clauses

	/// <summary>Used to select all columns from the database</summary>
	public override string SelectAll {
		get {
			AnimalFactory animalFac = new AnimalFactory();
			AnimalExtraFactory animalExtraFac = new AnimalExtraFactory();
			EventFactory eventFac = new EventFactory();
			List<DataFactorySelectArgs> selects = new List<DataFactorySelectArgs> {
				new DataFactorySelectArgs(DbTableName, DbSelectColumns),
				new DataFactorySelectArgs(eventFac.DbTableName, eventFac.DbSelectColumns),
				new DataFactorySelectArgs(animalFac.DbTableName, animalFac.DbSelectColumns),
				new DataFactorySelectArgs(animalExtraFac.DbTableName, animalExtraFac.DbSelectColumns)
			};
			List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs> {
				new DataFactoryJoinArgs(eventFac.DbTableName, DbKeyColumn, eventFac.DbKeyColumn),
				new DataFactoryJoinArgs(animalFac.DbTableName, "fkAnimalId", animalFac.DbKeyColumn),
				new DataFactoryJoinArgs(animalExtraFac.DbTableName, "AnimalId", animalExtraFac.DbKeyColumn)
			};

			// The query text is rebuilt on every read of this property.
			return $"SELECT {SelectStatement(selects)} FROM {FromStatement(DbTableName, joins)}";
		}
	}

	/// <summary>Used to select all columns from a single value. This is where animalid is equal</summary>
	public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalID] = @AnimalId";

	/// <summary>Where clause for a specific time period</summary>		
	public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";

	#endregion

	#region Database Setup

	/// <summary>Provides a hook into the DbTableSetup method.</summary>
	public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder) {
		// The four optical density columns use precision 9 and scale 3, so each holds up to six
		// digits before the decimal point.
		builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
			CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
			CyvirenDb.CyvirenDbColumn.CreateInt32("TestType", 1),
			CyvirenDb.CyvirenDbColumn.CreateString("TestReference", 50),
			CyvirenDb.CyvirenDbColumn.CreateDecimal("PositiveOd", 9, 3),
			CyvirenDb.CyvirenDbColumn.CreateDecimal("NegativeOd", 9, 3),
			CyvirenDb.CyvirenDbColumn.CreateDecimal("OpticalDensity", 9, 3),
			CyvirenDb.CyvirenDbColumn.CreateDecimal("PercentageOd", 9, 3),
			CyvirenDb.CyvirenDbColumn.CreateInt32("TestResult", 0)
		});
		// ConcurrencyId is added separately and is not part of the columns that are read or
		// written.
		builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
	}

	/// <summary>Provides a hook into the DbRelationshipSetup method.</summary>
	public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder) {
		// Makes every Johne's test row depend on its CattleEvent row.
		builder.AddForeignKey("CattleJohnesTest_CattleEvent_FK", "CattleEvent", "EventId", "CattleJohnesTest", "fkEventId");
	}

	#endregion

}
