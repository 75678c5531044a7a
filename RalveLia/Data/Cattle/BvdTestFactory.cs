using System;
using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Cattle;

/// <summary>Handles the creation and population of BvdTest objects</summary>
public class BvdTestFactory : DataFactory<BvdTest> {

	[ThreadStatic]
	private static BvdTestFactory _factory;

	private static BvdTestFactory factory => _factory ?? (_factory = new BvdTestFactory());

	public override ValraLin.Data.CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

	public static BvdTest Load(int identifier) {
		return factory.LoadItem(identifier);
	}

	public static BatchableList<BvdTest> LoadAll() {
		return factory.LoadAllItems();
	}

	public static BatchableList<BvdTest> LoadSince(DateTime since) {
		DbParameterList parameters = new DbParameterList();
		parameters.Add("@From", System.Data.DbType.Date, since);
		return factory.Load(parameters, factory.SelectAll, factory.WhereSince);
	}

	public static BatchableList<BvdTest> LoadTestResult(int bvdTestResult) {
		DbParameterList parameters = new DbParameterList();
		parameters.Add("@BvdTestResult", System.Data.DbType.Int32, bvdTestResult);
		return factory.Load(parameters, factory.SelectAll, factory.WhereTestResult);
	}

	public static int CountTestResult(int bvdTestResult) {
		DbParameterList parameters = new DbParameterList();
		parameters.Add("@BvdTestResult", System.Data.DbType.Int32, bvdTestResult);
		return factory.LoadScalar(parameters, $"SELECT COUNT(1) AS Qty FROM [{factory.DbTableName}] {factory.WhereTestResult}", 0);
	}

	public string WhereTestResult => $"WHERE [{DbTableName}].[BvdTestResult] = @BvdTestResult";

	public override string[] DbSelectColumns => DbModifyColumns;

	public override string[] DbModifyColumns => new[] { "fkEventId", "BvdTestReference", "BvdTestResult", "BvdResultReference", "BvdTestTagNumber" };

	public override string[] DbTableHierarchy =>
		new[] {
			DbTableName,
			new EventFactory().DbTableName,
			new AnimalFactory().DbTableName
		};

	public override string DbTableName => "CattleBvdTest";

	public override string DbKeyColumn => "fkEventId";

	public string FromAll {
		get {
			AnimalFactory animalFac = new AnimalFactory();
			AnimalExtraFactory animalExtraFac = new AnimalExtraFactory();
			EventFactory eventFac = new EventFactory();
			List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs> {
				new DataFactoryJoinArgs(eventFac.DbTableName, DbKeyColumn, eventFac.DbKeyColumn),
				new DataFactoryJoinArgs(animalFac.DbTableName, "fkAnimalId", animalFac.DbKeyColumn),
				new DataFactoryJoinArgs(animalExtraFac.DbTableName, "AnimalId", animalExtraFac.DbKeyColumn)
			};
			return FromStatement(DbTableName, joins);
		}
	}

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
			return $"SELECT {SelectStatement(selects)} FROM {FromAll}";
		}
	}

	public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";

	public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder) {
		builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
			CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
			CyvirenDb.CyvirenDbColumn.CreateString("BvdTestReference", 50),
			CyvirenDb.CyvirenDbColumn.CreateInt32("BvdTestResult", 0),
			CyvirenDb.CyvirenDbColumn.CreateString("BvdResultReference", 50),
			CyvirenDb.CyvirenDbColumn.CreateString("BvdTestTagNumber", 30)
		});
		builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
	}

	public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder) {
		builder.AddForeignKey("CattleBvdTest_CattleEvent_FK", "CattleEvent", "EventId", "CattleBvdTest", "fkEventId");
	}
}
