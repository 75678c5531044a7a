/*
 * Declares a treatment event form whose only members come from its generic base, along with a
 * wrapper that builds a new Treatment for an animal and holds an editable Weight and Temperature
 * apart from it. Both constructors copy those two values from the new treatment, and Commit writes
 * them back and returns that same treatment, while GetTreatment returns it without copying
 * anything. The animal details are read-only and pass straight through to the treatment.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Disease;
using RalveLia.Data.Cattle.SP;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Cattle.TreatmentItems
{
    public class frmTreatmentGeneric : EventItems.frmEventBase<Treatment, TreatmentFactory>
    {
    }

    public class TreatmentExtension
    {
        private readonly Treatment treatment;
        private readonly string personalNote;

        public TreatmentExtension(Animal animal)
        {
            treatment = new Treatment { Animal = animal };
            // Setting an empty string here lets JoinNotes take the general notes unchanged for
            // wrappers made without a personal note.
            personalNote = string.Empty;

            Initialise();
        }

        public TreatmentExtension(Animal animal, string personalNote )
        {
            treatment = new Treatment { Animal = animal };
            this.personalNote = personalNote;

            Initialise();
        }

        public int AnimalId => treatment.AnimalId;
        public string Eartag => treatment.Eartag;
        public string ManagementTag => treatment.ManagementTag;
        public DateTime DateOfBirth => treatment.DateOfBirth;
        public int CattleStatus => treatment.CattleStatus;
        public string Breed => treatment.Breed;
        public decimal LastWeight => treatment.LastWeight;
        public DateTime LastWeightDate => treatment.LastWeightDate;
        public decimal Weight { get; set; }
        public decimal Temperature { get; set; }

        /// <summary>
        /// If either note counts as empty the other is returned as it is, otherwise the personal
        /// note comes first, so "lame" and "check hoof" give "lame\ncheck hoof".
        /// </summary>
        public string JoinNotes(string generalNotes)
        {
            if (personalNote.Empty())
            {
                return generalNotes;
            }

            if (generalNotes.Empty())
            {
                return personalNote;
            }

            return personalNote + "\n" + generalNotes;
        }

        private void Initialise()
        {
            Weight = treatment.Weight;
            Temperature = treatment.Temperature;
        }

        /// <summary>
        /// Edits to Weight and Temperature stay on the wrapper until this runs, so GetTreatment
        /// called earlier still shows the values copied at construction.
        /// </summary>
        public Treatment Commit()
        {
            treatment.Weight = Weight;
            treatment.Temperature = Temperature;
            return treatment;
        }

        public Treatment GetTreatment()
        {
            return treatment;
        }
    }
}
