/*
 * Wraps a new Movement created for an animal, passing its identity fields through read-only while
 * Weight and Temperature are edited as local copies. Those copies are seeded from the movement at
 * construction and written back only when Commit is called.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.MovementItems.Holding
{
    public class MovementHoldingExtension
    {
        private readonly Movement movement;
        public MovementHoldingExtension(Animal animal)
        {
            movement = new Movement { Animal = animal };
            // Must run after the movement is assigned, since it reads from it.
            Initialise();
        }

        public bool IsCalf { get; set; }

        public int AnimalId => movement.AnimalId;

        public string Eartag => movement.Eartag;

        public string ManagementTag => movement.ManagementTag;

        public DateTime DateOfBirth => movement.DateOfBirth;

        public int CattleStatus => movement.CattleStatus;

        public string Breed => movement.Breed;

        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        public Movement OnEvent { get; set; }

        private void Initialise()
        {
            Weight = movement.Weight;
            Temperature = movement.Temperature;
        }

        public Movement Commit()
        {
            movement.Weight = Weight;
            movement.Temperature = Temperature;
            return movement;
        }
        /// <summary>
        /// Returns the movement without copying pending Weight or Temperature edits into it.
        /// </summary>
        public Movement GetMovement()
        {
            return movement;
        }
    }
}
