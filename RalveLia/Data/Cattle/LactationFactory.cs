/*
 * Maps Lactation records to the CattleLactation table, whose key is the id of an event row. Every
 * load joins the lactation, event, animal and animal-extra tables and can filter by animal or by
 * event date. A per-thread cached instance serves the static loaders. DbTableSetup and
 * DbRelationshipSetup describe the table and its foreign key to the event table for a schema
 * builder.
 */
using RalveLia.Data.Db;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
	public class LactationFactory : DataFactory<Lactation>
	{
		#region [ ~ ] Load [ ~ ]

		/// <summary>
		/// ThreadStatic gives each thread its own instance, and the property below creates it
		/// lazily on first use. A field initializer would run only on the first thread, so the lazy
		/// creation is needed.
		/// </summary>
		[ThreadStatic]
		private static LactationFactory _factory;

		private static LactationFactory factory { get { return _factory ?? (_factory = new LactationFactory()); } }

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		public static Lactation Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Lactation> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Lactation> LoadAnimal(int animalId)
		{
			var parameters = new DbParameterList();
			parameters.Add("@AnimalId", DbType.Int32, animalId);

			// Appends the WHERE clause to the shared SELECT. The parameter name must match the one
			// used in WhereAnimal.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		public static BatchableList<Lactation> LoadSince(DateTime since)
		{
			var parameters = new DbParameterList();
			// Bound as DbType.Date here, while LoadBetween binds DbType.DateTime.
			parameters.Add("@From", DbType.Date, since);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		public static BatchableList<Lactation> LoadBetween(DateTime from, DateTime to)
		{
			var parameters = new DbParameterList();
			parameters.Add("@From", DbType.DateTime, from);
			// The upper bound is inclusive (<=). If EventDate holds a time of day and to is
			// midnight, later events on that day fall outside.
			parameters.Add("@To", DbType.DateTime, to);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		#endregion

		#region [ ~ ] Properties [ ~ ]

		/// <summary>
		/// The select list equals the modify list because the key fkEventId is itself one of the
		/// modify columns.
		/// </summary>
		public override string[] DbSelectColumns => DbModifyColumns;

		public override string[] DbModifyColumns => new[]
		{
			"fkEventId",
			"MilkYield",
			"ButterfatPercent",
			"ProteinPercent",
			"LactosePercent",
			"SomaticCellCount"
		};

		public override string[] DbTableHierarchy => new[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName };

		public override string DbTableName => "CattleLactation";

		public override string DbKeyColumn => "fkEventId";

		#endregion

		#region [ ~ ] Queries [ ~ ]

		public override string SelectAll
		{
			get
			{
				var animalFactory = new AnimalFactory();
				var animalExtraFactory = new AnimalExtraFactory();
				var eventFactory = new EventFactory();

				var selectArgs = new List<DataFactorySelectArgs>
				{
					new DataFactorySelectArgs(DbTableName, DbSelectColumns), 
					new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns), 
					new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns), 
					new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns) 
				};

				// Chains the joins: the lactation key to the event key, the event's fkAnimalId to
				// the animal key, then AnimalId to the animal-extra key.
				var joinArgs = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
					new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
			}
		}

		/// <summary>
		/// These clauses name the CattleEvent table literally, so they depend on the event table
		/// keeping that name.
		/// </summary>
		public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalID] = @AnimalId";

		public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";

		public string WhereBetween => "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";

		#endregion

		#region [ ~ ] Construction [ ~ ]

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			// Keep these columns in step with DbModifyColumns. fkEventId is passed true, and
			// DbKeyColumn also names it.
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateInt32("fkEventId", true),
				PhsDbColumn.CreateDecimal("MilkYield"),
				PhsDbColumn.CreateDecimal("ButterfatPercent"),
				PhsDbColumn.CreateDecimal("ProteinPercent"),
				PhsDbColumn.CreateDecimal("LactosePercent"),
				PhsDbColumn.CreateInt32("SomaticCellCount")
			});
			// The concurrency column is a 32-character string with an empty default. It is added
			// apart from the data columns and is not in DbModifyColumns.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Ties each lactation row to an existing CattleEvent row through EventId.
			builder.AddForeignKey("CattleLactation_CattleEvent_FK", "CattleEvent", "EventId", "CattleLactation", "fkEventId");
		}

		#endregion
	}
}
