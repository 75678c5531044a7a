/*
 * Holds one stock product row as a change-tracked item. The public setters raise the dirty flag
 * only when a value actually changes, DataReader fills the fields straight from a query row, and
 * the insert, update and delete overrides each hand the item to a fresh ProductFactory. Parameters
 * binds the twelve editable fields for those writes, in the same order and under the same names as
 * ProductFactory.DbModifyColumns, while the key is reached separately through PrimaryKey.
 */
namespace RalveLia.Data.Stock
{
	#region Using Directives

	using System;
	using System.Data.Common;
	using ValraLin.Data;

	#endregion

	public class Product : DataItem
	{
		#region Variable Declarations

		/// <summary>
		/// Stays -1 until a key is assigned through PrimaryKey or read by DataReader; ProductId
		/// exposes it read-only.
		/// </summary>
		protected int productId;
		protected int productType;
		protected string productName;
		protected DateTime purchaseDate;
		protected int supplier;
		protected string batchNumber;
		protected decimal purchaseQty;
		protected decimal qty;
		protected int purchaseUnit;
		protected int usageUnit;
		protected decimal price;
		protected DateTime expiry;
		protected string notes;

		#endregion

		#region Construction Functions

		/// <summary>
		/// ProductType, Supplier, the quantities, units, price and Expiry start at the same values
		/// their columns get in ProductFactory.DbTableSetup, so an unedited new item carries the
		/// column defaults.
		/// </summary>
		public Product()
		{
			productId = -1;
			productType = -1;
			productName = string.Empty;
			purchaseDate = Constants.BLANK_DATE;
			supplier = -1;
			batchNumber = string.Empty;
			purchaseQty = 0;
			qty = 0;
			purchaseUnit = 0;
			usageUnit = 0;
			price = 0;
			expiry = Constants.BLANK_FUTURE_DATE;
			notes = string.Empty;
		}//Product

		#endregion

		#region Public Properties

		/// <summary>
		/// Writes the key field directly and, unlike the other setters, leaves the dirty flag
		/// alone.
		/// </summary>
		public override int PrimaryKey
		{
			get { return productId; }
			set { productId = value; }
		}

		public int ProductId
		{
			get { return productId; }
		}

		public int ProductType
		{
			get { return productType; }
			// The equality check keeps a same-value assignment from marking the item dirty; every
			// setter below follows this pattern.
			set
			{
				if (productType == value) return;
				productType = value;
				dirty = true;
			}
		}

		public string ProductName
		{
			get { return productName; }
			set
			{
				if (productName == value) return;
				productName = value;
				dirty = true;
			}
		}

		public DateTime PurchaseDate
		{
			get { return purchaseDate; }
			set
			{
				if (purchaseDate == value) return;
				purchaseDate = value;
				dirty = true;
			}
		}

		[Contacts.IsContactPerson(true)]
		public int Supplier
		{
			get { return supplier; }
			set
			{
				if (supplier == value) return;
				supplier = value;
				dirty = true;
			}
		}

		public string BatchNumber
		{
			get { return batchNumber; }
			set
			{
				if (batchNumber == value) return;
				batchNumber = value;
				dirty = true;
			}
		}

		public decimal PurchaseQty
		{
			get { return purchaseQty; }
			set
			{
				if (purchaseQty == value) return;
				purchaseQty = value;
				dirty = true;
			}
		}

		/// <summary>
		/// ProductFactory filters on this field rather than PurchaseQty: above zero counts as
		/// available, exactly zero as empty and below zero as under zero.
		/// </summary>
		public decimal Qty
		{
			get { return qty; }
			set
			{
				if (qty == value) return;
				qty = value;
				dirty = true;
			}
		}

		public int PurchaseUnit
		{
			get { return purchaseUnit; }
			set
			{
				if (purchaseUnit == value) return;
				purchaseUnit = value;
				dirty = true;
			}
		}

		public int UsageUnit
		{
			get { return usageUnit; }
			set
			{
				if (usageUnit == value) return;
				usageUnit = value;
				dirty = true;
			}
		}

		public decimal Price
		{
			get { return price; }
			set
			{
				if (price == value) return;
				price = value;
				dirty = true;
			}
		}

		/// <summary>
		/// LoadExpired matches when Expiry is at or before the check date, so the far-future
		/// default keeps an undated product out of that list.
		/// </summary>
		public DateTime Expiry
		{
			get { return expiry; }
			set
			{
				if (expiry == value) return;
				expiry = value;
				dirty = true;
			}
		}

		public string Notes
		{
			get { return notes; }
			set
			{
				if (notes == value) return;
				notes = value;
				dirty = true;
			}
		}

		#endregion

		#region Database Functions

		/// <summary>
		/// Each write builds a new factory and passes Parameters as a callback, so the factory
		/// binds the field values onto its own command.
		/// </summary>
		protected override void DbInsert()
		{
			ProductFactory factory = new ProductFactory();
			factory.DbInsert(this, Parameters, true);
		}//DbInsert

		protected override void DbUpdate()
		{
			ProductFactory factory = new ProductFactory();
			factory.DbUpdate(this, Parameters);
		}//DbUpdate

		protected override void DbDelete()
		{
			ProductFactory factory = new ProductFactory();
			factory.DbDelete(this);
		}//DbDelete

		/// <summary>
		/// Assigns fields directly instead of through the setters, so reading never raises the
		/// dirty flag; the direct casts unbox, so each column must be non-null and of the exact
		/// type, and an integer column returned as a long would throw InvalidCastException.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			productId = (int)reader["ProductId"];
			productType = (int)reader["ProductType"];
			productName = (string)reader["ProductName"];
			purchaseDate = (DateTime)reader["PurchaseDate"];
			supplier = (int)reader["Supplier"];
			batchNumber = (string)reader["BatchNumber"];
			purchaseQty = (decimal)reader["PurchaseQty"];
			qty = (decimal)reader["Qty"];
			purchaseUnit = (int)reader["PurchaseUnit"];
			usageUnit = (int)reader["UsageUnit"];
			price = (decimal)reader["Price"];
			expiry = (DateTime)reader["Expiry"];
			notes = (string)reader["Notes"];

			// Called only after every field has been assigned, so the accepted state covers the
			// whole row.
			base.AcceptChanges();
		}//DataReader

		/// <summary>
		/// The key column is not bound here; the twelve names match ProductFactory.DbModifyColumns
		/// one for one and in the same order.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@ProductType", System.Data.DbType.Int32).Value = productType;
			cmd.AddParameter("@ProductName", System.Data.DbType.String).Value = productName;
			cmd.AddParameter("@PurchaseDate", System.Data.DbType.DateTime).Value = purchaseDate;
			cmd.AddParameter("@Supplier", System.Data.DbType.Int32).Value = supplier;
			cmd.AddParameter("@BatchNumber", System.Data.DbType.String).Value = batchNumber;
			cmd.AddParameter("@PurchaseQty", System.Data.DbType.Decimal).Value = purchaseQty;
			cmd.AddParameter("@Qty", System.Data.DbType.Decimal).Value = qty;
			cmd.AddParameter("@PurchaseUnit", System.Data.DbType.Int32).Value = purchaseUnit;
			cmd.AddParameter("@UsageUnit", System.Data.DbType.Int32).Value = usageUnit;
			cmd.AddParameter("@Price", System.Data.DbType.Decimal).Value = price;
			cmd.AddParameter("@Expiry", System.Data.DbType.DateTime).Value = expiry;
			cmd.AddParameter("@Notes", System.Data.DbType.String).Value = notes;
		}//Parameters

		#endregion
	}//Product
}//RalveLia.Data.Stock
