/*
 * Stores one import entry attached to a farm-limit calculation: description, quantity and unit
 * code, nitrogen figure, direction, date, supplier and contingency plan. Setters flag real changes
 * as dirty, and DataReader loads a NvzFarmLimitImport row. ImportFactory performs the writes using
 * the values from Parameters. Total multiplies quantity by the nitrogen figure, and Clone makes a
 * copy with no key or parent.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using ValraLin.Data.EntityList;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Nvz;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Db.Farm.Item;

namespace RalveLia.Data.Nvz.FarmLimit
{
	public class Import : DataItem
	{
		#region Class Variables
		protected int importId;
		protected int fkFarmLimitId;
		protected string description;
		protected decimal qty;
		protected int qtyUnit;
		protected decimal nitrogen;
		protected int direction;
		protected DateTime importDate;
		protected int supplier;
		protected string contingencyPlan;
		#endregion

		#region Constructor

		public Import() : base()
		{
			importId = -1;
			fkFarmLimitId = -1;
			description = string.Empty;
			qty = 0;
			// The defaults of 104 for qtyUnit, 1 for direction and -1 for supplier match the
			// column defaults in ImportFactory's table setup.
			qtyUnit = 104;
			nitrogen = 0;
			direction = 1;
			importDate = Constants.BLANK_DATE;
			supplier = -1;
			contingencyPlan = string.Empty;
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// Writes importId directly without marking the item dirty; ImportId has no setter, so this
		/// is the public way to assign the id.
		/// </summary>
		public override int PrimaryKey
		{
			get { return importId; }
			set { importId = value; }
		}

		[DataMember(IsKey = true)]
		public int ImportId
		{
			get { return importId; }
		}

		[DataMember()]
		public int FarmLimitId
		{
			get { return fkFarmLimitId; }
			set
			{
				if (fkFarmLimitId == value)
					return;

				fkFarmLimitId = value;
				dirty = true;
			}
		}

		[DataMember()]
		public string Description
		{
			get { return description; }
			set
			{
				if (description == value)
					return;

				description = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal Qty
		{
			get { return qty; }
			set
			{
				if (qty == value)
					return;

				qty = value;
				dirty = true;
			}
		}

		[DataMember()]
		public int QtyUnit
		{
			get { return qtyUnit; }
			set
			{
				if (qtyUnit == value)
					return;

				qtyUnit = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal Nitrogen
		{
			get { return nitrogen; }
			set
			{
				if (nitrogen == value)
					return;

				nitrogen = value;
				dirty = true;
			}
		}

		[DataMember()]
		public int Direction
		{
			get { return direction; }
			set
			{
				if (direction == value)
					return;

				direction = value;
				dirty = true;
			}
		}

		[DataMember()]
		public DateTime ImportDate
		{
			get { return importDate; }
			set
			{
				if (importDate == value)
					return;

				importDate = value;
				dirty = true;
			}
		}

		[DataMember()]
		public int Supplier
		{
			get { return supplier; }
			set
			{
				if (supplier == value)
					return;

				supplier = value;
				dirty = true;
			}
		}

		[DataMember()]
		public string ContingencyPlan
		{
			get { return contingencyPlan; }
			set
			{
				if (contingencyPlan == value)
					return;

				contingencyPlan = value;
				dirty = true;
			}
		}

		public decimal Total
        {
			get {
				// Quantity times the nitrogen figure, e.g. 12.5 × 8 = 100; Direction is not used,
				// so the sign follows the product.
				return this.qty * this.nitrogen;
			}
        }
		#endregion

		#region Class Save/Load Functions
		#region Database functions

		protected override void DbInsert()
		{
			new ImportFactory().DbInsert(this, (cmd) => Parameters(cmd), true);
		}

		protected override void DbUpdate()
		{
			new ImportFactory().DbUpdate(this, (cmd) => Parameters(cmd));
		}

		protected override void DbDelete()
		{
			new ImportFactory().DbDelete(this);
		}

		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Fields are assigned directly, so loading sets no dirty flag; a NULL in any column
			// makes its cast throw InvalidCastException, and the ImportDate column is created
			// without a default.
			this.importId = (int)reader["ImportId"];
			this.fkFarmLimitId = (int)reader["fkFarmLimitId"];
			this.description = (string)reader["Description"];
			this.qty = (decimal)reader["Qty"];
			this.qtyUnit = (int)reader["QtyUnit"];
			this.nitrogen = (decimal)reader["Nitrogen"];
			this.direction = (int)reader["Direction"];
			this.importDate = (DateTime)reader["ImportDate"];
			this.supplier = (int)reader["Supplier"];
			this.contingencyPlan = (string)reader["ContingencyPlan"];

			AcceptChanges();
		}

		private void Parameters(System.Data.Common.DbCommand cmd)
		{
			// ImportId is not bound, so inserts leave the key to the auto-increment column;
			// fkFarmLimitId ties the row to its calculation.
			cmd.AddParameter("@fkFarmLimitId", DbType.Int32).Value = this.fkFarmLimitId;
			cmd.AddParameter("@Description", DbType.String).Value = this.description;
			cmd.AddParameter("@Qty", DbType.Decimal).Value = this.qty;
			cmd.AddParameter("@QtyUnit", DbType.Int32).Value = this.qtyUnit;
			cmd.AddParameter("@Nitrogen", DbType.Decimal).Value = this.nitrogen;
			cmd.AddParameter("@Direction", DbType.Int32).Value = this.direction;
			cmd.AddParameter("@ImportDate", DbType.DateTime).Value = this.importDate;
			cmd.AddParameter("@Supplier", DbType.Int32).Value = this.supplier;
			cmd.AddParameter("@ContingencyPlan", DbType.String).Value = this.contingencyPlan;
		}
		#endregion
		#endregion
		#region Clone
		public Import Clone()
		{
			// ImportId and FarmLimitId stay -1; values pass through the setters, so the copy is
			// dirty whenever one differs from a new import's default, e.g. any non-empty
			// Description.
			return new Import {
						Description = this.description,
						Qty = this.qty,
						QtyUnit = this.qtyUnit,
						Nitrogen = this.nitrogen,
						Direction = this.direction,
						ImportDate = this.importDate,
						Supplier = this.supplier,
						ContingencyPlan = this.contingencyPlan
			};
		}
		#endregion
	}
}
