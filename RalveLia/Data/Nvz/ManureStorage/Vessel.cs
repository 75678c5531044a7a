/*
 * Holds one storage vessel row in memory: a parent storage id, a description, a capacity, a
 * calculation method text, a shape code and three measurements. Each setter marks the item dirty
 * only when the value actually changes, and DataReader fills the fields directly then calls
 * AcceptChanges, so a freshly loaded row starts unchanged. The DbInsert, DbUpdate and DbDelete
 * overrides hand the work to a new VesselFactory, passing Parameters so the factory can bind the
 * eight writable columns.
 */
using System;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Nvz.ManureStorage
{
	public class Vessel : DataItem
		{
		
		protected Int32 vesselId;
		protected Int32 fkStorageId;
		protected String description;
		protected decimal capacity;
		protected string calculationMethod;
		protected Int32 shape;
		protected decimal measurementA;
		protected decimal measurementB;
		protected decimal measurementC;
		
		/// <summary>
		/// Defaults mirror the table defaults in VesselFactory: ids of -1, empty texts, zero
		/// numbers and shape 1 (Other).
		/// </summary>
		public Vessel() : base()
			{
			vesselId = -1;
            fkStorageId = -1;
            description = String.Empty;
            capacity = 0;
            calculationMethod = String.Empty;
            shape = 1;
            measurementA = 0;
            measurementB = 0;
            measurementC = 0;
			}
		#region Identification Property
		
		/// <summary>
		/// Setting the key writes vesselId without marking the item dirty, unlike the data
		/// properties below.
		/// </summary>
		public override Int32 PrimaryKey
			{
			get { return vesselId; }
			set { vesselId = value; }
			}
		
		public Int32 VesselId
			{
			get { return vesselId; }
			}

		/// <summary>
		/// Changing the parent id marks the item dirty; assigning the same id leaves the dirty flag
		/// as it was.
		/// </summary>
		public Int32 StorageId
			{
			get { return fkStorageId; }
			set
				{
				if(fkStorageId != value)
					{
					fkStorageId = value;
					dirty = true;
					}
				}
			}
		
		#endregion
		
		public String Description
			{
			get
				{
				return description;
				}
			set
				{
				if(description == value)
					{
					return;
					}
				this.description = value;
				this.dirty = true;
                }
			}
		
		public decimal Capacity
			{
			get
				{
				return capacity;
				}
			set
				{
				if(capacity == value)
					{
					return;
					}
				this.capacity = value;
				this.dirty = true;
                }
			}
		
		public string CalculationMethod
			{
			get
				{
				return calculationMethod;
				}
			set
				{
				if(calculationMethod == value)
					{
					return;
					}
				this.calculationMethod = value;
				this.dirty = true;
                }
			}
		
		public Int32 Shape
			{
			get
				{
				return shape;
				}
			set
				{
				if(shape == value)
					{
					return;
					}
				this.shape = value;
				this.dirty = true;
                }
			}
		
		public decimal MeasurementA
			{
			get
				{
				return measurementA;
				}
			set
				{
				if(measurementA == value)
					{
					return;
					}
				this.measurementA = value;
				this.dirty = true;
                }
			}
		
		public decimal MeasurementB
			{
			get
				{
				return measurementB;
				}
			set
				{
				if(measurementB == value)
					{
					return;
					}
				this.measurementB = value;
				this.dirty = true;
                }
			}
		
		public decimal MeasurementC
			{
			get
				{
				return measurementC;
				}
			set
				{
				if(measurementC == value)
					{
					return;
					}
				this.measurementC = value;
				this.dirty = true;
                }
			}
		
		#region Datapage Helper Methods

        /// <summary>
        /// Assigns the parent storage before saving so the saved row carries that link; the
        /// StorageId setter marks the item dirty only if the id differs.
        /// </summary>
        public void Update(int storageId)
        {
            StorageId = storageId;
            this.Update();
        }
		
		#endregion
		
		#region Database
		
		/// <summary>
		/// Each database operation creates its own VesselFactory instead of using the factory's
		/// per-thread instance.
		/// </summary>
		protected override void DbInsert()
			{
			new VesselFactory().DbInsert(this, Parameters, true);
			}
		
		protected override void DbUpdate()
			{
			new VesselFactory().DbUpdate(this, Parameters);
			}
		
		protected override void DbDelete()
			{
			new VesselFactory().DbDelete(this);
			}
		
		/// <summary>
		/// Casts each column straight to its field type, so a DBNull in any column throws
		/// InvalidCastException. The fields are written directly, bypassing the setters, and
		/// AcceptChanges then marks the loaded state as unchanged.
		/// </summary>
		public override void DataReader(DbDataReader reader)
			{
			this.vesselId = (Int32)reader["VesselId"];
			this.fkStorageId = (Int32)reader["fkStorageId"];
			this.description = (String)reader["Description"];
			this.capacity = (decimal)reader["Capacity"];
			this.calculationMethod = (String)reader["CalculationMethod"];
			this.shape = (Int32)reader["Shape"];
			this.measurementA = (decimal)reader["MeasurementA"];
			this.measurementB = (decimal)reader["MeasurementB"];
			this.measurementC = (decimal)reader["MeasurementC"];

			this.AcceptChanges();
			}
		
		/// <summary>
		/// Binds every writable column but not VesselId; the names match DbModifyColumns in
		/// VesselFactory with an @ prefix.
		/// </summary>
		private void Parameters(DbCommand cmd)
			{
			cmd.AddParameter("@fkStorageId", System.Data.DbType.Int32).Value = fkStorageId;
			cmd.AddParameter("@Description", System.Data.DbType.String).Value = description;
			cmd.AddParameter("@Capacity", System.Data.DbType.Decimal).Value = capacity;
			cmd.AddParameter("@CalculationMethod", System.Data.DbType.String).Value = calculationMethod;
			cmd.AddParameter("@Shape", System.Data.DbType.Int32).Value = shape;
			cmd.AddParameter("@MeasurementA", System.Data.DbType.Decimal).Value = measurementA;
			cmd.AddParameter("@MeasurementB", System.Data.DbType.Decimal).Value = measurementB;
			cmd.AddParameter("@MeasurementC", System.Data.DbType.Decimal).Value = measurementC;
            }
        #endregion

        #region Clone Methods

        /// <summary>
        /// Copies only Description, Capacity, CalculationMethod and Shape, so the copy keeps ids of
        /// -1 and zero measurements. Because values pass through the setters, the copy is dirty
        /// whenever a copied value differs from its constructor default.
        /// </summary>
        public Vessel Clone()
        {
            return new Vessel
            {
                Description = Description,
                Capacity = Capacity,
                CalculationMethod = CalculationMethod,
                Shape = Shape
            };
        }
        #endregion
    }
}
