/*
 * Builds a Service record for one animal and lets callers edit its bull, weight, temperature and
 * service date before writing them back. Animal details are read-only pass-throughs to that
 * Service. Commit copies the edits into the same Service instance and returns it.
 */
using RalveLia.Data.Cattle;
using ValraLin.Data;
using System;

namespace RalveLia.Cattle.ServiceItems
{
    public class ServiceExtension
    {
        private readonly Service service;
        private readonly string personalNote;

        public ServiceExtension(Animal animal)
        {
            service = new Service()
            {
                Animal = animal
            };

            Initialise();
        }

        public ServiceExtension(Animal animal, string personalNote)
        {
            service = new Service()
            {
                Animal = animal
            };

            this.personalNote = personalNote;

            Initialise();
        }

        public int AnimalId => service.AnimalId;
        public string Eartag => service.Eartag;
        public string ManagementTag => service.ManagementTag;
        public DateTime DateOfBirth => service.DateOfBirth;
        public int CattleStatus => service.CattleStatus;
        public string Breed => service.Breed;
        public int BreedingStatus => service.BreedingStatus;

        public string Bull { get; set; }
        public decimal Weight { get; set; }
        public decimal Temperature { get; set; }
        /// <summary>
        /// Not a copy. Reads and writes go straight to the service's EventDate, with
        /// Constants.BLANK_DATE standing for null, so a date change is visible before Commit.
        /// </summary>
        public DateTime? ServiceDate
        {
            get => service.EventDate == Constants.BLANK_DATE ? (DateTime?)null : service.EventDate;
            set => service.EventDate = value ?? Constants.BLANK_DATE;
        }

        /// <summary>
        /// Personal note first, newline-joined; if either is null or empty the other is returned
        /// unchanged, e.g. "A" and "B" give "A\nB".
        /// </summary>
        public string JoinNotes(string generalNotes)
        {
            if (string.IsNullOrEmpty(personalNote))
                return generalNotes;

            if (string.IsNullOrEmpty(generalNotes))
                return personalNote;

            return $"{personalNote}\n{generalNotes}";
        }

        /// <summary>
        /// Runs last in both constructors, after Animal is set.
        /// </summary>
        private void Initialise()
        {

            ServiceDate = service.EventDate == Constants.BLANK_DATE ? (DateTime?)null : service.EventDate;
            Bull = service.Bull;
            Weight = service.Weight;
            Temperature = service.Temperature;
        }

        /// <summary>
        /// Returns the same instance GetService gives.
        /// </summary>
        public Service Commit()
        {
            service.EventDate = ServiceDate ?? Constants.BLANK_DATE;
            service.Bull = Bull;
            service.Weight = Weight;
            service.Temperature = Temperature;

            return service;
        }

        /// <summary>
        /// Bull, Weight and Temperature edits appear here only after Commit.
        /// </summary>
        public Service GetService()
        {
            return service;
        }
    }
}
