/*
 * Maps Weaning events to the CattleWeaning table, whose rows only link to a CattleEvent through
 * fkEventId. Every load starts from the SelectAll join of the weaning row, its event, the event's
 * animal and that animal's extra data. Each filtered load then appends one WHERE clause on the
 * event's animal or EventDate, with the values passed as bound parameters. The static methods run
 * on a factory instance that each thread creates on first use. The factory also builds the table
 * and its foreign key to CattleEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using RalveLia.Data.Db.Farm;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// Factory to load the correct Weaning Event.
	public class WeaningFactory : DataFactory<Weaning>
	{
		/// Thread Static factory - variable
		[ThreadStatic] private static WeaningFactory _factory;

		private static WeaningFactory factory => _factory ?? (_factory = new WeaningFactory());
		public override PhsConnection DatabaseConnection => Connection.DbConnection;

		// ------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Load the Weaning record for the indicated identifier
		/// </summary>
		/// <param name="identifier">Primary Key of the item to load</param>
		public static Weaning Load(int identifier) => factory.LoadItem(identifier);


		/// <summary>
		/// Load the Weaning record for the indicated animal
		/// </summary>
		/// <param name="animalId">Primary Key of the Animal record to load this for</param>
		public static Weaning LoadAnimal(int animalId)
		{
			var pList = new DbParameterList();
			pList.Add("@AnimalId", DbType.Int32, animalId);

			// LoadFirst returns a single weaning rather than a list, unlike
			// SbcsFactory.LoadAnimal, which returns every matching event.
			return factory.LoadFirst(pList, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}


		/// <summary>
		/// Load all the weaning records
		/// </summary>
		public static BatchableList<Weaning> LoadAll() => factory.LoadAllItems();

		/// <summary>
		/// Load all the weaning records since the identified date
		/// </summary>
		public static BatchableList<Weaning> LoadSince(DateTime since)
		{
			var pList = new DbParameterList();
			// The lower bound is inclusive (>=), and @From is typed as DbType.Date here, whereas
			// LoadBetween binds DateTime.
			pList.Add("@From", DbType.Date, since);

			return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		/// <summary>
		/// Load all the weaning records between two dates
		/// </summary>
		public static BatchableList<Weaning> LoadBetween(DateTime from, DateTime to)
		{
			var pList = new DbParameterList();
			pList.Add("@From", DbType.DateTime, from);
			pList.Add("@To", DbType.DateTime, to);

			// Both bounds are inclusive. If EventDate holds a time of day, a `to` value at
			// midnight leaves out events from later on that same day.
			return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		// ------------------------------------------------------------------------------------------------------------
		// Database layout
		public override string[] DbSelectColumns => DbModifyColumns;

		/// <summary>
		/// The key is the only column, so a weaning row holds no data of its own beyond its link to
		/// the event.
		/// </summary>
		public override string[] DbModifyColumns => new[] {"fkEventId"};

		/// <summary>
		/// Lists the tables in order from this one up through the event to the animal, following
		/// the first two joins in SelectAll.
		/// </summary>
		public override string[] DbTableHierarchy => new[] {DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName};

		public override string DbTableName => "CattleWeaning";
		public override string DbKeyColumn => "fkEventId";

		// ------------------------------------------------------------------------------------------------------------
		// Select queries
		public override string SelectAll
		{
			get
			{
				var animalFactory = new AnimalFactory();
				var extraFactory = new AnimalExtraFactory();
				var eventFactory = new EventFactory();

				var select = new List<DataFactorySelectArgs>()
				{ new DataFactorySelectArgs(DbTableName, DbSelectColumns),
				   new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
				   new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
				   new DataFactorySelectArgs(extraFactory.DbTableName, extraFactory.DbSelectColumns) };

				// The join chain links the weaning fkEventId to the event key, the event's
				// fkAnimalId to the animal key, and the animal's AnimalId to the extra key. Every
				// Where clause below refers to [CattleEvent], so that join must stay in the query.
				var join = new List<DataFactoryJoinArgs>()
				{ new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
				   new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
				   new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId", extraFactory.DbKeyColumn) };

				return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, join);
			}
		}

		public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
		public string WhereSince => "WHERE [CattleEvent].[EventDate] >= @From";
		public string WhereBetween => "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";

		// ------------------------------------------------------------------------------------------------------------
		// Database Setup
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			// fkEventId is the only column created with the table; ConcurrencyId, a string of 32
			// characters that defaults to empty, is added separately.
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn> { PhsDbColumn.CreateInt32("fkEventId", true) });
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}


		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			builder.AddForeignKey("CattleWeaning_CattleEvent_FK", "CattleEvent", "EventId", "CattleWeaning", "fkEventId");
		}
	}
}
