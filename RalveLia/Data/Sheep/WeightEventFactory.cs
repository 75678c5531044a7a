using System;
using System.Collections.Generic;
using System.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
	public class WeightEventFactory : DataFactory<WeightEvent>
	{
		#region Required Code
		[ThreadStatic]
		static WeightEventFactory _factory;
		static WeightEventFactory factory { get { return _factory ?? (_factory = new WeightEventFactory()); } }
		public override CyvirenConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
		#endregion

		/// <summary>
		/// Loads one session by its event key.
		/// </summary>
		public static WeightEvent Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static WeightEvent LoadGroup(string groupId)
		{
			// An empty group id returns null without querying, so it never matches ungrouped
			// events.
			if (groupId == string.Empty) { return null; }

			DbParameterList parameters = new DbParameterList();
			parameters.Add("GroupId", DbType.String).Value = groupId;

			// Only the first matching session is returned if several events share a GroupId.
			return factory.LoadFirst(parameters, factory.SelectAll, factory.WhereGroup);
		}

		public static BatchableList<WeightEvent> LoadAll()
		{
			return factory.LoadAllItems();
		}

		// ORDER MATTERS:
		// SqlColumns & DbModifyColumns pieces MUST match order required by these functions:
		// Parameters, DataReader (Inserts do not use the DataReader)
		// when adding sql columns, be sure to update these two below mentioned sections as well!
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }
		public override string[] DbModifyColumns
		{
			get
			{
				return new string[]
				{
					"fkEventId",
					"Reference",
					"WeightTotal",
					"WeightMinimum",
					"WeightMaximum",
					"IsAnonymous",
				};
			}
		}

		public override string[] DbTableHierarchy
		{
			get
			{
				return new string[]
				{
					DbTableName,
					new EventFactory().DbTableName
				};
			}
		}
		public override string DbTableName { get { return "SheepWeightEvent"; } }

		public override string DbKeyColumn { get { return "fkEventId"; } }

		public override string SelectAll
		{
			get
			{
				EventFactory events = new EventFactory();

				List<DataFactorySelectArgs> columns = new List<DataFactorySelectArgs>();
				columns.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				columns.Add(new DataFactorySelectArgs(events.DbTableName, events.DbSelectColumns));

				List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();
				joins.Add(new DataFactoryJoinArgs(events.DbTableName, DbKeyColumn, events.DbKeyColumn));

				// FromStatement is wrapped in brackets before the LEFT JOIN so Access-style SQL
				// accepts several joins; events with no flock still load, with a null FlockName.
				return "SELECT " + SelectStatement(columns)
					+ ", [SheepFlock].[FlockName]"
					+ " FROM (" + FromStatement(DbTableName, joins) + ") "
					+ "LEFT JOIN [SheepFlock] ON [SheepEvent].[FlockId] = [SheepFlock].[FlockId]";
			}
		}
		/// <summary>
		/// Filters on the base event table's GroupId, not on a column of this table.
		/// </summary>
		public string WhereGroup { get { return "WHERE [SheepEvent].[GroupId] = @GroupId"; } }

		// be sure to list all tables in order of required dependencies (tables without dependencies first, etc.)
		public new static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// ORDER MATTERS:
			// tables are created in this order, AND are later seeded/loaded in this order.
			// include foreign key columns of any table that has a primary key (so tables with a primary key should come AFTER the dependant!)

			builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>()
			{
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkEventId", true),
				CyvirenDb.CyvirenDbColumn.CreateString("Reference", 255, ""),
				CyvirenDb.CyvirenDbColumn.CreateDecimal("WeightTotal", 24, 6, 0.0m),
				CyvirenDb.CyvirenDbColumn.CreateDecimal("WeightMinimum", 24, 6, 0.0m),
				CyvirenDb.CyvirenDbColumn.CreateDecimal("WeightMaximum", 24, 6, 0.0m),
				CyvirenDb.CyvirenDbColumn.CreateBoolean("IsAnonymous", false),
			});
			// ConcurrencyId is kept as the last column after the schema columns.
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// Ties each weight session to its base event row; run after the tables exist.
			builder.AddForeignKey(factory.DbTableName + "_SheepEvent_FK", "SheepEvent", "EventId", factory.DbTableName, "fkEventId");
		}
	}
}
