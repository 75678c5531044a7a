using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.MovementItems.Off
{
    public class MovementOffExtension
    {
        /// <summary>
        /// The wrapped Movement; identity properties read straight through to it, while Weight and
        /// Temperature are edited on separate copies.
        /// </summary>
        private readonly Movement movement;

        public MovementOffExtension(Animal animal)
        {
            movement = new Movement { Animal = animal };

            // Runs only after the movement exists, since Initialise reads its Weight and
            // Temperature.
            Initialise();
        }

        public bool IsCalf { get; set; }

        public int AnimalId => movement.AnimalId;

        public string Eartag => movement.Eartag;

        public string ManagementTag => movement.ManagementTag;

        public DateTime DateOfBirth => movement.DateOfBirth;

        public int CattleStatus => movement.CattleStatus;

        public string Breed => movement.Breed;

        /// <summary>
        /// Edits here stay local until Commit writes them back.
        /// </summary>
        public decimal Weight { get; set; }

        public decimal Temperature { get; set; }

        private void Initialise()
        {
            Weight = movement.Weight;
            Temperature = movement.Temperature;
        }

        /// <summary>
        /// Copies the edited values into the same Movement instance and returns it.
        /// </summary>
        public Movement Commit()
        {
            movement.Weight = Weight;
            movement.Temperature = Temperature;

            return movement;
        }

        /// <summary>
        /// Returns the Movement without copying, so uncommitted edits are absent.
        /// </summary>
        public Movement GetMovement()
        {
            return movement;
        }
    }
}
