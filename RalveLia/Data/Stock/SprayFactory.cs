/*
 * Loads and describes spray stock, stored as StockSpray rows that extend StockProduct rows sharing
 * the product key. SelectAll joins the two tables, and each static load method appends a WHERE
 * fragment, and sometimes an ORDER BY, binding any placeholders through a DbParameterList.
 * Operation-based loads use a subquery over StockProductUsage to find the products linked to an
 * operation. A per-thread cached instance serves the static methods, and the setup methods
 * describe the table, its added columns and its foreign key.
 */
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Stock
{
	public class SprayFactory : ValraLin.Data.Db.DataFactory<Spray>
	{
		[System.ThreadStatic]
		private static SprayFactory _factory;

		#region Factory Accessors

		/// <summary>
		/// The ThreadStatic backing field means one instance is created per thread on first use, so
		/// threads never share an instance.
		/// </summary>
		private static SprayFactory factory => _factory ?? (_factory = new SprayFactory());

		public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

		#endregion Factory Accessors

		#region Load Methods

		public static Spray Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Spray> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Spray> LoadAvailable()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAvailable));
		}

		/// <summary>
		/// An empty list is passed where LoadAvailable passes null; WhereEmpty has no placeholders,
		/// so neither call binds anything.
		/// </summary>
		public static BatchableList<Spray> LoadEmpty()
		{
			DbParameterList parameters = new DbParameterList();
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereEmpty));
		}

		public static BatchableList<Spray> LoadExpired(DateTime checkDate)
		{
			DbParameterList parameters = new DbParameterList();
			// Expiry on or before checkDate counts as expired, so an item that expires on the
			// check date itself is included.
			parameters.Add("@Expiry", DbType.DateTime).Value = checkDate;
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereExpired));
		}

		public static BatchableList<Spray> LoadName(string productName)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ProductName", DbType.String).Value = productName;

			// This filter also requires Qty above zero, so used-up stock with the same name is
			// left out; FirstName has no such check.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereProductNameAvailable));
		}

		public static BatchableList<Spray> LoadOpertation(int operationId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@OperationId", DbType.Int32).Value = operationId;

			// Returns every spray whose product appears in StockProductUsage for this operation;
			// an operation with no usage rows gives an empty list.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereOperation));
		}

		public static BatchableList<Spray> LoadPurchasedBetween(DateTime from, DateTime to)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@From", DbType.DateTime).Value = from;
			parameters.Add("@To", DbType.DateTime).Value = to;

			// Both ends are inclusive. If from and to are the same instant, only purchases at
			// exactly that time match.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WherePurchasedBetween));
		}

		public static Spray FirstName(string productName)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ProductName", DbType.String, productName);

			// Returns a single item rather than a list, taking the first row under the given ORDER
			// BY clause, with no quantity filter.
			return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereProductName, factory.OrderByPurchaseDateDesc));
		}

		public static int GetOperationHarvestInterval(int operationId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@OperationId", DbType.Int32).Value = operationId;

			// Reuses the WhereOperation subquery but selects only the HarvestInterval column.
			return factory.LoadScalar(parameters, CreateQuery(factory.SelectHarvestInterval, factory.WhereOperation), 0);
		}

		#endregion Load Methods

		#region DbInfo

		/// <summary>
		/// Lists only this table's columns. The product columns come from ProductFactory in
		/// SelectAll.
		/// </summary>
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }

		public override string[] DbModifyColumns =>
			new string[]
			{
				"fkProductId",
				"LerapCategory",
				"SprayType",
				"MappNumber",
				"ActiveIngredient",
				"HarvestInterval"
			};

		/// <summary>
		/// Lists this table first and then the product table it extends.
		/// </summary>
		public override string[] DbTableHierarchy
		{
			get
			{
				return new string[] {
					DbTableName,
					new ProductFactory().DbTableName
				};
			}
		}

		public override string DbTableName { get { return "StockSpray"; } }
		public override string DbKeyColumn { get { return "fkProductId"; } }

		public override string SelectAll
		{
			get
			{
				ProductFactory productFactory = new ProductFactory();

				List<DataFactorySelectArgs> selectArgsList = new List<DataFactorySelectArgs>();
				selectArgsList.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				selectArgsList.Add(new DataFactorySelectArgs(productFactory.DbTableName, productFactory.DbSelectColumns));

				List<DataFactoryJoinArgs> joinArgsList = new List<DataFactoryJoinArgs>();
				// Joins StockProduct where fkProductId equals the product key column.
				joinArgsList.Add(new DataFactoryJoinArgs(productFactory.DbTableName, this.DbKeyColumn, productFactory.DbKeyColumn));

				return "SELECT "
						+ SelectStatement(selectArgsList)
						+ " FROM "
						+ FromStatement(DbTableName, joinArgsList);
			}
		}

		public string SelectHarvestInterval
		{
			get
			{
				ProductFactory productFactory = new ProductFactory();

				List<DataFactoryJoinArgs> joinArgsList = new List<DataFactoryJoinArgs>();
				// The join is needed even though only a spray column is selected, because
				// WhereOperation filters on [StockProduct].[ProductId].
				joinArgsList.Add(new DataFactoryJoinArgs(productFactory.DbTableName, this.DbKeyColumn, productFactory.DbKeyColumn));

				return
					"SELECT [" + DbTableName + "].[HarvestInterval] FROM "
					+ FromStatement(DbTableName, joinArgsList);
			}
		}

		public string WhereAvailable => "WHERE [StockProduct].[Qty] > 0";
		public string WhereEmpty => "WHERE [StockProduct].[Qty] = 0";
		public string WhereExpired => "WHERE [StockProduct].[Expiry] <= @Expiry";

		public string WhereProductName => "WHERE [StockProduct].[ProductName] = @ProductName";
		public string WhereProductNameAvailable => "WHERE [StockProduct].[ProductName] = @ProductName AND [StockProduct].[Qty] > 0";

		/// <summary>
		/// Matches products by id through IN, so a product used several times in one operation is
		/// still returned only once.
		/// </summary>
		public string WhereOperation =>
			"WHERE [StockProduct].[ProductId] IN ("
			+ "SELECT [StockProductUsage].[fkProductId] FROM [StockProductUsage] "
			+ "WHERE [StockProductUsage].[fkOperationId] = @OperationId)";

		public string WherePurchasedBetween =>
			"WHERE [StockProduct].[PurchaseDate] >= "
			+ $"@From AND  [StockProduct].[PurchaseDate] <= @To";

		public string OrderByPurchaseDateDesc => "ORDER BY [StockProduct].[PurchaseDate]";

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
								new List<PhsDbColumn>()
								{
									PhsDbColumn.CreateInt32("fkProductId", true),
									PhsDbColumn.CreateInt32("LerapCategory", 32),
									PhsDbColumn.CreateString("SprayType", 30)
								});

			// These columns are outside the AddTable list and come from separate calls.
			// ChangeMaxTextLength then sets ActiveIngredient to 255, the same length it is created
			// with.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("MappNumber", 30));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ActiveIngredient", 255));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("HarvestInterval"));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));

			builder.ChangeMaxTextLength(factory.DbTableName, "ActiveIngredient", 255);
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Links StockSpray.fkProductId to StockProduct.ProductId, so each spray row belongs to
			// one product row.
			builder.AddForeignKey("StockSpray_StockProduct_FK", "StockProduct", "ProductId", "StockSpray", "fkProductId");
		}

		#endregion DbInfo
	}
}
