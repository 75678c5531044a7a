/*
 * Holds one record of a product being used by an operation, identified by operation id plus
 * operation type, with the quantity used, its unit and an offset. It follows the same
 * change-tracking pattern as Product: setters mark the item dirty only on a real change,
 * DataReader loads the fields directly, and writes go through a fresh ProductUsageFactory with
 * Parameters as the binding callback. The fkProductId, fkOperationId and OperationType columns it
 * reads and binds are the ones ProductFactory.LoadUsedBy queries in StockProductUsage.
 */
namespace RalveLia.Data.Stock
{
	#region Using Directives

	using System;
	using System.Data.Common;
	using ValraLin.Data;

	#endregion

	public class ProductUsage : DataItem
	{
		#region Variable Declarations

		protected int usageId;
		protected int productId;
		/// <summary>
		/// LoadUsedBy matches on this and operationType together, so a usage with the right id but
		/// another type is not found.
		/// </summary>
		protected int operationId;
		protected int operationType;
		protected decimal qtyUsed;
		protected int qtyUsedUnit;
		protected int offset;

		#endregion

		#region Construction Functions

		public ProductUsage()
		{
			usageId = -1;
			productId = -1;
			operationId = -1;
			operationType = -1;
			qtyUsed = 0;
			qtyUsedUnit = 0;
			offset = 0;
		}//ProductUsage

		#endregion

		#region Public Properties

		/// <summary>
		/// Writes the key directly without raising the dirty flag, as in Product.
		/// </summary>
		public override int PrimaryKey
		{
			get { return usageId; }
			set { usageId = value; }
		}

		public int UsageId
		{
			get { return usageId; }
		}

		public int ProductId
		{
			get { return productId; }
			set
			{
				if (productId == value) return;
				productId = value;
				dirty = true;
			}
		}

		public int OperationId
		{
			get { return operationId; }
			set
			{
				if (operationId == value) return;
				operationId = value;
				dirty = true;
			}
		}

		public int OperationType
		{
			get { return operationType; }
			set
			{
				if (operationType == value) return;
				operationType = value;
				dirty = true;
			}
		}

		public decimal QtyUsed
		{
			get { return qtyUsed; }
			set
			{
				if (qtyUsed == value) return;
				qtyUsed = value;
				dirty = true;
			}
		}

		public int QtyUsedUnit
		{
			get { return qtyUsedUnit; }
			set
			{
				if (qtyUsedUnit == value) return;
				qtyUsedUnit = value;
				dirty = true;
			}
		}

		public int Offset
		{
			get { return offset; }
			set
			{
				if (offset == value) return;
				offset = value;
				dirty = true;
			}
		}

		#endregion

		#region Database Functions

		protected override void DbInsert()
		{
			ProductUsageFactory factory = new ProductUsageFactory();
			factory.DbInsert(this, Parameters, true);
		}//DbInsert

		protected override void DbUpdate()
		{
			ProductUsageFactory factory = new ProductUsageFactory();
			factory.DbUpdate(this, Parameters);
		}//DbUpdate

		protected override void DbDelete()
		{
			ProductUsageFactory factory = new ProductUsageFactory();
			factory.DbDelete(this);
		}//DbDelete

		/// <summary>
		/// The product and operation columns carry an fk prefix that the properties drop; every
		/// column must be non-null and of the exact type for the unboxing casts, and assigning
		/// fields directly keeps the read from raising the dirty flag before AcceptChanges.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			usageId = (int)reader["UsageId"];
			productId = (int)reader["fkProductId"];
			operationId = (int)reader["fkOperationId"];
			operationType = (int)reader["OperationType"];
			qtyUsed = (decimal)reader["QtyUsed"];
			qtyUsedUnit = (int)reader["QtyUsedUnit"];
			offset = (int)reader["Offset"];

			base.AcceptChanges();
		}//DataReader

		/// <summary>
		/// Binds every field except the key, under the same fk-prefixed names DataReader reads
		/// back.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkProductId", System.Data.DbType.Int32).Value = productId;
			cmd.AddParameter("@fkOperationId", System.Data.DbType.Int32).Value = operationId;
			cmd.AddParameter("@OperationType", System.Data.DbType.Int32).Value = operationType;
			cmd.AddParameter("@QtyUsed", System.Data.DbType.Decimal).Value = qtyUsed;
			cmd.AddParameter("@QtyUsedUnit", System.Data.DbType.Int32).Value = qtyUsedUnit;
			cmd.AddParameter("@Offset", System.Data.DbType.Int32).Value = offset;
		}//Parameters

		#endregion
	}//ProductUsage
}//RalveLia.Data.Stock
