/*
 * Maps Sbcs events to the CattleSbcs table, whose rows extend a CattleEvent row through fkEventId.
 * Loads build one query that joins the SBCS row to its event, the event to its animal, and the
 * animal to its extra data, so each record comes back with its event and animal columns.
 * LoadAnimal narrows that query with a WHERE clause on the event's animal. The factory also
 * creates the table and its foreign key to CattleEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Db.Farm;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// Factory class to manange access to the Sbcs type
	/// </summary>
	public class SbcsFactory : DataFactory<Sbcs>
	{
		/// Thread Static factory - variable
		[ThreadStatic] private static SbcsFactory _factory;

		/// <summary>
		/// Creates one factory per thread on first use, since the [ThreadStatic] field starts null
		/// on every thread.
		/// </summary>
		private static SbcsFactory factory => _factory ?? (_factory = new SbcsFactory());
		public override PhsConnection DatabaseConnection => Connection.DbConnection;

		// ------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Load the SBCS record for the indicated identifier
		/// </summary>
		/// <param name="identifier">Primary Key of the item to load</param>
		public static Sbcs Load(int identifier) => factory.LoadItem(identifier);

		// ------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Load the SBCS records for the indicated animal
		/// </summary>
		/// <param name="animalId">Primary Key of the Animal record to load this for</param>
		public static BatchableList<Sbcs> LoadAnimal(int animalId)
		{
			var pList = new DbParameterList();
			pList.Add("@AnimalId", DbType.Int32, animalId);

			// Returns every SBCS event for the animal, which may be none or several. The WHERE
			// text is appended to the joined SELECT built by SelectAll.
			return factory.Load(pList, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}


		// ------------------------------------------------------------------------------------------------------------
		// Database layout
		public override string[] DbSelectColumns => DbModifyColumns;

		/// <summary>
		/// fkEventId is both the key and a modify column, so DbSelectColumns needs no separate key
		/// entry.
		/// </summary>
		public override string[] DbModifyColumns => new[] {"fkEventId", "ClaimedEartag"};

		public override string[] DbTableHierarchy => new[] {DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName};

		public override string DbTableName => "CattleSbcs";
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

				// The join chain links CattleSbcs.fkEventId to the event key, the event's
				// fkAnimalId to the animal key, and the animal's AnimalId to the extra factory's
				// key. WhereAnimal depends on CattleEvent being part of this join.
				var join = new List<DataFactoryJoinArgs>()
				{ new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
				   new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
				   new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId", extraFactory.DbKeyColumn) };

				return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, join);
			}
		}


		public string WhereAnimal => "WHERE [CattleEvent].[fkAnimalID] = @AnimalId";

		// ------------------------------------------------------------------------------------------------------------
		// Database Setup
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			// ClaimedEartag is created as a string column of 20 characters that defaults to empty,
			// and ConcurrencyId is added after the table.
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateInt32("fkEventId", true), PhsDbColumn.CreateString("ClaimedEartag", 20, string.Empty)
			});
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}


		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Each row in CattleSbcs must reference an existing CattleEvent.EventId, which is why
			// Sbcs writes the base event before its own row.
			builder.AddForeignKey("CattleSbcs_CattleEvent_FK", "CattleEvent", "EventId", "CattleSbcs", "fkEventId");
		}
	}
}
