/*
 * Holds one rodent control check in memory: five data fields and an auto-increment key, with each
 * data field behind a property whose setter marks the item dirty only on a real change. DataReader
 * fills the fields from a LandAssuranceRodentControl row and then accepts changes. DbInsert,
 * DbUpdate and DbDelete each hand the item to a new RodentControlFactory, and insert and update
 * also pass Parameters so the factory can bind the current field values to its command.
 */
namespace RalveLia.Data.Land.Assurance
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    using ValraLin;
    using ValraLin.Data;

    /// <summary>
    /// A DataItem object repesenting a rodent control check.
    /// </summary>
    public class RodentControl : ValraLin.Data.DataItem
    {
        // Private Members
        protected int rodentControlId;
        /// <summary>
        /// DbTableSetup in RodentControlFactory gives CheckedBy and BaitType 50-character columns
        /// and Station and Observations 255-character columns, but these setters never check
        /// length.
        /// </summary>
        protected System.DateTime dateChecked;
        protected string checkedBy;
        protected string baitType;
        protected string station;
        protected string observations;

        // Constructor
        public RodentControl()
        {
            // Identity Defaults
            rodentControlId = -1;

            // Data Defaults
            dateChecked = Constants.BLANK_DATE;
            // Strings start empty rather than null, which matches the "" column defaults in
            // RodentControlFactory.DbTableSetup and gives Parameters a non-null value to bind.
            checkedBy = string.Empty;
            baitType = string.Empty;
            station = string.Empty;
            observations = string.Empty;
        }

        // Accessors
        public override int PrimaryKey { get { return rodentControlId; } set { rodentControlId = value; } }

        // Public Properties
        public int RodentControlId { get { return rodentControlId; } }

        public System.DateTime DateChecked
        {
            get { return dateChecked; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind leaves the item clean.
                if (dateChecked == value) return; // No Change
                dateChecked = value;
                dirty = true;
            }
        }

        public string CheckedBy
        {
            get { return checkedBy; }
            set
            {
                // String == compares text, so assigning an equal but separate string instance does
                // not mark the item dirty.
                if (checkedBy == value) return; // No Change
                checkedBy = value;
                dirty = true;
            }
        }

        public string BaitType
        {
            get { return baitType; }
            set
            {
                if (baitType == value) return; // No Change
                baitType = value;
                dirty = true;
            }
        }

        public string Station
        {
            get { return station; }
            set
            {
                if (station == value) return; // No Change
                station = value;
                dirty = true;
            }
        }

        public string Observations
        {
            get { return observations; }
            set
            {
                if (observations == value) return; // No Change
                observations = value;
                dirty = true;
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbInsert()
        {
            // RodentControlFactory keeps its per-thread instance private, so each save builds a
            // new factory and hands it the Parameters method to bind this item's values.
            RodentControlFactory factory = new RodentControlFactory();
            factory.DbInsert(this, this.Parameters, true);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbUpdate()
        {
            RodentControlFactory factory = new RodentControlFactory();
            factory.DbUpdate(this, this.Parameters);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        protected override void DbDelete()
        {
            RodentControlFactory factory = new RodentControlFactory();
            factory.DbDelete(this);
        }

        /// <summary>
        /// See base DataItem for remarks.
        /// </summary>
        /// <param name="reader">Database mapping.</param>
        public override void DataReader(DbDataReader reader)
        {
            // Load all data from reader.
            rodentControlId = (int)reader["RodentControlId"];
            // Fields are written directly, so the setters' dirty flag is never touched; a DBNull
            // or mistyped column makes its cast throw InvalidCastException before AcceptChanges
            // runs.
            dateChecked = (DateTime)reader["DateChecked"];
            checkedBy = (string)reader["CheckedBy"];
            baitType = (string)reader["BaitType"];
            station = (string)reader["Station"];
            observations = (string)reader["Observations"];

            // Mark all fields up-to-date
            this.AcceptChanges();
        }

        #region Parameters Method

        private void Parameters(DbCommand cmd)
        {
            // Each name here is an entry of RodentControlFactory.DbModifyColumns with an @ prefix,
            // and the key is not bound, so a column added to one list needs a matching entry in
            // the other.
            cmd.AddParameter("@DateChecked", DbType.DateTime).Value = dateChecked;
            cmd.AddParameter("@CheckedBy", DbType.String).Value = checkedBy;
            cmd.AddParameter("@BaitType", DbType.String).Value = baitType;
            cmd.AddParameter("@Station", DbType.String).Value = station;
            cmd.AddParameter("@Observations", DbType.String).Value = observations;
        }

        #endregion
    }
}
