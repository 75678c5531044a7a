/*
 * Holds one storage calculation as a change-tracked data item. Each setter marks the item dirty
 * only when the value actually changes. DataReader fills the fields from a query row and then
 * calls AcceptChanges. The insert, update and delete overrides hand the item to a new
 * CalculationFactory, and insert and update also pass Parameters so the factory can bind the
 * editable fields to its command. IsPass compares the stored capacity with the net nitrogen
 * derived from production and reductions.
 */
using System;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Nvz.ManureStorage
{
    /// <summary>
    /// Records one manure storage calculation. The storage ID is the primary key, and the slurry
    /// rows refer to it through fkStorageId.
    /// </summary>
    public class Calculation : ValraLin.Data.DataItem
    {
        /// <summary>
        /// Starts at -1 and changes only through the PrimaryKey setter or DataReader, since
        /// StorageId offers it read-only.
        /// </summary>
        protected int storageId;
        protected int calculationYear;
        protected int storageType;
        protected decimal nitrogenProduction;
        protected decimal nitrogenReductions;
        protected decimal nitrogenCapacity;
        protected bool activeCalculation;
        protected string notes;

        public Calculation()
            : base()
        {
            storageId = -1;
            calculationYear = 0;
            // Storage type 2 is the default for a new calculation.
            storageType = 2;
            nitrogenProduction = 0;
            nitrogenReductions = 0;
            nitrogenCapacity = 0;
            activeCalculation = true;
            notes = string.Empty;
        }

        /// <summary>
        /// Unlike the other setters, this one does not set dirty, so changing the key alone is not
        /// recorded as a change.
        /// </summary>
        public override int PrimaryKey
        {
            get { return storageId; }
            set { storageId = value; }
        }

        public int StorageId
        {
            get { return storageId; }
        }

        public int CalculationYear
        {
            get { return calculationYear; }
            set
            {
                // Assigning the current value returns early, so the item stays clean; every setter
                // below follows the same pattern.
                if (calculationYear == value)
                    return;

                calculationYear = value;
                dirty = true;
            }
        }

        public int StorageType
        {
            get { return storageType; }
            set
            {
                if (storageType == value)
                    return;

                storageType = value;
                dirty = true;
            }
        }

        public decimal NitrogenProduction
        {
            get { return nitrogenProduction; }
            set
            {
                if (nitrogenProduction == value)
                    return;

                nitrogenProduction = value;
                dirty = true;
            }
        }

        public decimal NitrogenReductions
        {
            get { return nitrogenReductions; }
            set
            {
                if (nitrogenReductions == value)
                    return;

                nitrogenReductions = value;
                dirty = true;
            }
        }

        public decimal NitrogenCapacity
        {
            get { return nitrogenCapacity; }
            set
            {
                if (nitrogenCapacity == value)
                    return;

                nitrogenCapacity = value;
                dirty = true;
            }
        }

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

        public string Notes
        {
            get { return notes; }
            set
            {
                // String equality here compares text, so assigning equal text leaves the item
                // clean, while null and an empty string count as different values.
                if (notes == value)
                    return;

                notes = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The net nitrogen figure: production less reductions, which IsPass weighs.
        /// </summary>
        public decimal NitrogenTotal
        {
            // For example, a production of 150 and reductions of 30 give 120.
            get { return nitrogenProduction - nitrogenReductions; }
        }

        protected override void DbInsert()
        {
            // Parameters is passed as a callback, so the factory adds the field values to the
            // command it builds itself.
            new CalculationFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new CalculationFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new CalculationFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Each cast unboxes the column value directly, so the column types must match the
            // field types exactly, and a mismatch such as a decimal column read as int throws.
            storageId = (int)reader["StorageId"];
            calculationYear = (int)reader["CalculationYear"];
            storageType = (int)reader["StorageType"];
            nitrogenProduction = (decimal)reader["NitrogenProduction"];
            nitrogenReductions = (decimal)reader["NitrogenReductions"];
            nitrogenCapacity = (decimal)reader["NitrogenCapacity"];
            activeCalculation = (bool)reader["ActiveCalculation"];
            // This cast fails on a database null, so the Notes column is expected to hold a
            // string.
            notes = (string)reader["Notes"];

            // Called only after every field is filled, so the accepted state covers all the loaded
            // values and none of the direct field writes above count as edits.
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // The key is not bound here; only the seven editable fields are added, each under a
            // parameter named after its property.
            cmd.AddParameter("@CalculationYear", System.Data.DbType.Int32).Value = calculationYear;
            cmd.AddParameter("@StorageType", System.Data.DbType.Int32).Value = storageType;
            cmd.AddParameter("@NitrogenProduction", System.Data.DbType.Decimal).Value = nitrogenProduction;
            cmd.AddParameter("@NitrogenReductions", System.Data.DbType.Decimal).Value = nitrogenReductions;
            cmd.AddParameter("@NitrogenCapacity", System.Data.DbType.Decimal).Value = nitrogenCapacity;
            cmd.AddParameter("@ActiveCalculation", System.Data.DbType.Boolean).Value = activeCalculation;
            cmd.AddParameter("@Notes", System.Data.DbType.String).Value = notes;
        }

        /// <summary>
        /// Compares capacity against NitrogenTotal, the production less the reductions.
        /// </summary>
        public bool IsPass
        {
            get
            {
                // For example, a capacity of 120 against a production of 150 and reductions of 30
                // passes, because a capacity exactly equal to the net total counts as a pass.
                return this.NitrogenCapacity >= this.NitrogenTotal;
            }
        }
    }
}
