/*
 * Stores feed stock data as an extension of a product. Feed adds nutrition values, an organic
 * flag, a feed-mix link and the price paid on top of the base Product record. FeedFactory maps
 * Feed to the StockFeed table, keyed by fkProductId. Saving and loading both handle the product
 * part first and the StockFeed columns second. Queries join StockFeed to the product table, so
 * filters can test product name, quantity and purchase date.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock {

	public class Feed : Product {

		#region Members

		/// <summary>
		/// Nutrition values are stored in decimal(24,6) columns, so up to six decimal places
		/// survive a round trip.
		/// </summary>
		protected decimal dryMatterContent;
		protected decimal noc;
		protected decimal energy;
		protected decimal protein;

		protected bool isOrganic;
		/// <summary>
		/// -1 means the feed is not a mix; IsMix tests for exactly this value, and the column
		/// default is also -1.
		/// </summary>
		protected int feedMixId;

		protected decimal pricePaid;
		#endregion

		public Feed() : base() {
			productType = 203;
			dryMatterContent = decimal.Zero;
			noc = decimal.Zero;
			energy = decimal.Zero;
			protein = decimal.Zero;
			isOrganic = false;
			feedMixId = -1;
			pricePaid = decimal.Zero;
		}

		#region Properties

		/// <summary>
		/// Each setter below returns early on an equal value, so only a real change sets dirty.
		/// </summary>
		public decimal DryMatterContent {
			get { return dryMatterContent; }
			set {
				if(dryMatterContent == value) return;
				dryMatterContent = value;
				dirty = true;
			}
		}

		public decimal Noc {
			get { return noc; }
			set {
				if(noc == value) return;
				noc = value;
				dirty = true;
			}
		}

		public decimal Energy {
			get { return energy; }
			set {
				if(energy == value) return;
				energy = value;
				dirty = true;
			}
		}

		public decimal Protein {
			get { return protein; }
			set {
				if(protein == value) return;
				protein = value;
				dirty = true;
			}
		}

		public bool IsOrganic {
			get { return isOrganic; }
			set {
				if(isOrganic == value) return;
				isOrganic = value;
				dirty = true;
			}
		}

		public int FeedMixId {
			get { return feedMixId; }
			set {
				if(feedMixId == value) return;
				feedMixId = value;
				dirty = true;
			}
		}

		public decimal PricePaid {
			get { return pricePaid; }
			set {
				if(pricePaid == value) return;
				pricePaid = value;
				dirty = true;
			}
		}

		public bool IsMix { get { return feedMixId != -1; } }
		#endregion

		/// <summary>
		/// Divides the base price by purchaseQty and rounds to two places, with midpoints rounded
		/// away from zero: a price of 25.00 over a quantity of 8 gives 3.125, which becomes 3.13. A
		/// zero purchaseQty throws DivideByZeroException.
		/// </summary>
		public decimal PricePerUnit { get { return Math.Round(price / purchaseQty, 2, MidpointRounding.AwayFromZero); } }

		/// <summary>
		/// Uses the same rounding as PricePerUnit, but over pricePaid: 10.00 paid for 3 units gives
		/// 3.33.
		/// </summary>
		public decimal PricePaidPerUnit { get { return Math.Round(pricePaid / purchaseQty, 2, MidpointRounding.AwayFromZero); } }

		#region DataItem Methods

		/// <summary>
		/// The product row is written before the StockFeed row because StockFeed.fkProductId has a
		/// foreign key to StockProduct.ProductId, and Parameters sends productId as that key. This
		/// call passes false, while the inserts for auto-increment tables pass true; fkProductId is
		/// a plain Int32 key.
		/// </summary>
		protected override void DbInsert() {
			var factory = new FeedFactory();
			base.DbInsert();
			factory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate() {
			var factory = new FeedFactory();
			base.DbUpdate();
			factory.DbUpdate(this, Parameters);
		}

		/// <summary>
		/// The base reads the product columns from the same row, which SelectAll's join supplies.
		/// Each cast needs a non-null value, so a DBNull field throws InvalidCastException.
		/// AcceptChanges runs last so the load itself leaves the item clean.
		/// </summary>
		public override void DataReader(DbDataReader reader) {
			base.DataReader(reader);
			dryMatterContent = (decimal)reader["DryMatterContent"];
			noc = (decimal)reader["Noc"];
			energy = (decimal)reader["Energy"];
			protein = (decimal)reader["Protein"];
			isOrganic = (bool)reader["IsOrganic"];
			feedMixId = (int)reader["FeedMixId"];
			pricePaid = (decimal)reader["PricePaid"];

			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
			cmd.AddParameter("@DryMatterContent", DbType.Decimal).Value = dryMatterContent;
			cmd.AddParameter("@Noc", DbType.Decimal).Value = noc;
			cmd.AddParameter("@Energy", DbType.Decimal).Value = energy;
			cmd.AddParameter("@Protein", DbType.Decimal).Value = protein;
			cmd.AddParameter("@IsOrganic", DbType.Boolean).Value = isOrganic;
			cmd.AddParameter("@FeedMixId", DbType.Int32).Value = feedMixId;
			cmd.AddParameter("@PricePaid", DbType.Decimal).Value = pricePaid;
		}
		#endregion
	}

	public class FeedFactory : DataFactory<Feed> {
		/// <summary>
		/// ThreadStatic gives each thread its own lazily built factory, so no single instance is
		/// shared across threads.
		/// </summary>
		[ThreadStatic]
		private static FeedFactory _factory;
		private static FeedFactory factory { get { return _factory ?? (_factory = new FeedFactory()); } }

		#region Database Methods

		public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

		public static Feed Load(int identifier) { return factory.LoadItem(identifier); }

		/// <summary>
		/// Returns the first feed whose FeedMixId equals the given id, which finds the feed made
		/// from that mix.
		/// </summary>
		public static Feed LoadMix(int feedMixId) {
			var args = new DbParameterList();
			args.Add("@FeedMixId",DbType.Int32).Value = feedMixId;
			return factory.LoadFirst(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereMixId }));
		}
		
		public static BatchableList<Feed> LoadAll() { return factory.LoadAllItems(); }

		/// <summary>
		/// Only lots with stock on hand (Qty above zero) match, unlike FirstName, which ignores
		/// quantity.
		/// </summary>
		public static BatchableList<Feed> LoadName(string productName) {
			var args = new DbParameterList();
			args.Add("@ProductName", DbType.String).Value = productName;
			return factory.Load(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereProductNameAvailable }));
		}
		
		/// <summary>
		/// Both ends are inclusive, so a "to" value at midnight leaves out purchases made later
		/// that day.
		/// </summary>
		public static BatchableList<Feed> LoadPurchasedBetween(DateTime from, DateTime to) {
			var args = new DbParameterList();
			args.Add("@From",DbType.DateTime).Value = from;
			args.Add("@To",DbType.DateTime).Value = to;
			return factory.Load(args, CreateQuery(new string[] { factory.SelectAll, factory.WherePurchasedBetween }));
		}

		/// <summary>
		/// Sorting by purchase date descending makes LoadFirst return the most recent purchase of
		/// that name.
		/// </summary>
		public static Feed FirstName(string productName) {
			var args = new DbParameterList();
			args.Add("@ProductName", DbType.String, productName);
			return factory.LoadFirst(args, CreateQuery(new string[] { factory.SelectAll, factory.WhereProductName, factory.OrderByPurchaseDateDesc }));
		}
		#endregion

		#region Query Structure
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }
		public override string[] DbModifyColumns {
			get {
				return new string[] { "fkProductId", "DryMatterContent", "Noc", "Energy", "Protein", "IsOrganic", "FeedMixId", "PricePaid" };
			}
		}

		public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new ProductFactory().DbTableName }; } }
		public override string DbTableName { get { return "StockFeed"; } }
		public override string DbKeyColumn { get { return "fkProductId"; } }

		/// <summary>
		/// Joins StockFeed.fkProductId to the product key. The Where clauses below name
		/// [StockProduct] directly and depend on this join.
		/// </summary>
		public override string SelectAll {
			get {
				var p = new ProductFactory();

				var selects = new List<DataFactorySelectArgs>();
				selects.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				selects.Add(new DataFactorySelectArgs(p.DbTableName, p.DbSelectColumns));

				var joins = new List<DataFactoryJoinArgs>();
				joins.Add(new DataFactoryJoinArgs(p.DbTableName, DbKeyColumn, p.DbKeyColumn));

				return string.Concat("SELECT ", SelectStatement(selects), " FROM ", FromStatement(DbTableName, joins));
			}
		}

		public string WhereProductName { get { return "WHERE [StockProduct].[ProductName] = @ProductName"; } }
		public string WhereProductNameAvailable { get { return "WHERE [StockProduct].[ProductName] = @ProductName AND [StockProduct].[Qty] > 0"; } }
		public string WherePurchasedBetween { get { return "WHERE [StockProduct].[PurchaseDate] >= @From AND [StockProduct].[PurchaseDate] <= @To"; } }
		public string WhereMixId { get { return "WHERE [" + DbTableName + "].[FeedMixId] = @FeedMixId"; } }

		public string OrderByPurchaseDateDesc { get { return "ORDER BY [StockProduct].[PurchaseDate] DESC"; } }
		#endregion

		#region Database Methods
		/// <summary>
		/// Creates the table with the key and nutrition columns, then adds the later columns one by
		/// one, each with a default.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(
				factory.DbTableName,
				new List<PhsDbColumn>() {
					PhsDbColumn.CreateInt32("fkProductId", true),
					PhsDbColumn.CreateDecimal("DryMatterContent", 24,6, decimal.Zero),
					PhsDbColumn.CreateDecimal("Noc", 24,6, decimal.Zero),
					PhsDbColumn.CreateDecimal("Energy", 24,6, decimal.Zero),
					PhsDbColumn.CreateDecimal("Protein", 24,6, decimal.Zero),
				}
			);

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("IsOrganic", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("FeedMixId", -1));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PricePaid", 24, 6, decimal.Zero));

			// IsMix is not stored, because the property derives it from FeedMixId, so the builder
			// drops any column with that name.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty)); builder.DropColumn(factory.DbTableName, "IsMix");
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder) {
			builder.AddForeignKey(
				"StockFeed_StockProduct_FK", "StockProduct", "ProductId", 
				"StockFeed", "fkProductId"
			);
		}
		#endregion
	}
}
