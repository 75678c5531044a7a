/*
 * Represents one movement of stock out of a harvest store: the store it left, a date, a quantity
 * with its unit code, a destination and notes, plus an auto-increment key. Setters flag the item
 * dirty only when a value actually changes. DataReader fills the fields straight from a
 * LandHarvestStorageDeparture row and then accepts changes. DbInsert, DbUpdate and DbDelete
 * delegate to a new DepartureFactory, and insert and update also hand it Parameters so it can bind
 * the field values.
 */
namespace RalveLia.Data.Land.HarvestStorage
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    using ValraLin;
    using ValraLin.Data;

    /// <summary>
    /// A DataItem object repesenting a departure from a harvest store.
    /// </summary>
    public class Departure : ValraLin.Data.DataItem
    {
        // Private Members
        protected int departureId;
        /// <summary>
        /// fkStoreId is the column that DepartureFactory.DbRelationshipSetup links by foreign key
        /// to LandHarvestStorageStore.StoreId.
        /// </summary>
        protected int fkStoreId;
        protected System.DateTime departureDate;
        protected decimal qty;
        protected int qtyUnit;
        protected string destination;
        protected string departureNotes;

        // Constructor
        public Departure()
        {
            // Identity Defauilts
            departureId = -1;
            // -1 is kept until StoreId is set, and it matches the fkStoreId column default in
            // DepartureFactory.DbTableSetup.
            fkStoreId = -1;

            // Data Defaults
            departureDate = Constants.BLANK_DATE;
            qty = Decimal.Zero;
            // The unit is held as the int value of a CropMeasurement member, so QtyUnit accepts
            // any int without checking it against that enum.
            qtyUnit = (int)CropMeasurement.Metric;
            destination = String.Empty;
            departureNotes = String.Empty;
        }

        // Accessors
        public override int PrimaryKey { get { return departureId; } set { departureId = value; } }

        // Public Properties
        public int DepartureId { get { return departureId; } }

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
        public System.DateTime DepartureDate
        {
            get { return departureDate; }
            set
            {
                if (departureDate == value) return; // No Change
                departureDate = value;
                dirty = true;
            }
        }
        public decimal Qty
        {
            get { return qty; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 when 1.0 is held counts as no
                // change and the item stays clean.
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
        public string Destination
        {
            get { return destination; }
            set
            {
                if (destination == value) return; // No Change
                destination = value;
                dirty = true;
            }
        }
        public string DepartureNotes
        {
            get { return departureNotes; }
            set
            {
                if (departureNotes == value) return; // No Change
                departureNotes = value;
                dirty = true;
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbInsert()
        {
            // A fresh DepartureFactory is built for each save because that class keeps its
            // per-thread instance private.
            DepartureFactory factory = new DepartureFactory();
            factory.DbInsert(this, this.Parameters, true);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbUpdate()
        {
            DepartureFactory factory = new DepartureFactory();
            factory.DbUpdate(this, this.Parameters);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbDelete()
        {
            DepartureFactory factory = new DepartureFactory();
            factory.DbDelete(this);
        }

        /// <summary>
        /// See base DataItem for remarks.
        /// </summary>
        /// <param name="reader">Database mapping.</param>
        public override void DataReader(DbDataReader reader)
        {
            // Load all data from reader.
            departureId = (int)reader["DepartureId"];
            // Direct field writes skip the setters' dirty flag, and a DBNull in any of these
            // columns makes its cast throw InvalidCastException.
            fkStoreId = (int)reader["fkStoreId"];
            departureDate = (DateTime)reader["DepartureDate"];
            qty = (decimal)reader["Qty"];
            qtyUnit = (int)reader["QtyUnit"];
            destination = (string)reader["Destination"];
            departureNotes = (string)reader["DepartureNotes"];

            // Mark all fields up-to-date
            this.AcceptChanges();
        }

        #region Parameters Method

        private void Parameters(DbCommand cmd)
        {
            // The six parameters mirror DepartureFactory.DbModifyColumns in name and order, with
            // an @ prefix; DepartureId is not bound here.
            cmd.AddParameter("@fkStoreId", DbType.String).Value = fkStoreId;
            cmd.AddParameter("@DepartureDate", DbType.DateTime).Value = departureDate;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
            cmd.AddParameter("@QtyUnit", DbType.Int32).Value = qtyUnit;
            cmd.AddParameter("@Destination", DbType.String).Value = destination;
            cmd.AddParameter("@DepartureNotes", DbType.String).Value = departureNotes;
        }

        #endregion
    }
}
