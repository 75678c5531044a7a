/*
 * Wraps an Animal record with one weighing's details, passing eartag and management tag reads and
 * writes straight through to that animal.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public class BesWeightExtension
    {
        /// <summary>
        /// Wraps a new blank Animal so the pass-through properties have an object to use.
        /// </summary>
        public BesWeightExtension() : this(new RalveLia.Data.Cattle.Animal())
        {
        }

        public BesWeightExtension(Animal animal)
        {
            this.Animal = animal;
        }

        public Animal Animal { get; set; }

        /// <summary>
        /// Read-only here; it changes only when the wrapped Animal does.
        /// </summary>
        public int AnimalId
        {
            get { return this.Animal.AnimalId; }
        }

        public string Eartag
        {
            get { return this.Animal.Eartag; }
            set { this.Animal.Eartag = value; }
        }

        public string ManagementTag
        {
            get { return this.Animal.ManagementTag; }
            set { this.Animal.ManagementTag = value; }
        }
      
        public int Weight { get; set; }
      
        public int WeightType { get; set; }
      
        public DateTime? WeightDate { get; set; }
      
        public bool CreepFed { get; set; }
      
        public bool Complete { get; set; }
    }
}
