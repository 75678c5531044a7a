/*
 * Loads and defines the StockProduct table behind Product. Every static load goes through one
 * lazily created factory per thread, pairing the SelectAll text with a WHERE clause, either a
 * named property or one built inline, through CreateQuery, and passing any bound values in a
 * DbParameterList. LoadProductNames runs its own grouped query on the same connection and returns
 * ProductGroup summaries instead of Product items. DbTableSetup describes the table's columns to
 * the schema builder and then clamps negative quantities.
 */
using Farm = RalveLia.Data.Db.Farm;
namespace RalveLia.Data.Stock
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Common;
	using ValraLin.Data;
	using RalveLia.Data.Db;
	using ValraLin.Data.Db;
	using ValraLin.Data.EntityList;

	#endregion

	/// <summary>
	/// Summary row from LoadProductNames: a product name and whether the summed quantity of all
	/// rows with that name is above zero.
	/// </summary>
	public class ProductGroup
	{
		public ProductGroup()
		{
			ProductName = string.Empty;
			Available = false;
		}//ProductGroup

		public ProductGroup(string productName, bool available)
		{
			ProductName = productName;
			Available = available;
		}//ProductGroup

		public string ProductName { get; set; }
		public bool Available { get; set; }

	}//ProductGroup

	public class ProductFactory : DataFactory<Product>
	{
		/// <summary>
		/// ThreadStatic fields get no initializer on threads after the first, so the getter below
		/// creates the instance lazily and each thread then reuses its own factory.
		/// </summary>
		[ThreadStatic]
		private static ProductFactory _factory;
		private static ProductFactory factory
		{
			get { return _factory ?? (_factory = new ProductFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return Farm.Connection.DbConnection; }
		}

		public static Product Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}//Load

		public static BatchableList<Product> LoadAll()
		{
			return factory.LoadAllItems();
		}//LoadAll

		/// <summary>
		/// Products that haven't been 'used up'
		/// </summary>
		public static BatchableList<Product> LoadAvailable()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAvailable));
		}//LoadAvailable

		public static BatchableList<Product> LoadEmpty()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereEmpty));
		}//LoadEmpty

		/// <summary>
		/// DbTableSetup resets negative quantities to zero, so this only finds rows that went below
		/// zero after that update ran.
		/// </summary>
		public static BatchableList<Product> LoadUnderZero()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereUnderZero));
		}//LoadUnderZero

		/// <summary>
		/// Inclusive: a product expiring exactly at checkDate is returned, while products still on
		/// the far-future default only match a checkDate at or beyond that value.
		/// </summary>
		public static BatchableList<Product> LoadExpired(DateTime checkDate)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@Expiry", System.Data.DbType.DateTime).Value = checkDate;

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereExpired));
		}//LoadExpired

		/// <summary>
		/// Both ends are inclusive and compared on the full date and time, so a to value at
		/// midnight leaves out purchases made later that same day.
		/// </summary>
		public static BatchableList<Product> LoadPurchasedBetween(DateTime from, DateTime to)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@From", System.Data.DbType.DateTime).Value = from;
			parameters.Add("@To", System.Data.DbType.DateTime).Value = to;

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WherePurchasedBetween));
		}//LoadPurchasedBetween

		/// <summary>
		/// The ints are formatted into the IN list as text rather than bound as parameters, e.g.
		/// {3, 7} gives IN (3,7); an empty sequence leaves the list empty, so callers need to pass
		/// at least one type.
		/// </summary>
		public static BatchableList<Product> LoadProductTypes(IEnumerable<int> productTypes)
		{
			string where = "WHERE [StockProduct].[ProductType] IN ("
				+ string.Join(",", productTypes)
				+ ")";

			return factory.Load(null, CreateQuery(factory.SelectAll, where));
		}//LoadProductTypes

		/// <summary>
		/// Same list as LoadProductTypes with the WhereAvailable condition, Qty above zero, joined
		/// by AND.
		/// </summary>
		public static BatchableList<Product> LoadAvailableProductTypes(IEnumerable<int> productTypes)
		{
			string where = "WHERE [StockProduct].[Qty] > 0 AND [StockProduct].[ProductType] IN ("
				+ string.Join(",", productTypes)
				+ ")";

			return factory.Load(null, CreateQuery(factory.SelectAll, where));
		}//LoadAvailableProductTypes

		/// <summary>
		/// The subquery only feeds an IN test, so a product used several times by the same
		/// operation still comes back once.
		/// </summary>
		public static BatchableList<Product> LoadUsedBy(int operationId, int usageOperationType)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@fkOperationId", System.Data.DbType.Int32).Value = operationId;
			parameters.Add("@OperationType", System.Data.DbType.Int32).Value = usageOperationType;

			string where = "WHERE [StockProduct].[ProductId] IN (SELECT [StockProductUsage].[fkProductId] " +
				"FROM [StockProductUsage] WHERE [StockProductUsage].[fkOperationId] = @fkOperationId " +
				"AND [StockProductUsage].[OperationType] = @OperationType)";

			return factory.Load(parameters, CreateQuery(factory.SelectAll, where));
		}//LoadUsedBy

		/// <summary>
		/// Ids are formatted into the text as in LoadProductTypes; a duplicate id does not produce
		/// a duplicate row, because IN only tests membership.
		/// </summary>
		public static BatchableList<Product> LoadList(IEnumerable<int> productIds)
		{
			string where = "WHERE [StockProduct].[ProductId] IN ("
				+ string.Join(",", productIds)
				+ ")";
			return factory.Load(null, CreateQuery(factory.SelectAll, where));
		}//LoadList

		/// <summary>
		/// Load the names of certain products of a certain type, 
		/// and whether they are still available
		/// </summary>
		/// <param name="productType">Product type to load</param>
		/// <returns>ProductName and whether the product is available or not</returns>
		public static List<ProductGroup> LoadProductNames(int productType)
		{
			// SUM adds Qty across every row sharing a name within the type, so batches of one name
			// count together: batches of 4 and 0 give 4 and available, batches of 3 and -3 give 0
			// and not available.
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				List<ProductGroup> result = new List<ProductGroup>();

				string selectQuery = "SELECT [ProductName], SUM([Qty]) AS QtyAvailable " +
					"FROM [StockProduct] " +
					"WHERE [ProductType] = @ProductType " +
					"GROUP BY [ProductName]";
				using (DbCommand cmd = Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = selectQuery;
					cmd.AddParameter("@ProductType", DbType.Int32).Value = productType;

					using (DbDataReader reader = cmd.ExecuteReader())
					{
						// Convert.ToDecimal accepts whatever numeric type the provider returns for
						// the SUM, where a direct cast would need the exact type.
						while (reader.Read())
							result.Add(new ProductGroup((string)reader["ProductName"],
								Convert.ToDecimal(reader["QtyAvailable"]) > 0));
					}//using
				}//using

				return result;
			}, Farm.Connection.DbConnection);
		}//LoadProductNames

		#region Abstract Members

		/// <summary>
		/// Union puts the key first and drops duplicates, giving ProductId plus the twelve modify
		/// columns, thirteen in all.
		/// </summary>
		public override string[] DbSelectColumns
		{
			get
			{
				return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
			}
		}//DbSelectColumns

		/// <summary>
		/// Names and order match the parameters bound by Product.Parameters; the key, an
		/// auto-increment column in DbTableSetup, is left out.
		/// </summary>
		public override string[] DbModifyColumns
		{
			get
			{
				return new string[] { "ProductType", "ProductName", "PurchaseDate", "Supplier",
					"BatchNumber", "PurchaseQty", "Qty", "PurchaseUnit", "UsageUnit", "Price",
					"Expiry", "Notes" };
			}
		}//DbModifyColumns

		public override string DbTableName
		{
			get { return "StockProduct"; }
		}//DbTableName

		public override string DbKeyColumn
		{
			get { return "ProductId"; }
		}//DbKeyColumn

		public string WhereAvailable
		{
			get { return "WHERE [StockProduct].[Qty] > 0"; }
		}//WhereAvailable

		public string WhereEmpty
		{
			get { return "WHERE [StockProduct].[Qty] = 0"; }
		}//WhereEmpty

		public string WhereUnderZero
		{
			get { return "WHERE [StockProduct].[Qty] < 0"; }
		}//WhereUnderZero

		public string WhereExpired
		{
			get { return "WHERE [StockProduct].[Expiry] <= @Expiry"; }
		}//WhereExpired

		/// <summary>
		/// Builds from DbTableName the same table qualifier that the other clauses spell out
		/// literally.
		/// </summary>
		public string WherePurchasedBetween
		{
			get { return "WHERE [" + DbTableName + "].[PurchaseDate] >= @From AND [" + DbTableName
					+ "].[PurchaseDate] <= @To"; }
		}//WherePurchasedBetween

		#endregion

		/// <summary>
		/// Column defaults line up with the Product constructor for type, supplier, quantities,
		/// units, price and expiry; each decimal is declared with 24 digits, 6 of them after the
		/// point.
		/// </summary>
		public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
				new List<CyvirenDb.CyvirenDbColumn>()
				{
					CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("ProductId", true),
					CyvirenDb.CyvirenDbColumn.CreateInt32("ProductType", -1),
					CyvirenDb.CyvirenDbColumn.CreateString("ProductName", 200, ""),
					CyvirenDb.CyvirenDbColumn.CreateDateTime("PurchaseDate"),
					CyvirenDb.CyvirenDbColumn.CreateInt32("Supplier", -1),
					CyvirenDb.CyvirenDbColumn.CreateString("BatchNumber", 30, ""),
					CyvirenDb.CyvirenDbColumn.CreateDecimal("PurchaseQty", 24, 6, 0),
					CyvirenDb.CyvirenDbColumn.CreateDecimal("Qty", 24, 6, 0),
					CyvirenDb.CyvirenDbColumn.CreateInt32("PurchaseUnit", 0),
					CyvirenDb.CyvirenDbColumn.CreateInt32("UsageUnit", 0),
					CyvirenDb.CyvirenDbColumn.CreateDecimal("Price", 24, 6, 0),
					CyvirenDb.CyvirenDbColumn.CreateDateTime("Expiry", ValraLin.Data.Constants.BLANK_FUTURE_DATE),
					CyvirenDb.CyvirenDbColumn.CreateText("Notes", ""),
				}
			);

			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));

			builder.ChangeMaxTextLength(factory.DbTableName, "ProductName", 200);

			// Runs after the column changes and sets every negative Qty to zero, so LoadUnderZero
			// returns nothing straight after it.
			builder.RunCommand("UPDATE [StockProduct] SET [Qty] = 0 WHERE [Qty] < 0");
		}//DbTableSetup
	}//ProductFactory
}//RalveLia.Data.Stock
