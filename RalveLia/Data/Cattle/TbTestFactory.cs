/*
 * Loads, filters and counts TB test events and declares their table. Every query joins
 * CattleTbTest to the event, animal and animal-extra tables, so a filter can mix test columns with
 * event dates and the OnFarm column. The static loaders name their parameters to match the chosen
 * WHERE fragment. They combine SelectAll or SelectCompoundCount with that fragment through
 * CreateQuery and run the result on a per-thread factory. DbTableSetup declares the columns and
 * their defaults, and DbRelationshipSetup ties each row to its event.
 */
using System;
using System.Collections.Generic;

namespace RalveLia.Data.Cattle
{
	using Data = ValraLin.Data;

	public class TbTestFactory : Data.Db.DataFactory<TbTest>
	{
		/// <summary>
		/// Each thread gets its own lazily created instance. A field initializer would run for only
		/// one thread.
		/// </summary>
		[ThreadStatic]
		private static TbTestFactory _factory;
		private static TbTestFactory factory => _factory ?? (_factory = new TbTestFactory());
		public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		public static TbTest Load(int identifier) { return factory.LoadItem(identifier); }
		public static Data.EntityList.BatchableList<TbTest> LoadAll() { return factory.LoadAllItems(); }

		public static Data.EntityList.BatchableList<TbTest> LoadAnimal(int animalId)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@AnimalId", System.Data.DbType.Int32, animalId);
			// Filters on the event's animal column, [CattleEvent].[fkAnimalID], through the join.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadSince(DateTime since)
		{
			var pl = new Data.Db.DbParameterList();
			// @From is typed as DbType.Date, a date-only type, while LoadBetween uses DateTime.
			// The bound is inclusive.
			pl.Add("@From", System.Data.DbType.Date, since);
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadBetween(DateTime from, DateTime to)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@From", System.Data.DbType.DateTime, from);
			pl.Add("@To", System.Data.DbType.DateTime, to);
			// Both bounds are inclusive, so events dated exactly at from or at to are included.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadTbTestMethod(int testMethod)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestMethod", System.Data.DbType.Int32, testMethod);
			// Only this loader passes an ORDER BY fragment, so it returns the newest event first.
			// The other loaders leave row order to the database.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereTbTestMethod, factory.OrderByEventDateDesc));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadTbTestStage(int testStage)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestStage", System.Data.DbType.Int32, testStage);
			// This query has no OnFarm condition, so it matches tests at this stage for every
			// animal in the joined tables.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereTbTestStage));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadTbTestStageOnFarm(int testStage)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestStage", System.Data.DbType.Int32, testStage);
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereTbTestStageOnFarm));
		}

		public static Data.EntityList.BatchableList<TbTest> LoadTbTestResultOnFarm(int tbTestResult)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestResult", System.Data.DbType.Int32, tbTestResult);
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereTbTestResultOnFarm));
		}

		/// <summary>
		/// The ids are written straight into the SQL text, e.g. 4, 9 and 12 become IN (4,9,12).
		/// That is why null is passed as the parameter list.
		/// </summary>
		public static Data.EntityList.BatchableList<TbTest> LoadList(IEnumerable<int> eventIds)
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, $"WHERE [CattleEvent].[EventId] IN ({string.Join(",", eventIds)})"));
		}

		public static int CountTbTestStageOnFarm(int testStage)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestStage", System.Data.DbType.Int32, testStage);
			// Uses the same joins and WHERE fragment as LoadTbTestStageOnFarm, so for unchanged
			// data it equals the number of rows that loader returns.
			return factory.LoadScalar<int>(pl, CreateQuery(factory.SelectCompoundCount, factory.WhereTbTestStageOnFarm), 0);
		}

		public static int CountTbTestResultOnFarm(int tbTestResult)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@TbTestResult", System.Data.DbType.Int32, tbTestResult);
			return factory.LoadScalar<int>(pl, CreateQuery(factory.SelectCompoundCount, factory.WhereTbTestResultOnFarm), 0);
		}

		#region Factory Properties
		/// <summary>
		/// The select and modify lists are the same 15 names. TbTest.Parameters supplies one value
		/// for each of them.
		/// </summary>
		public override string[] DbSelectColumns => DbModifyColumns;
		public override string[] DbModifyColumns => new[] { "fkEventId", "TestType", "Avian", "Bovine", "PreviousKeeper", "TbTestResult", "Avian2", "Bovine2", "PreMovementValid", "TbTestMethod", "TbTestStage", "PerformedBy", "TbProductUsed", "TbTestLocation", "TbProductBatchNumber" };

		public override string[] DbTableHierarchy
		{
			get
			{
				// Lists this table first, then the event and animal tables it sits under.
				return new[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName };
			}
		}
		#endregion

		#region Database Properties
		/// <summary>
		/// Database table for TbTest
		/// </summary>
		public override string DbTableName { get { return "CattleTbTest"; } }
		/// <summary>
		/// Database index for TbTest
		/// </summary>
		public override string DbKeyColumn { get { return "fkEventId"; } }
		/// <summary>
		/// Default SELECT query
		/// </summary>
		public override string SelectAll
		{
			get
			{
				var animalFactory = new AnimalFactory();
				var animalExtraFactory = new AnimalExtraFactory();

				var eventFactory = new EventFactory();

				var selectArgs = new List<Data.Db.DataFactorySelectArgs>
				{
					new Data.Db.DataFactorySelectArgs(DbTableName, DbSelectColumns),
					new Data.Db.DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
					new Data.Db.DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
					new Data.Db.DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns)
				};

				// The joins form a chain: TB test key to event key, then fkAnimalId to the animal
				// key, then AnimalId to the animal-extra key.
				var tableJoins = new List<Data.Db.DataFactoryJoinArgs>
				{
					new Data.Db.DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return $"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(DbTableName, tableJoins)}";
			}
		}

		/// <summary>
		/// Unlike SelectAll, this is not an override. Both Count methods use it, always through the
		/// full join chain, so OnFarm filters resolve.
		/// </summary>
		public string SelectCompoundCount
		{
			get
			{
				var animalFactory = new AnimalFactory();
				var animalExtraFactory = new AnimalExtraFactory();

				var eventFactory = new EventFactory();

				var tableJoins = new List<Data.Db.DataFactoryJoinArgs>
				{
					new Data.Db.DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				// COUNT of the key column counts only rows where that column is non-null.
				return $"SELECT COUNT([{DbTableName}].[{DbKeyColumn}]) AS Qty FROM {FromStatement(DbTableName, tableJoins)}";
			}
		}

		#region Where Statement
		/// <summary>
		/// WHERE Animal
		/// </summary>
		public string WhereAnimal => $"WHERE [CattleEvent].[fkAnimalID] = @AnimalId";

		/// <summary>
		/// WHERE Since
		/// </summary>
		public string WhereSince => $"WHERE [CattleEvent].[EventDate] >= @From";

		/// <summary>
		/// WHERE Between
		/// </summary>
		public string WhereBetween => $"WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";

		public string WhereTbTestMethod => $"WHERE [{DbTableName}].[TbTestMethod] = @TbTestMethod";

		public string WhereTbTestStage => $"WHERE [{DbTableName}].[TbTestStage] = @TbTestStage";

		/// <summary>
		/// The result of OnFarmList(true) is pasted into the SQL text, so it must produce a
		/// parenthesised list that is valid after IN.
		/// </summary>
		public string WhereTbTestStageOnFarm => $"WHERE [{DbTableName}].[TbTestStage] = @TbTestStage AND [CattleAnimalExtra].[OnFarm] IN {AnimalFactory.OnFarmList(true)}";

		public string WhereMedicineBook => $"WHERE [{DbTableName}].[TbTestMethod] = 0 AND [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";

		public string WhereTbTestResultOnFarm => $"WHERE [{DbTableName}].[TbTestResult] = @TbTestResult AND [CattleAnimalExtra].[OnFarm] IN {AnimalFactory.OnFarmList(true)}";

		/// <summary>
		/// This ORDER BY must follow the WHERE fragment, which is the argument order used in
		/// LoadTbTestMethod.
		/// </summary>
		public string OrderByEventDateDesc => "ORDER BY [CattleEvent].[EventDate] DESC";
		#endregion

		#endregion

		#region DataBase Definitions and Management
		public static void DbTableSetup(Data.Db.CyvirenDb.CyvirenDbBuilder builder)
		{
			// Only fkEventId and PreviousKeeper are declared together with the table. The other
			// columns are added one by one with AddColumn.
			builder.AddTable(factory.DbTableName,
				new List<Data.Db.CyvirenDb.CyvirenDbColumn>
				{
					Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
					Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("PreviousKeeper", false)
				});

			// Some column defaults differ from a new TbTest's starting values. TestType defaults
			// to -1 here but starts at 0, and TbTestStage defaults to 100 here but starts at 1.
			// TbTestMethod is 3 in both.
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TestType", -1));
			// Avian, Bovine, Avian2 and Bovine2 are added without a default argument.
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("Avian"));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("Bovine"));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TbTestResult", 0));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("Avian2"));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("Bovine2"));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("PreMovementValid", false));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TbTestMethod", 3));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TbTestStage", 100));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("PerformedBy", -1));
			// TbProductUsed allows 200 characters and TbProductBatchNumber allows 30. Both default
			// to empty.
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("TbProductUsed", 200, ""));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("TbTestLocation", -1));
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("TbProductBatchNumber", 30, ""));

			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
		#endregion

		#region Database Relationship Definitions and Management
		public static void DbRelationshipSetup(Data.Db.CyvirenDb.CyvirenDbBuilder builder)
		{
			// Links fkEventId to CattleEvent.EventId. Both tables must exist when the builder
			// applies this key.
			builder.AddForeignKey("CattleTbTest_CattleEvent_FK", "CattleEvent", "EventId", factory.DbTableName, "fkEventId");
		}
		#endregion
	}
}
