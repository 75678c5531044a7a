/*
 * Wraps a new Death record built around one Animal and exposes its details read-only. Weight and
 * Temperature are editable copies until Commit writes them back.
 */
using System;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.DeathItems
{
    public class DeathExtension
    {
        private readonly Death death;

        private readonly string personalNote;

        public DeathExtension(Animal animal)
        {
            death = new Death { Animal = animal };
            personalNote = string.Empty;
            Initialise();
        }

        public DeathExtension(Animal animal, string personalNote)
        {
            death = new Death { Animal = animal };
            this.personalNote = personalNote;
            Initialise();
        }

        public int AnimalId => death.AnimalId;

        public string Eartag => death.Eartag;

        public string ManagementTag => death.ManagementTag;

        public DateTime DateOfBirth => death.DateOfBirth;

        public int CattleStatus => death.CattleStatus;

        public string Breed => death.Breed;

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        public decimal DisposalCost { get; set; }

        /// <summary>
        /// Puts the personal note on its own line before the general notes, and returns only the
        /// other when either is Empty; "lame" and "vet called" give "lame\nvet called".
        /// </summary>
        public string JoinNotes(string generalNotes)
        {
            if (personalNote.Empty())
                return generalNotes;
            return generalNotes.Empty() ? personalNote : $"{personalNote}\n{generalNotes}";
        }

        /// <summary>
        /// Seeds the editable values from the new Death, so an unedited Commit leaves them
        /// unchanged.
        /// </summary>
        private void Initialise()
        {
            Weight = death.Weight;
            Temperature = death.Temperature;
        }

        public Death Commit()
        {
            death.Weight = Weight;
            death.Temperature = Temperature;
            return death;
        }

        /// <summary>
        /// Returns the record without copying edits, so call Commit first to include them.
        /// </summary>
        public Death GetDeath()
        {
            return death;
        }
    }
}
