/*
 * Maps Trade records to the CattleTrade table. Each row is joined with the animal and animal-extra
 * tables, so a loaded Trade also carries its animal's columns. Trades load by key, as all rows, or
 * by movement-date range through a per-thread cached instance. DbTableSetup and
 * DbRelationshipSetup declare the columns, their defaults and the foreign key to the animal table
 * for a schema builder.
 */
using RalveLia.Data.Db;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
	public class TradeFactory : DataFactory<Trade>
	{
		#region [ ~ ] Load [ ~ ]

		/// <summary>
		/// One lazily created instance per thread, as in the other factories.
		/// </summary>
		[ThreadStatic]
		private static TradeFactory _factory;

		private static TradeFactory factory { get { return _factory ?? (_factory = new TradeFactory()); } }

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		public static Trade Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Trade> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Trade> LoadSince(DateTime since)
		{
			var parameters = new DbParameterList();
			// The lower bound is inclusive and bound as DbType.DateTime.
			parameters.Add("@From", DbType.DateTime, since);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
		}

		public static BatchableList<Trade> LoadBetween(DateTime from, DateTime to)
		{
			var parameters = new DbParameterList();
			parameters.Add("@From", DbType.DateTime, from);
			parameters.Add("@To", DbType.DateTime, to);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
		}

		#endregion

		#region [ ~ ] Properties [ ~ ]

		/// <summary>
		/// Puts TradeId in front because the modify list leaves out the auto-increment key. Union
		/// also drops any duplicate name.
		/// </summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		public override string[] DbModifyColumns
		{
			get
			{
				// Each name has a matching @-prefixed parameter bound by Trade.Parameters.
				return new[]
				{
					"fkAnimalId",
					"MovementDate",
					"TradeNotes",
					"MovedFrom",
					"MovedTo",
					"MovementDirection",
					"Haulier",
					"HaulierRegNo",
					"TradeReference",
					"TradePrice"
				};
			}
		}

		public override string[] DbTableHierarchy => new[] { DbTableName, new AnimalFactory().DbTableName };

		public override string DbTableName => "CattleTrade";

		public override string DbKeyColumn => "TradeId";

		#endregion

		#region [ ~ ] Queries [ ~ ]

		public override string SelectAll
		{
			get
			{
				var animalFactory = new AnimalFactory();
				var animalExtraFactory = new AnimalExtraFactory();

				var selectArgs = new List<DataFactorySelectArgs>
				{
					new DataFactorySelectArgs(DbTableName, DbSelectColumns), 
					new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns), 
					new DataFactorySelectArgs(animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns) 
				};

				// Joins the trade's fkAnimalId to the animal key, then AnimalId to the
				// animal-extra key.
				var joinArgs = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
					new DataFactoryJoinArgs(animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn)
				};

				return "SELECT " + SelectStatement(selectArgs) + " FROM " + FromStatement(DbTableName, joinArgs);
			}
		}

		public string WhereSince => "WHERE [CattleTrade].[MovementDate] >= @From";

		/// <summary>
		/// Both ends are inclusive, so a movement exactly at to is included.
		/// </summary>
		public string WhereBetween => "WHERE [CattleTrade].[MovementDate] >= @From AND [CattleTrade].[MovementDate] <= @To";

		#endregion

		#region [ ~ ] Construction [ ~ ]

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateAutoIncrement("TradeId", true),
				PhsDbColumn.CreateInt32("fkAnimalId"),
				PhsDbColumn.CreateDateTime("MovementDate"),
				PhsDbColumn.CreateText("TradeNotes"),
				PhsDbColumn.CreateInt32("MovedFrom", -1),
				PhsDbColumn.CreateInt32("MovedTo", -1),
				PhsDbColumn.CreateInt32("MovementDirection", 1),
				PhsDbColumn.CreateInt32("Haulier", -1), 
				PhsDbColumn.CreateString("HaulierRegNo", 20),
				PhsDbColumn.CreateString("TradeReference", 30),
				PhsDbColumn.CreateDecimal("TradePrice")
			});
			// The concurrency column is a 32-character string with an empty default, added after
			// the data columns.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Each trade row must refer to an existing CattleAnimal row through AnimalId.
			builder.AddForeignKey("CattleTrade_CattleAnimal_FK", "CattleAnimal", "AnimalId", "CattleTrade", "fkAnimalId");
		}

		#endregion
	}
}
