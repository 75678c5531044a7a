/*
 * Wraps a new Weight record for one animal: animal details read straight through, the weight value
 * is copied out for editing, and Commit copies it back and returns that record.
 */
using System;
using System.Windows.Forms;
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.WeightItems
{
    public class frmWeightEventGeneric : frmEventBase<Event, RalveLia.Data.Cattle.EventFactory>
    {
        public frmWeightEventGeneric()
        {
        }
    }

    public class WeightExtension
    {
        readonly Weight weight;

        public WeightExtension(Animal animal)
        {
            // This wrapper creates and owns the Weight, so Commit and GetWeight return this same
            // instance.
            weight = new Weight { Animal = animal };

            // WeightDate starts as the blank-date constant and lives only here; Commit does not
            // copy it into the Weight.
            WeightDate = Constants.BLANK_DATE;

            Initialise();
        }

        // Animal Info
        public int AnimalId { get { return weight.AnimalId; } }
        public string Eartag { get { return weight.Eartag; } }
        public string ManagementTag { get { return weight.ManagementTag; } }
        public DateTime DateOfBirth { get { return weight.DateOfBirth; } }
        public int CattleStatus { get { return weight.CattleStatus; } }
        public string Breed { get { return weight.Breed; } }

        // Event Info
        public DateTime WeightDate { get; set; }
        public decimal WeightValue { get; set; }

        void Initialise()
        {
            // Seeding from the record means Commit without edits writes the same value back.
            WeightValue = weight.Weight;
        }

        public Weight Commit()
        {
            weight.Weight = WeightValue;

            return weight;
        }

        public Weight GetWeight()
        {
            return weight;
        }
    }
}
