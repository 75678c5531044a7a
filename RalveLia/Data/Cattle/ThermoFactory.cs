using System;
using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Cattle;

/// <summary>Handles the creation and population of Thermo objects</summary>
public class ThermoFactory : DataFactory<Thermo> {

	[ThreadStatic]
	private static ThermoFactory _factory;

	private static ThermoFactory factory => _factory ?? (_factory = new ThermoFactory());

	public override ValraLin.Data.CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

	public static Thermo Load(int identifier) {
		return factory.LoadItem(identifier);
	}

	public static BatchableList<Thermo> LoadList(IEnumerable<int> eventIds) {
		string list = string.Join(",", eventIds);
		return list.Length == 0
			? new BatchableList<Thermo>()
			: factory.Load(null, factory.SelectAll, $"WHERE [CattleEvent].[EventId] IN ({list})");
	}

	public override string[] DbSelectColumns => DbModifyColumns;

	public override string[] DbModifyColumns => new[] { "fkEventId" };

	public override string[] DbTableHierarchy =>
		new[] {
			DbTableName,
			new EventFactory().DbTableName,
			new AnimalFactory().DbTableName
		};

	public override string DbTableName => "CattleThermo";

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

	public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder) {
		builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
			CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true)
		});
		builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32));
	}

	public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder) {
		builder.AddForeignKey("CattleThermo_CattleEvent_FK", "CattleEvent", "EventId", "CattleThermo", "fkEventId");
	}
}
