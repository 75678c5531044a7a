namespace RalveLia.Data.Land.HarvestStorage
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    using ValraLin;
    using ValraLin.Data;

    /// <summary>
    /// A DataItem object repesenting an arrival at a harvest store.
    /// </summary>
    public class Arrival : ValraLin.Data.DataItem
    {
        // Private Members
        protected Harvest harvest;
        protected int arrivalId;
        protected int fkStoreId;
        protected System.DateTime arrivalDate;
        protected decimal qty;
        protected int qtyUnit;
        protected decimal moistureContent;
        protected string arrivalNotes;
        // Manual fields (when not using complete harvest data).
        protected string manualFieldName;
        protected int manualCropType;
        protected string manualVariety;

        // Constructor
        public Arrival()
        {
            // Object Defaults
            harvest = null;

            // Identity Defauilts
            arrivalId = -1;
            // A store ID of -1 means no store has been assigned yet.
            fkStoreId = -1;

            // Data Defaults
            arrivalDate = Constants.BLANK_DATE;
            qty = Decimal.Zero;
            qtyUnit = (int)CropMeasurement.Metric;
            moistureContent = Decimal.Zero;
            arrivalNotes = String.Empty;
            manualFieldName = String.Empty;
            // A manual crop type of -1 is the default in memory, while the table column defaults
            // to CropType.Unknown.
            manualCropType = -1;
            manualVariety = String.Empty;
        }

        // Linked object(s).
        /// <summary>
        /// Complete harvest data if manually assoiciated.
        /// </summary>
        public Harvest Harvest { get { return harvest; } set { harvest = value; } }

        // Accessors
        public override int PrimaryKey { get { return arrivalId; } set { arrivalId = value; } }

        // Public Properties
        public int ArrivalId { get { return arrivalId; } }
        public int StoreId
        {
            get { return fkStoreId; }
            set
            {
                if (fkStoreId == value) return; // No Change
                fkStoreId = value;
                dirty = true;
            }
        }
        public System.DateTime ArrivalDate
        {
            get { return arrivalDate; }
            set
            {
                if (arrivalDate == value) return; // No Change
                arrivalDate = value;
                dirty = true;
            }
        }
        public decimal Qty
        {
            get { return qty; }
            set
            {
                if (qty == value) return; // No Change
                qty = value;
                dirty = true;
            }
        }
        public int QtyUnit
        {
            get { return qtyUnit; }
            set
            {
                if (qtyUnit == value) return; // No Change
                qtyUnit = value;
                dirty = true;
            }
        }
        public decimal MoistureContent
        {
            get { return moistureContent; }
            set
            {
                if (moistureContent == value) return; // No Change
                moistureContent = value;
                dirty = true;
            }
        }
        public string ArrivalNotes
        {
            get { return arrivalNotes; }
            set
            {
                if (arrivalNotes == value) return; // No Change
                arrivalNotes = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Value from joined harvest data, otherwise the manually entered value.
        /// </summary>
        public string FieldName
        {
            // The joined harvest value wins whenever it is present. The setter only changes the
            // manual value, so while a harvest is linked, setting this has no visible effect on
            // the getter.
            get { return (harvest?.FieldName ?? manualFieldName); }
            set
            {
                if (manualFieldName == value) return; // No Change
                manualFieldName = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Value from joined harvest data, otherwise the manually entered value.
        /// </summary>
        public int CropType
        {
            // CropType falls back to the manual value when no harvest is linked, because the
            // nullable expression only has a value when one is.
            get { return harvest?.CropType ?? manualCropType; }
            set
            {
                if (manualCropType == value) return; // No Change
                manualCropType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Value from joined harvest data, otherwise the manually entered value.
        /// </summary>
        public string CropVariety
        {
            get { return harvest?.CropVariety ?? manualVariety; }
            set
            {
                if (manualVariety == value) return; // No Change
                manualVariety = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Display name of 'CropType'.
        /// </summary>
        public string CropName
        {
            // Uses the same harvest-or-manual crop type as the CropType getter.
            get { return CropTypeExtensions.FindName(Globals.CropTypes, harvest?.CropType ?? manualCropType); }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbInsert()
        {
            ArrivalFactory factory = new ArrivalFactory();
            factory.DbInsert(this, this.Parameters, true);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbUpdate()
        {
            ArrivalFactory factory = new ArrivalFactory();
            factory.DbUpdate(this, this.Parameters);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbDelete()
        {
            ArrivalFactory factory = new ArrivalFactory();
            factory.DbDelete(this);
        }

        /// <summary>
        /// See base DataItem for remarks.
        /// </summary>
        /// <param name="reader">Database mapping.</param>
        public override void DataReader(DbDataReader reader)
        {
            // First bind any join data that exists in this instance.
            if (reader.HasColumn("fkOperationId") && reader["fkOperationId"] != DBNull.Value)
                (harvest = new Harvest()).DataReader(reader, this.Concurrency);

            // Load all data from reader.
            arrivalId = (int)reader["ArrivalId"];
            fkStoreId = (int)reader["fkStoreId"];
            arrivalDate = (DateTime)reader["ArrivalDate"];
            // Qty and QtyUnit go through their property setters, which can set dirty, but
            // AcceptChanges afterwards clears that.
            Qty = (decimal)reader["Qty"];
            QtyUnit = (int)reader["QtyUnit"];
            moistureContent = (decimal)reader["MoistureContent"];
            arrivalNotes = (string)reader["ArrivalNotes"];
            manualFieldName = (string)reader["ManualFieldName"];
            manualCropType = (int)reader["ManualCropType"];
            manualVariety = (string)reader["ManualVariety"];

            // Mark all fields up-to-date
            this.AcceptChanges();
        }

        #region Parameters Method

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkStoreId", DbType.String).Value = fkStoreId;
            // With no linked harvest, -1 is stored, which matches the column default. Like
            // fkStoreId, this int is declared as DbType.String.
            cmd.AddParameter("@fkHarvestId", DbType.String).Value = (harvest?.OperationId ?? -1);
            cmd.AddParameter("@ArrivalDate", DbType.DateTime).Value = arrivalDate;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
            cmd.AddParameter("@QtyUnit", DbType.Int32).Value = qtyUnit;
            cmd.AddParameter("@MoistureContent", DbType.Decimal).Value = moistureContent;
            cmd.AddParameter("@ArrivalNotes", DbType.String).Value = arrivalNotes;
            cmd.AddParameter("@ManualFieldName", DbType.String).Value = manualFieldName;
            // Parameter names must match DbModifyColumns prefixed with "@".
            cmd.AddParameter("@ManualCropType", DbType.Int32).Value = manualCropType;
            cmd.AddParameter("@ManualVariety", DbType.String).Value = manualVariety;
        }

        #endregion
    }
}
