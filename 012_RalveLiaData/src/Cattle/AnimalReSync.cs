using System;
using System.Linq;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Works out an animal's derived details (where it is, its movement, birth, death, weaning, weight,
    /// withdrawal, service and calving dates) again from its own events and calves, and saves them to its
    /// extra row.
    /// </summary>
    public static class AnimalReSync
    {
        public static void ReSync(IResyncableAnimal animal)
        {
            var extra = animal.Extra;
            // A new animal's extra row is written first, since its events are read joined to it.
            if (extra.State == (int)DataStates.New) extra.Update(animal.AnimalId);
            // Oldest first; on the same date the event entered last counts as the later one.
            var events = EventFactory.LoadAnimal(animal.AnimalId).OrderBy(item => item.EventDate).ThenBy(item => item.EventId).ToList();

            var moves = events.Where(item => EventType.ToMovementDirection(item.EventType) != -1).ToList();
            var lastMove = moves.LastOrDefault();
            if (lastMove != null)
            {
                if (EventType.ToMovementDirection(lastMove.EventType) == 0)
                    extra.OnFarm = OnFarmStatus.On;
                else
                    extra.OnFarm = lastMove.EventType == EventType.MovementOffOwned ? OnFarmStatus.OffOwned : OnFarmStatus.Off;
            }

            // The location is where the last arrival or relocation took the animal.
            var lastPlace = events.LastOrDefault(item => (EventType.ToMovementDirection(item.EventType) == 0 || item.EventType == EventType.Relocate) && item.MovedTo >= 0);
            if (lastPlace != null)
                extra.Location = lastPlace.MovedTo;

            extra.ArrivalDate = moves.LastOrDefault(item => EventType.ToMovementDirection(item.EventType) == 0)?.EventDate ?? Constants.BLANK_DATE;
            // An animal that has not left (or died) has the far-future blank, as a new extra row does.
            extra.DepartureDate = lastMove != null && EventType.ToMovementDirection(lastMove.EventType) == 1 ? lastMove.EventDate : Constants.BLANK_FUTURE_DATE;
            extra.PurchaseDate = events.LastOrDefault(item => item.EventType == EventType.Purchase)?.EventDate ?? Constants.BLANK_DATE;
            extra.SaleDate = events.LastOrDefault(item => item.EventType == EventType.Sale)?.EventDate ?? Constants.BLANK_DATE;
            extra.DeathDate = events.LastOrDefault(item => item.EventType == EventType.Death)?.EventDate ?? Constants.BLANK_FUTURE_DATE;
            extra.BornOnFarm = events.Any(item => item.EventType == EventType.Birth);

            var weaning = events.LastOrDefault(item => item.EventType == EventType.Weaning);
            extra.WeaningDate = weaning?.EventDate ?? Constants.BLANK_DATE;
            extra.WeaningWeight = weaning?.Weight ?? 0;

            // The withdrawals end with the treatment whose withdrawal ends last.
            var treatments = TreatmentFactory.LoadAnimal(animal.AnimalId);
            extra.MeatWithdrawalEnds = treatments.Select(item => item.MeatWithdrawalDate).DefaultIfEmpty(Constants.BLANK_DATE).Max();
            extra.DairyWithdrawalEnds = treatments.Select(item => item.MilkWithdrawalDate).DefaultIfEmpty(Constants.BLANK_DATE).Max();

            // Newest first: [0] is the last weight, [1] the previous and [2] the third last.
            var weights = events.Where(item => item.EventType == EventType.Weight && item.Weight > 0).Reverse().ToList();
            extra.LastWeight = weights.Count > 0 ? weights[0].Weight : 0;
            extra.LastWeightDate = weights.Count > 0 ? weights[0].EventDate : Constants.BLANK_DATE;
            extra.PreviousWeight = weights.Count > 1 ? weights[1].Weight : 0;
            extra.PreviousWeightDate = weights.Count > 1 ? weights[1].EventDate : Constants.BLANK_DATE;
            extra.ThirdLastWeight = weights.Count > 2 ? weights[2].Weight : 0;
            extra.ThirdLastWeightDate = weights.Count > 2 ? weights[2].EventDate : Constants.BLANK_DATE;
            extra.FirstWeight = weights.Count > 0 ? weights.Last().Weight : 0;
            extra.FirstWeightDate = weights.Count > 0 ? weights.Last().EventDate : Constants.BLANK_DATE;

            // The last service, and the calf due from it.
            var lastService = events.LastOrDefault(item => item.EventType == EventType.Service);
            extra.LastServiceDate = lastService?.EventDate ?? Constants.BLANK_DATE;
            extra.CalfDueDate = lastService == null ? Constants.BLANK_DATE : ServiceFactory.Load(lastService.EventId).DueDate;

            // Calving dates come from the calves that name this animal as their genetic dam; twins
            // share one date.
            if (!animal.IsMale())
            {
                var calved = AnimalFactory.LoadGeneticOffspring(animal.Eartag).Where(item => item.GeneticDam == animal.Eartag)
                                          .Select(item => item.DateOfBirth).Distinct().OrderByDescending(item => item).ToList();
                extra.LastCalved = calved.Count > 0 ? calved[0] : Constants.BLANK_DATE;
                extra.PreviousCalved = calved.Count > 1 ? calved[1] : Constants.BLANK_DATE;
            }

            extra.Update(animal.AnimalId);
            // Listings are told, as the animal may now belong in another (on or off farm).
            if (animal is Animal edited) Listeners.AnimalChangeListener.EditAnimal(edited);
        }
    }
}
