using System;
using System.Collections.Generic;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Tool to faciltiate the Reconciliation of an Animal's CattleStatus with the events performed upon it.
    /// </summary>
    public class CattleStatusReconciler
    {
        #region Settings

        /// <summary>
        /// Keyed by animal id; holds only the latest status seen for each animal.
        /// </summary>
        private readonly Dictionary<int, TrackerLastStatus> lastStatusLookup = new Dictionary<int, TrackerLastStatus>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Records a status event. For an animal already tracked, only a strictly later date
        /// replaces the stored status; on an equal date the first one added is kept.
        /// </summary>
        public void Add(int animalId, int cattleStatus, DateTime eventDate)
        {
            // Checking for existing record
            if (lastStatusLookup.TryGetValue(animalId, out var existingRecord))
            {
                existingRecord.Check(cattleStatus, eventDate);
            }
            else
            { // New record
                lastStatusLookup.Add(animalId, new TrackerLastStatus { CattleStatus = cattleStatus, EventDate = eventDate });
            }
        }

        /// <summary>
        /// Amend the value of a single Animal's DateBecomes according to it's later events.
        /// Return true if any change has taken place.
        /// </summary>
        public bool Reconcile(Animal animal)
        {
            // Checking for existing record
            if (lastStatusLookup.TryGetValue(animal.AnimalId, out var existingRecord))
            {
                // Check whether the Status Indicator is different to the Animal event, and if so apply reconciliation.
                if (existingRecord.CattleStatus == animal.CattleStatus) { return false; }

                // Takes the date from the animal's own status where it can be decoded. If that
                // gives the blank date, the day after the last event is used; an event on 5 March
                // gives 6 March.
                var cStatusDate = CattleStatus.DecodeDateBecomes(animal.CattleStatus, animal.DateOfBirth);
                var newBecomes = cStatusDate == Constants.BLANK_DATE ? existingRecord.EventDate.AddDays(1) : cStatusDate;
                var newAlt = new StatusAlteration
                {
                    AnimalId = animal.AnimalId,
                    ChangeDate = newBecomes,
                    ChangeReason = StatusAlterationReason.ImportAdjustment,
                    NewCattleStatus = animal.CattleStatus,
                };
                // Writes the change as it is built, so every call that returns true has already
                // saved a change.
                newAlt.Update();
                return true;
            }

            // No status events recorded, so the day after birth is used as the change date.
            var newStatusAlt = new StatusAlteration
            {
                AnimalId = animal.AnimalId,
                ChangeDate = animal.DateOfBirth.AddDays(1),
                ChangeReason = StatusAlterationReason.ImportAdjustment,
                NewCattleStatus = animal.CattleStatus,
            };
            newStatusAlt.Update();
            return true;
        }

        /// <summary>
        /// Runs each animal in turn and ignores whether each one changed.
        /// </summary>
        public void Reconcile(IEnumerable<Animal> animals)
        {
            foreach (var animal in animals)
            {
                Reconcile(animal);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Latest status and event date for one animal. It starts at -1 and the blank date until
        /// Add sets real values.
        /// </summary>
        private class TrackerLastStatus
        {
            public int CattleStatus { get; set; } = -1;

            public DateTime EventDate { get; set; } = Constants.BLANK_DATE;

            public void Check(int cattleStatus, DateTime eventDate)
            {
                // Equal or earlier dates are ignored, so the order events are added in does not
                // matter except when dates are the same.
                if (eventDate <= EventDate) { return; }
                CattleStatus = cattleStatus;
                EventDate = eventDate;
            }
        }

        #endregion
    }
}
