/*
 * Wraps a new Lactation record created for a given animal, exposing its identifying fields
 * read-only and copying its seven measurement values into settable properties for editing. Edits
 * stay on this wrapper until Commit writes them back to the record and returns it. GetLactation
 * returns the same record without copying, so before Commit it lacks pending edits.
 */
using System;

using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.LactationItems
{
    public class LactationExtension
    {
        /// <summary>
        /// The one record this wrapper reads from and writes to; it is never replaced, so Commit
        /// and GetLactation return the same instance.
        /// </summary>
        private readonly Lactation lactation;

        #region constructor

        public LactationExtension(Animal animal)
        {
            lactation = new Lactation() { Animal = animal };

            // Runs after the record exists because it reads the record's measurement values into
            // the editable properties.
            Initialise();
        }
        #endregion

        #region properties

        public int AnimalId
        {
            get
            {
                return lactation.AnimalId;
            }
        }

        public string Eartag
        {
            get
            {
                return lactation.Eartag;
            }
        }

        public string ManagementTag
        {
            get
            {
                return lactation.ManagementTag;
            }
        }

        public DateTime DateOfBirth
        {
            get
            {
                return lactation.DateOfBirth;
            }
        }

        public int CattleStatus
        {
            get
            {
                return lactation.CattleStatus;
            }
        }

        public string Breed
        {
            get
            {
                return lactation.Breed;
            }
        }

        /// <summary>
        /// Editable copy; changes reach the record only through Commit.
        /// </summary>
        public decimal MilkYield { get; set; }

        public decimal ButterfatPercent { get; set; }

        public decimal ProteinPercent { get; set; }

        public decimal LactosePercent { get; set; }

        public int SomaticCellCount { get; set; }

        public decimal WeightValue { get; set; }

        public decimal Temperature { get; set; }


        #endregion

        #region public methods

        public bool IsFemale()
        {
            // Delegates to the animal given to the constructor.
            return lactation.Animal.IsFemale();
        }
        #endregion

        #region private methods

        private void Initialise()
        {
            this.MilkYield = lactation.MilkYield;
            this.ButterfatPercent = lactation.ButterfatPercent;
            this.ProteinPercent = lactation.ProteinPercent;
            this.LactosePercent = lactation.LactosePercent;
            this.SomaticCellCount = lactation.SomaticCellCount;

            // The record's Weight is exposed as WeightValue here and mapped back in Commit.
            this.WeightValue = lactation.Weight;
            this.Temperature = lactation.Temperature;
        }
        #endregion

        #region public methods

        public Lactation Commit()
        {
            lactation.MilkYield = this.MilkYield;
            lactation.ButterfatPercent = this.ButterfatPercent;
            lactation.ProteinPercent = this.ProteinPercent;
            lactation.LactosePercent = this.LactosePercent;
            lactation.SomaticCellCount = this.SomaticCellCount;

            lactation.Weight = this.WeightValue;
            lactation.Temperature = this.Temperature;

            // Each call overwrites the record with the current property values, so repeated calls
            // are allowed.
            return lactation;
        }

        public Lactation GetLactation()
        {
            return this.lactation;
        }
        #endregion
    }
}
