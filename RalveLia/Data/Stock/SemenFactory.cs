/*
 * Loads semen stock, stored as StockSemen rows that extend StockProduct rows sharing the same
 * product key. SelectAll joins the two tables, so each loaded Semen carries both its own columns
 * and its product columns. The static load methods append WHERE and ORDER BY fragments to that
 * select and run it through a per-thread cached instance. DbTableSetup and DbRelationshipSetup
 * describe the table and its foreign key to the product table.
 */
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Stock
{
	public class SemenFactory : ValraLin.Data.Db.DataFactory<Semen>
	{
		[System.ThreadStatic]
		private static SemenFactory _factory;

		#region Factory Accessors

		private static SemenFactory factory => _factory ?? (_factory = new SemenFactory());

		public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

		#endregion Factory Accessors

		#region Load Methods

		public static Semen Load(int identifer)
		{
			return factory.LoadItem(identifer);
		}

		public static Semen LoadName(string productName)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ProductName", DbType.String, productName);

			// The newest purchase date sorts first, so when several products share the name,
			// LoadFirst returns the most recently purchased one.
			return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereName, factory.OrderByPurchaseDate));
		}

		public static BatchableList<Semen> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Semen> LoadAvailable()
		{
			// No parameters are passed because the filter has no placeholders. A Qty of 0 is left
			// to LoadEmpty, and a negative Qty matches neither method.
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAvailable));
		}

		public static BatchableList<Semen> LoadEmpty()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereEmpty));
		}

		#endregion Load Methods

		#region DbInfo

		/// <summary>
		/// Lists only this table's columns. The product columns are added in SelectAll, and the key
		/// column doubles as the foreign key.
		/// </summary>
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }

		public override string[] DbModifyColumns =>
			new string[]
			{
				"fkProductId",
				"BullEartag",
				"LotNumber"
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

		public override string DbTableName { get { return "StockSemen"; } }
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

		public string WhereAvailable => "WHERE [StockProduct].[Qty] > 0";
		public string WhereEmpty => "WHERE [StockProduct].[Qty] = 0";
		public string WhereName => "WHERE [StockProduct].[ProductName] = @ProductName";
		public string OrderByPurchaseDate => "ORDER BY [StockProduct].[PurchaseDate] DESC";

		/// <summary>
		/// Takes the table name from a new ProductFactory, whereas the other fragments write
		/// StockProduct literally.
		/// </summary>
		public static string GroupByName => "GROUP BY [" + new ProductFactory().DbTableName + "].[ProductName]";

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(
								"StockSemen",
								new List<PhsDbColumn>()
								{
									PhsDbColumn.CreateInt32("fkProductId", true),
									PhsDbColumn.CreateString("BullEartag", 20)
								});

			// LotNumber is a modify column but is not in the AddTable list, so this later
			// AddColumn call is what provides it, along with ConcurrencyId.
			builder.DropColumn(factory.DbTableName, "BullEartagStyle");
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LotNumber", 50));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Links StockSemen.fkProductId to StockProduct.ProductId, tying each semen row to one
			// product row.
			builder.AddForeignKey("StockSemen_StockProduct_FK", "StockProduct", "ProductId", "StockSemen", "fkProductId");
		}

		#endregion DbInfo
	}
}
