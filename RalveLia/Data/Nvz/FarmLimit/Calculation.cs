/*
 * Holds one yearly farm-limit calculation: the areas inside and outside, nitrogen from livestock,
 * imports and exports, a maximum limit, notes and an active flag. TotalNitrogen and TotalLimit are
 * worked out on each read and IsPass compares them, so only the inputs are stored. Setters flag
 * real changes as dirty, and DataReader loads a row. CalculationFactory performs the writes using
 * the values from Parameters.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using ValraLin.Data.EntityList;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Db.Farm.Item;

namespace RalveLia.Data.Nvz.FarmLimit
{
	public class Calculation : DataItem
	{
		#region Class Variables
		/// <summary>
		/// This is the key that Area and Import rows reference through their fkFarmLimitId columns.
		/// </summary>
		protected int farmLimitId;
		protected decimal maxLimit;
		protected int calculationYear;
		protected decimal areaInside;
		protected decimal areaOutside;
		protected decimal livestockNitrogen;
		protected decimal importedNitrogen;
		protected decimal exportedNitrogen;
		protected bool activeCalculation;
		protected string notes;
		#endregion

		#region Constructor

		public Calculation() : base()
		{
			farmLimitId = -1;
			calculationYear = 0;
			// Matches the MaxLimit column default in CalculationFactory's table setup.
			maxLimit = 170;
			areaInside = 0;
			areaOutside = 0;
			livestockNitrogen = 0;
			importedNitrogen = 0;
			exportedNitrogen = 0;
			activeCalculation = false;
			notes = string.Empty;
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// Writes farmLimitId directly without marking the item dirty; FarmLimitId has no setter,
		/// so this is the public way to assign the id.
		/// </summary>
		public override int PrimaryKey
		{
			get { return farmLimitId; }
			set { farmLimitId = value; }
		}

		[DataMember(IsKey = true)]
		public int FarmLimitId
		{
			get { return farmLimitId; }
		}

		[DataMember()]
		public int CalculationYear
		{
			get { return calculationYear; }
			set
			{
				if (calculationYear == value)
					return;

				calculationYear = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal MaxLimit
		{
			get { return maxLimit; }
			set
			{
				if (maxLimit == value)
					return;

				maxLimit = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal AreaInside
		{
			get { return areaInside; }
			set
			{
				if (areaInside == value)
					return;

				areaInside = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal AreaOutside
		{
			get { return areaOutside; }
			set
			{
				if (areaOutside == value)
					return;

				areaOutside = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal LivestockNitrogen
		{
			get { return livestockNitrogen; }
			set
			{
				if (livestockNitrogen == value)
					return;

				livestockNitrogen = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal ImportedNitrogen
		{
			get { return importedNitrogen; }
			set
			{
				if (importedNitrogen == value)
					return;

				importedNitrogen = value;
				dirty = true;
			}
		}

		[DataMember()]
		public decimal ExportedNitrogen
		{
			get { return exportedNitrogen; }
			set
			{
				if (exportedNitrogen == value)
					return;

				exportedNitrogen = value;
				dirty = true;
			}
		}
		[DataMember()]
		public bool ActiveCalculation
		{
			get { return activeCalculation; }
			set
			{
				if (activeCalculation == value)
					return;

				activeCalculation = value;
				dirty = true;
			}
		}

		[DataMember()]
		public string Notes
		{
			get { return notes; }
			set
			{
				if (notes == value)
					return;

				notes = value;
				dirty = true;
			}
		}

		public decimal TotalNitrogen
        {
			get {
				// Livestock plus imported minus exported, e.g. 9000 + 1500 - 500 = 10000; the
				// result is negative when exports exceed the other two combined.
				return this.livestockNitrogen + this.importedNitrogen - this.exportedNitrogen;
					
            }
        }

		public decimal TotalLimit
		{
			get {
				// The inside area is weighted by MaxLimit and the outside area by a fixed 250,
				// e.g. 40 × 170 + 10 × 250 = 6800 + 2500 = 9300.
				return this.areaInside * this.maxLimit + this.areaOutside * 250;
			}
		}

		public bool IsPass
		{
			get {
				// Passes when the limit equals or exceeds net nitrogen; with the figures above,
				// 9300 is less than 10000, so IsPass is false.
				return this.TotalLimit >= this.TotalNitrogen;
			}
		}

		#endregion

		#region Class Save/Load Functions
		#region Database functions

		protected override void DbInsert()
		{
			new CalculationFactory().DbInsert(this, (cmd) => Parameters(cmd), true);
		}

		protected override void DbUpdate()
		{
			new CalculationFactory().DbUpdate(this, (cmd) => Parameters(cmd));
		}

		protected override void DbDelete()
		{
			new CalculationFactory().DbDelete(this);
		}

		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Fields are assigned directly, so loading sets no dirty flag; a NULL in any column
			// makes its cast throw InvalidCastException.
			this.farmLimitId = (int)reader["FarmLimitId"];
			this.calculationYear = (int)reader["CalculationYear"];
			this.maxLimit = (decimal)reader["MaxLimit"];
			this.areaInside = (decimal)reader["AreaInside"];
			this.areaOutside = (decimal)reader["AreaOutside"];
			this.livestockNitrogen = (decimal)reader["LivestockNitrogen"];
			this.importedNitrogen = (decimal)reader["ImportedNitrogen"];
			this.exportedNitrogen = (decimal)reader["ExportedNitrogen"];
			this.activeCalculation = (bool)reader["ActiveCalculation"];
			this.notes = (string)reader["Notes"];

			AcceptChanges();
		}

		private void Parameters(System.Data.Common.DbCommand cmd)
		{
			// FarmLimitId is not bound, so inserts leave the key to the auto-increment column.
			cmd.AddParameter("@CalculationYear", DbType.Int32).Value = this.calculationYear;
			cmd.AddParameter("@MaxLimit", DbType.Decimal).Value = this.maxLimit;
			cmd.AddParameter("@AreaInside", DbType.Decimal).Value = this.areaInside;
			cmd.AddParameter("@AreaOutside", DbType.Decimal).Value = this.areaOutside;
			cmd.AddParameter("@LivestockNitrogen", DbType.Decimal).Value = this.livestockNitrogen;
			cmd.AddParameter("@ImportedNitrogen", DbType.Decimal).Value = this.importedNitrogen;
			cmd.AddParameter("@ExportedNitrogen", DbType.Decimal).Value = this.exportedNitrogen;
			cmd.AddParameter("@ActiveCalculation", DbType.Boolean).Value = this.activeCalculation;
			cmd.AddParameter("@Notes", DbType.String).Value = this.notes;
		}
		#endregion
		#endregion
	}
}
