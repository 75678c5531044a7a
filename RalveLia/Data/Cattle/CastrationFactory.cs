/*
 * Loads, counts and describes the database table for castration events. Each static loader builds
 * a parameter list, joins a SELECT or COUNT query with a WHERE fragment through CreateQuery, and
 * runs it on a per-thread factory instance. Castration rows hold only fkEventId, so every query
 * joins them to the event, animal and animal-extra tables, where the date and animal filters find
 * their columns. DbTableSetup and DbRelationshipSetup give a schema builder the table and its link
 * to CattleEvent.
 */
using System.Collections.Generic;

namespace RalveLia.Data.Cattle
{
	using Data = ValraLin.Data;

	public class CastrationFactory : Data.Db.DataFactory<Castration>
	{
		/// <summary>
		/// Each thread gets its own instance, made on first use by the property below. A field
		/// initializer on a ThreadStatic field would run for only one thread, so creation has to be
		/// lazy.
		/// </summary>
		[System.ThreadStatic]
		private static CastrationFactory _factory;
		private static CastrationFactory factory => _factory ?? (_factory = new CastrationFactory());
		public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		public static Castration Load(int identifier) { return factory.LoadItem(identifier); }
		public static Data.EntityList.BatchableList<Castration> LoadAll() { return factory.LoadAllItems(); }

		public static Data.EntityList.BatchableList<Castration> LoadAnimal(int animalId)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@AnimalId", System.Data.DbType.Int32, animalId);
			// The @AnimalId name must match WhereAnimal, which filters on the event's animal and
			// not on a column of the castration table.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		public static Data.EntityList.BatchableList<Castration> LoadSince(System.DateTime since)
		{
			var pl = new Data.Db.DbParameterList();
			// @From is typed as DbType.Date, a date-only type, while LoadBetween sends DateTime
			// bounds. The lower bound is inclusive.
			pl.Add("@From", System.Data.DbType.Date, since);
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		public static Data.EntityList.BatchableList<Castration> LoadBetween(System.DateTime from, System.DateTime to)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@From", System.Data.DbType.DateTime, from);
			pl.Add("@To", System.Data.DbType.DateTime, to);
			// Both bounds are inclusive (>= and <=), so an event dated exactly at from or at to is
			// returned.
			return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		public static bool ExistsAnimal(int animalId)
		{
			var pl = new Data.Db.DbParameterList();
			pl.Add("@AnimalId", System.Data.DbType.Int32, animalId);

			// Counts matching rows through the same joins as SelectAll. Any count above zero means
			// the animal has at least one castration event.
			return (factory.LoadScalar<int>(pl, CreateQuery(factory.SelectCount, factory.WhereAnimal), 0)) > 0;
		}

		#region Factory Properties
		/// <summary>
		/// The select and modify lists are the same single key column. All other data comes from
		/// the joined tables.
		/// </summary>
		public override string[] DbSelectColumns => DbModifyColumns;
		public override string[] DbModifyColumns { get { return new[] { "fkEventId" }; } }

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
		/// Database table for Castration
		/// </summary>
		public override string DbTableName { get { return "CattleCastration"; } }
		/// <summary>
		/// Database index for Castration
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

				// The joins form a chain: castration key to event key, then fkAnimalId to the
				// animal key, then AnimalId to the animal-extra key.
				var tableJoins = new List<Data.Db.DataFactoryJoinArgs>
				{
					new Data.Db.DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new Data.Db.DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return $"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(DbTableName, tableJoins)}";
			}
		}

		public override string SelectCount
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

				// Keeps the full join chain even though only a count is returned, so WHERE
				// fragments that name [CattleEvent] still resolve.
				return $"SELECT COUNT(1) AS Qty FROM {FromStatement(DbTableName, tableJoins)}";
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
		#endregion

		#endregion

		#region DataBase Definitions and Management
		public static void DbTableSetup(Data.Db.CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
				new List<Data.Db.CyvirenDb.CyvirenDbColumn>
				{
					Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true)
				});

			// ConcurrencyId is added as its own column, a string of up to 32 characters that
			// defaults to empty.
			builder.AddColumn(factory.DbTableName, Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
		#endregion

		#region Database Relationship Definitions and Management
		public static void DbRelationshipSetup(Data.Db.CyvirenDb.CyvirenDbBuilder builder)
		{
			// Links fkEventId to CattleEvent.EventId. Both tables must exist when the builder
			// applies this key.
			builder.AddForeignKey("CattleCastration_CattleEvent_FK", "CattleEvent", "EventId", factory.DbTableName, "fkEventId");
		}
		#endregion
	}
}
