using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.Medical
{
	public class MedicineFactory : ValraLin.Data.Db.DataFactory<Medicine>
	{
		[System.ThreadStatic]
		private static MedicineFactory _factory;

		/// <summary>
		/// Each thread builds and keeps its own factory instance.
		/// </summary>
		private static MedicineFactory factory => _factory ?? (_factory = new MedicineFactory());

		public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

		#region Load Methods

		public static Medicine Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Medicine> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Medicine> LoadList(List<int> productIds)
		{
			return factory.LoadListItems(productIds);
		}

		public static BatchableList<Medicine> LoadAvailable()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereAvailable));
		}

		public static BatchableList<Medicine> LoadEmpty()
		{
			return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereEmpty));
		}

		/// <summary>
		/// Medicines in stock whose expiry falls on or before checkDate.
		/// </summary>
		public static BatchableList<Medicine> LoadExpired(DateTime checkDate)
		{
			return factory.Load(ExpiredParameters(checkDate), CreateQuery(factory.SelectAll, factory.WhereExpired));
		}

		/// <summary>
		/// Medicines in stock that expire after today and within the given number of days.
		/// </summary>
		public static BatchableList<Medicine> LoadExpiring(int days)
		{
			return factory.Load(ExpiringParameters(days), CreateQuery(factory.SelectAll, factory.WhereExpiring));
		}

		/// <summary>
		/// Every stock row of that name with quantity above zero.
		/// </summary>
		public static BatchableList<Medicine> LoadName(string productName)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ProductName", DbType.String, productName);
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereProductNameAvailable));
		}

		/// <summary>
		/// The earliest purchase of that name, whether or not any is left.
		/// </summary>
		public static Medicine FirstName(string productName)
		{
			return LoadNamed(productName, factory.OrderByPurchaseDate);
		}

		/// <summary>
		/// The latest purchase of that name, whether or not any is left.
		/// </summary>
		public static Medicine LastName(string productName)
		{
			return LoadNamed(productName, factory.OrderByPurchaseDateDesc);
		}

		public static Medicine LoadLastName(string productName)
		{
			return LastName(productName);
		}

		private static Medicine LoadNamed(string productName, string orderBy)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ProductName", DbType.String, productName);
			return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereProductName, orderBy));
		}

		public static int CountAvailable()
		{
			return factory.LoadScalar(null, CreateQuery(factory.SelectCountAll, factory.WhereAvailable), 0);
		}

		public static int CountExpired()
		{
			return factory.LoadScalar(ExpiredParameters(DateTime.Today), CreateQuery(factory.SelectCountAll, factory.WhereExpired), 0);
		}

		public static int CountExpiringSoon(int days)
		{
			return factory.LoadScalar(ExpiringParameters(days), CreateQuery(factory.SelectCountAll, factory.WhereExpiring), 0);
		}

		private static DbParameterList ExpiredParameters(DateTime checkDate)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@Expiry", DbType.DateTime, checkDate);
			return parameters;
		}

		private static DbParameterList ExpiringParameters(int days)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@From", DbType.DateTime, DateTime.Today);
			parameters.Add("@To", DbType.DateTime, DateTime.Today.AddDays(days));
			return parameters;
		}

		#endregion Load Methods

		#region DbInfo

		public override string[] DbSelectColumns { get { return DbModifyColumns; } }

		public override string[] DbModifyColumns =>
			new string[]
			{
				"fkProductId",
				"VmNumber",
				"UsageReason",
				"TreatmentType",
				"WithdrawalCattleMeat",
				"WithdrawalCattleMilk",
				"WithdrawalCattleOrganicMeat",
				"WithdrawalCattleOrganicMilk",
				"WithdrawalSheepMeat",
				"WithdrawalSheepMilk",
				"WithdrawalSheepOrganicMeat",
				"WithdrawalSheepOrganicMilk",
				"WithdrawalOtherMeat",
				"WithdrawalOtherOrganicMeat",
				"AntibioticConcentration",
				"AntibioticIngredient"
			};

		public override string[] DbTableHierarchy => new string[] { DbTableName, new ProductFactory().DbTableName };

		public override string DbTableName { get { return "MedicalMedicine"; } }
		public override string DbKeyColumn { get { return "fkProductId"; } }

		private string FromProduct
		{
			get
			{
				ProductFactory productFactory = new ProductFactory();
				return FromStatement(DbTableName, new List<DataFactoryJoinArgs> { new DataFactoryJoinArgs(productFactory.DbTableName, DbKeyColumn, productFactory.DbKeyColumn) });
			}
		}

		public override string SelectAll
		{
			get
			{
				ProductFactory productFactory = new ProductFactory();

				List<DataFactorySelectArgs> selectArgsList = new List<DataFactorySelectArgs>();
				selectArgsList.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				selectArgsList.Add(new DataFactorySelectArgs(productFactory.DbTableName, productFactory.DbSelectColumns));

				return "SELECT " + SelectStatement(selectArgsList) + " FROM " + FromProduct;
			}
		}

		public string SelectCountAll => "SELECT COUNT(1) AS Qty FROM " + FromProduct;

		public string WhereAvailable => "WHERE [StockProduct].[Qty] > 0";
		public string WhereEmpty => "WHERE [StockProduct].[Qty] = 0";
		public string WhereExpired => "WHERE [StockProduct].[Qty] > 0 AND [StockProduct].[Expiry] <= @Expiry";
		public string WhereExpiring => "WHERE [StockProduct].[Qty] > 0 AND [StockProduct].[Expiry] > @From AND [StockProduct].[Expiry] <= @To";

		public string WhereProductName => "WHERE [StockProduct].[ProductName] = @ProductName";
		public string WhereProductNameAvailable => "WHERE [StockProduct].[ProductName] = @ProductName AND [StockProduct].[Qty] > 0";

		public string OrderByPurchaseDate => "ORDER BY [StockProduct].[PurchaseDate], [StockProduct].[ProductId]";
		public string OrderByPurchaseDateDesc => "ORDER BY [StockProduct].[PurchaseDate] DESC, [StockProduct].[ProductId] DESC";

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
								new List<PhsDbColumn>()
								{
									PhsDbColumn.CreateInt32("fkProductId", true),
					PhsDbColumn.CreateString("VmNumber", 20),
					PhsDbColumn.CreateString("UsageReason", 100),
					PhsDbColumn.CreateInt32("TreatmentType", 0),
					PhsDbColumn.CreateInt32("WithdrawalCattleMeat", -1),
					PhsDbColumn.CreateInt32("WithdrawalCattleMilk", -1),
					PhsDbColumn.CreateInt32("WithdrawalCattleOrganicMeat", -1),
					PhsDbColumn.CreateInt32("WithdrawalCattleOrganicMilk", -1),
					PhsDbColumn.CreateInt32("WithdrawalSheepMeat", -1),
					PhsDbColumn.CreateInt32("WithdrawalSheepMilk", -1),
					PhsDbColumn.CreateInt32("WithdrawalSheepOrganicMeat", -1),
					PhsDbColumn.CreateInt32("WithdrawalSheepOrganicMilk", -1),
					PhsDbColumn.CreateInt32("WithdrawalOtherMeat", -1),
					PhsDbColumn.CreateInt32("WithdrawalOtherOrganicMeat", -1),
					PhsDbColumn.CreateDecimal("AntibioticConcentration"),
					PhsDbColumn.CreateString("AntibioticIngredient", 200)
								});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			builder.AddForeignKey("MedicalMedicine_StockProduct_FK", "StockProduct", "ProductId", "MedicalMedicine", "fkProductId");
		}

		#endregion DbInfo
	}
}
