/*
 * Wraps a newly built Nourish for one animal, reading its identity fields through read-only
 * properties and staging Weight and Temperature as editable copies that reach the Nourish only
 * when Commit is called.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.NourishItems
{
    public class NourishExtension
    {
        private readonly Nourish nourish;

        public NourishExtension(Animal animal)
        {
            nourish = new Nourish
            {
                Animal = animal
            };
            Initialise();
        }

        public int AnimalId => nourish.AnimalId;

        public string Eartag => nourish.Eartag;

        public string ManagementTag => nourish.ManagementTag;

        public DateTime DateOfBirth => nourish.DateOfBirth;

        public int CattleStatus => nourish.CattleStatus;

        public string Breed => nourish.Breed;

        public string GeneticDam => nourish.GeneticDam;

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        private void Initialise()
        {
            Weight = nourish.Weight;
            Temperature = nourish.Temperature;
        }

        /// <summary>
        /// Writes the staged values back into the same Nourish instance that GetNourish returns, so
        /// edits made before this call are not visible through GetNourish.
        /// </summary>
        public Nourish Commit()
        {
            nourish.Weight = Weight;
            nourish.Temperature = Temperature;
            return nourish;
        }

        public Nourish GetNourish() => nourish;
    }
}
