/*
 * Extends Operation with harvest yields and sale details, and derives totals and per-area rates
 * from them. Each weight and the sale price carries a type code: 0 is a total, 1 a rate per unit
 * of areaApplied, and 2 a rate on that area after Units.Convert between the hectare and acre
 * measure types. The computed properties switch on these codes and round to two decimals,
 * midpoints away from zero. Writes call the base Operation write first, then pass operationId into
 * the harvest row. DataReader reads both sets of columns from one reader.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;

using ValraLin;
using ValraLin.Data;
using RalveLia.Data.Costing;

namespace RalveLia.Data.Land
{
	public class Harvest : Operation
	{

		#region Variables

		/// <summary>
		/// wetWeightUnit and dryWeightUnit hold a measure type. wetWeightType and dryWeightType
		/// choose how the weight is scaled by area in the computed properties.
		/// </summary>
		protected decimal wetWeight;
		protected int wetWeightUnit;
		protected int wetWeightType;
		protected decimal dryWeight;
		protected int dryWeightUnit;
		protected int dryWeightType;
		protected DateTime saleDate;
		protected decimal salePrice;
		protected int salePriceUnit;
		protected int salePurchaser;

		#endregion

		#region Construction

		/// <summary>
		/// Sets operationType to Harvest and stores both weights as zero-tonne totals (type 0).
		/// salePurchaser starts at -1.
		/// </summary>
		public Harvest() : base()
		{

			this.operationType = (int)Enums.OperationType.Harvest;

			this.wetWeight = 0M;
			this.wetWeightUnit = (int)Enums.MeasureType.TONNES;
			this.wetWeightType = 0;
			this.dryWeight = 0M;
			this.dryWeightUnit = (int)Enums.MeasureType.TONNES;
			this.dryWeightType = 0;
			this.saleDate = Constants.BLANK_DATE;
			this.salePrice = 0M;
			this.salePriceUnit = 0;
			this.salePurchaser = -1;

		}

		#endregion

		#region Properties

		public decimal WetWeight
		{
			get { return this.wetWeight; }
			set
			{

				// An equal value returns early so only a real change marks the item dirty; every
				// setter below does the same.
				if (this.wetWeight == value) return;

				this.wetWeight = value;

				this.dirty = true;

			}
		}
		public int WetWeightUnit
		{
			get { return this.wetWeightUnit; }
			set
			{

				if (this.wetWeightUnit == value) return;

				this.wetWeightUnit = value;

				this.dirty = true;

			}
		}
		public int WetWeightType
		{
			get { return this.wetWeightType; }
			set
			{

				if (this.wetWeightType == value) return;

				this.wetWeightType = value;

				this.dirty = true;

			}
		}
		public decimal DryWeight
		{
			get { return this.dryWeight; }
			set
			{

				if (this.dryWeight == value) return;

				this.dryWeight = value;

				this.dirty = true;

			}
		}
		public int DryWeightUnit
		{
			get { return this.dryWeightUnit; }
			set
			{

				if (this.dryWeightUnit == value) return;

				this.dryWeightUnit = value;

				this.dirty = true;

			}
		}
		public int DryWeightType
		{
			get { return this.dryWeightType; }
			set
			{

				if (this.dryWeightType == value) return;

				this.dryWeightType = value;

				this.dirty = true;

			}
		}
		public DateTime SaleDate
		{
			get { return this.saleDate; }
			set
			{

				if (this.saleDate == value) return;

				this.saleDate = value;

				this.dirty = true;

			}
		}
		public decimal SalePrice
		{
			get { return this.salePrice; }
			set
			{

				if (this.salePrice == value) return;

				this.salePrice = value;

				this.dirty = true;

			}
		}
		public int SalePriceUnit
		{
			get { return this.salePriceUnit; }
			set
			{

				if (this.salePriceUnit == value) return;

				this.salePriceUnit = value;

				this.dirty = true;

			}
		}
		public int SalePurchaser
		{
			get { return this.salePurchaser; }
			set
			{

				if (this.salePurchaser == value) return;

				this.salePurchaser = value;

				this.dirty = true;

			}
		}

		/// <summary>
		/// Example: a wetWeight of 4.25 with type 1 on an areaApplied of 3 gives 12.75. Type 0
		/// returns the stored value unrounded, and an unknown type gives 0.
		/// </summary>
		public decimal TotalWetWeight
		{
			get
			{

				switch (this.wetWeightType)
				{

					case 0:
						return this.wetWeight;
					case 1:
						return Math.Round(this.wetWeight * this.areaApplied, 2, MidpointRounding.AwayFromZero);
					case 2:
						// Units.Convert changes areaApplied between the hectare and acre measure
						// types before the rate is multiplied by it.
						return Math.Round(this.wetWeight * Units.Convert((int)Enums.MeasureType.HECTARES, this.areaApplied, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// Same rules as TotalWetWeight, applied to the dry fields.
		/// </summary>
		public decimal TotalDryWeight
		{
			get
			{

				switch (this.dryWeightType)
				{

					case 0:
						return this.dryWeight;
					case 1:
						return Math.Round(this.dryWeight * this.areaApplied, 2, MidpointRounding.AwayFromZero);
					case 2:
						return Math.Round(this.dryWeight * Units.Convert((int)Enums.MeasureType.HECTARES, this.areaApplied, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// The sale price unit gives the meaning of SalePrice. Types 3 and 4 multiply the price by
		/// the total wet or total dry weight; for example, 150 times a total of 12.50 gives 1875.00.
		/// </summary>
		public decimal TotalSalePrice
		{
			get
			{

				switch (this.salePriceUnit)
				{

					// Types 0 to 2 follow the weight types: a fixed total, or a rate times
					// areaApplied or its converted area. An unknown code gives 0.
					case 0:
						return this.salePrice;
					case 1:
						return Math.Round(this.salePrice * this.areaApplied, 2, MidpointRounding.AwayFromZero);
					case 2:
						return Math.Round(this.salePrice * Units.Convert((int)Enums.MeasureType.HECTARES, this.areaApplied, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					case 3:
						return Math.Round(this.salePrice * this.TotalWetWeight, 2, MidpointRounding.AwayFromZero);
					case 4:
						return Math.Round(this.salePrice * this.TotalDryWeight, 2, MidpointRounding.AwayFromZero);
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// Turns the stored wet weight into a per-area value; for type 0, 10 over an areaApplied of
		/// 4 gives 2.50. Type 0 needs a non-zero areaApplied, since decimal division by zero throws
		/// DivideByZeroException.
		/// </summary>
		public decimal WetWeightHa
		{
			get
			{

				switch (this.wetWeightType)
				{

					case 0:
						return Math.Round(this.wetWeight / this.areaApplied, 2, MidpointRounding.AwayFromZero);
					case 1:
						return this.wetWeight;
					case 2:
						// Type 2 converts the rate itself rather than an area, with the same
						// argument order as the area conversions above.
						return Math.Round(Units.Convert((int)Enums.MeasureType.HECTARES, this.wetWeight, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// Same rules as WetWeightHa, applied to the dry fields.
		/// </summary>
		public decimal DryWeightHa
		{
			get
			{

				switch (this.dryWeightType)
				{

					case 0:
						return Math.Round(this.dryWeight / this.areaApplied, 2, MidpointRounding.AwayFromZero);
					case 1:
						return this.dryWeight;
					case 2:
						return Math.Round(Units.Convert((int)Enums.MeasureType.HECTARES, this.dryWeight, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// Mirrors WetWeightHa. Type 0 divides by the converted area, type 1 converts the rate with
		/// the measure types in reverse order, and type 2 is returned as stored.
		/// </summary>
		public decimal WetWeightAc
		{
			get
			{

				switch (this.wetWeightType)
				{

					case 0:
						return Math.Round(this.wetWeight / Units.Convert((int)Enums.MeasureType.HECTARES, this.areaApplied, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					case 1:
						return Math.Round(Units.Convert((int)Enums.MeasureType.ACRES, this.wetWeight, (int)Enums.MeasureType.HECTARES), 2, MidpointRounding.AwayFromZero);
					case 2:
						return this.wetWeight;
					default:
						return 0M;

				}

			}
		}

		/// <summary>
		/// Same rules as WetWeightAc, applied to the dry fields.
		/// </summary>
		public decimal DryWeightAc
		{
			get
			{

				switch (this.dryWeightType)
				{

					case 0:
						return Math.Round(this.dryWeight / Units.Convert((int)Enums.MeasureType.HECTARES, this.areaApplied, (int)Enums.MeasureType.ACRES), 2, MidpointRounding.AwayFromZero);
					case 1:
						return Math.Round(Units.Convert((int)Enums.MeasureType.ACRES, this.dryWeight, (int)Enums.MeasureType.HECTARES), 2, MidpointRounding.AwayFromZero);
					case 2:
						return this.dryWeight;
					default:
						return 0M;

				}

			}
		}

		#endregion

		#region Procedures

		protected override void DbInsert()
		{

			HarvestFactory factory = new HarvestFactory();

			// The base Operation write runs first; Parameters then sends this.operationId as
			// @fkOperationId, so the harvest row carries that operation's id.
			base.DbInsert();
			factory.DbInsert(this, Parameters, false);

		}

		protected override void DbUpdate()
		{

			HarvestFactory factory = new HarvestFactory();

			base.DbUpdate();
			factory.DbUpdate(this, Parameters);

		}

		public override void DataReader(DbDataReader reader)
		{

			// The reader must carry both the Operation columns and the harvest columns. Base
			// fields are read first, and AcceptChanges runs only after the harvest fields are set.
			base.DataReader(reader);

			this.wetWeight = (decimal)reader["WetWeight"];
			this.wetWeightUnit = (int)reader["WetWeightUnit"];
			this.wetWeightType = (int)reader["WetWeightType"];
			this.dryWeight = (decimal)reader["DryWeight"];
			this.dryWeightUnit = (int)reader["DryWeightUnit"];
			this.dryWeightType = (int)reader["DryWeightType"];
			this.saleDate = (DateTime)reader["SaleDate"];
			this.salePrice = (decimal)reader["SalePrice"];
			this.salePriceUnit = (int)reader["SalePriceUnit"];
			this.salePurchaser = (int)reader["SalePurchaser"];

			this.AcceptChanges();

		}

		/// <summary>
		/// Sends each stored harvest field plus fkOperationId. The computed totals and rates are
		/// not stored.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{

			cmd.AddParameter("@fkOperationId", DbType.Int32).Value = this.operationId;
			cmd.AddParameter("@WetWeight", DbType.Decimal).Value = this.wetWeight;
			cmd.AddParameter("@WetWeightUnit", DbType.Int32).Value = this.wetWeightUnit;
			cmd.AddParameter("@WetWeightType", DbType.Int32).Value = this.wetWeightType;
			cmd.AddParameter("@DryWeight", DbType.Decimal).Value = this.dryWeight;
			cmd.AddParameter("@DryWeightUnit", DbType.Int32).Value = this.dryWeightUnit;
			cmd.AddParameter("@DryWeightType", DbType.Int32).Value = this.dryWeightType;
			cmd.AddParameter("@SaleDate", DbType.DateTime).Value = this.saleDate;
			cmd.AddParameter("@SalePrice", DbType.Decimal).Value = this.salePrice;
			cmd.AddParameter("@SalePriceUnit", DbType.Int32).Value = this.salePriceUnit;
			cmd.AddParameter("@SalePurchaser", DbType.Int32).Value = this.salePurchaser;

		}

		#endregion

	}

}
