using System;
using System.Linq;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Eartag;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Works out an animal's derived details (its EID, where it is, its movement, purchase, sale, birth,
    /// death, weaning, weights, treatments, TB and BVD tests, body condition, services and calvings) again
    /// from its own events, tests and calves, and saves them to its extra row.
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

            // The EID is the chip number the tag bucket holds for the eartag, else the one the eartag gives.
            var tag = TagParser.ParseTag(animal.Eartag);
            var chip = TagBucketFactory.LoadOfficial(animal.Eartag)?.EidChipNumber ?? string.Empty;
            extra.EidNumber = !chip.Empty() ? chip : tag.IsFormatted ? tag.ChipNumber : string.Empty;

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
            // The purchase and sale details are those of the last purchase and the last sale.
            var purchase = events.LastOrDefault(item => item.EventType == EventType.Purchase);
            extra.PurchaseDate = purchase?.EventDate ?? Constants.BLANK_DATE;
            extra.PurchasedWeight = purchase?.Weight ?? 0;
            extra.PurchasePrice = purchase == null ? 0 : PurchaseFactory.Load(purchase.EventId)?.Price ?? 0;
            extra.LocationPurchasedFrom = purchase?.MovedFrom ?? -1;
            var sale = events.LastOrDefault(item => item.EventType == EventType.Sale);
            var sold = sale == null ? null : SaleFactory.Load(sale.EventId);
            extra.SaleDate = sale?.EventDate ?? Constants.BLANK_DATE;
            extra.SaleWeight = sale?.Weight ?? 0;
            extra.SalePrice = sold?.Price ?? 0;
            extra.AnimalDeadWeight = sold?.DeadWeight ?? 0;
            extra.LocationSaleTo = sale?.MovedTo ?? -1;
            // Where it was sold from.
            extra.PreSaleLocation = sale?.MovedFrom ?? -1;
            extra.DeathDate = events.LastOrDefault(item => item.EventType == EventType.Death)?.EventDate ?? Constants.BLANK_FUTURE_DATE;
            extra.BornOnFarm = events.Any(item => item.EventType == EventType.Birth);

            var weaning = events.LastOrDefault(item => item.EventType == EventType.Weaning);
            extra.WeaningDate = weaning?.EventDate ?? Constants.BLANK_DATE;
            extra.WeaningWeight = weaning?.Weight ?? 0;

            // The withdrawals end with the treatment whose withdrawal ends last.
            var treatments = TreatmentFactory.LoadAnimal(animal.AnimalId);
            extra.MeatWithdrawalEnds = treatments.Select(item => item.MeatWithdrawalDate).DefaultIfEmpty(Constants.BLANK_DATE).Max();
            extra.DairyWithdrawalEnds = treatments.Select(item => item.MilkWithdrawalDate).DefaultIfEmpty(Constants.BLANK_DATE).Max();
            extra.LastTreatmentDate = treatments.Select(item => item.EventDate).DefaultIfEmpty(Constants.BLANK_DATE).Max();
            // A dairy treatment whose milk check has a date but no result yet.
            extra.TreatmentNeedsChecking = treatments.Any(item => item.IsDairy && item.DairyCheckResults.Empty() &&
                                                                  item.DairyCheckDate != Constants.BLANK_DATE && item.DairyCheckDate != Constants.BLANK_FUTURE_DATE);

            // The last TB test that counts for a move (its 60 days run from it).
            extra.LastTbTest = TbTestFactory.LoadAnimal(animal.AnimalId).Where(item => item.PreMovementValid).Select(item => item.EventDate)
                                            .DefaultIfEmpty(Constants.BLANK_DATE).Max();

            // Oldest first, as the events.
            var bvdTests = events.Where(item => item.EventType == EventType.BvdTest).Select(item => BvdTestFactory.Load(item.EventId)).Where(item => item != null).ToList();
            var lastBvd = bvdTests.LastOrDefault();
            extra.LastBvdTestDate = lastBvd?.EventDate ?? Constants.BLANK_DATE;
            extra.LastBvdTestResult = lastBvd?.BvdTestResult ?? BvdTestResult.None;
            extra.BvdTagNumber = lastBvd?.BvdTestTagNumber ?? string.Empty;
            extra.HasBvdTestPositive = bvdTests.Any(item => item.BvdTestResult == BvdTestResult.Positive);

            // Newest first.
            var conditions = BodyConditionFactory.LoadAnimal(animal.AnimalId).OrderByDescending(item => item.EventDate).ThenByDescending(item => item.EventId).ToList();
            extra.LastBodyConditionDate = conditions.Count > 0 ? conditions[0].EventDate : Constants.BLANK_DATE;
            extra.LastBodyConditionScore = conditions.Count > 0 ? conditions[0].Score : 0;
            extra.PreviousBodyConditionDate = conditions.Count > 1 ? conditions[1].EventDate : Constants.BLANK_DATE;
            extra.PreviousBodyConditionScore = conditions.Count > 1 ? conditions[1].Score : 0;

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

            // The weight at 100, 200 ... 600 days old, in a line between the weighings either side of that
            // age (any event's weight, and the birth weight); 0 for an age it was not weighed at or after.
            var weighed = events.Where(item => item.Weight > 0).Select(item => (Date: item.EventDate.Date, item.Weight)).ToList();
            if (extra.BirthWeight > 0) weighed.Add((animal.DateOfBirth.Date, extra.BirthWeight));
            decimal WeightAt(int days)
            {
                var age = animal.DateOfBirth.Date.AddDays(days);
                var before = weighed.Where(item => item.Date <= age).OrderBy(item => item.Date).LastOrDefault();
                var after = weighed.Where(item => item.Date >= age).OrderBy(item => item.Date).FirstOrDefault();
                if (animal.DateOfBirth == Constants.BLANK_DATE || before.Weight == 0 || after.Weight == 0) return 0;
                if (before.Date == after.Date) return after.Weight;
                return Math.Round(before.Weight + (after.Weight - before.Weight) * (decimal)(age - before.Date).TotalDays / (decimal)(after.Date - before.Date).TotalDays,
                                  2, MidpointRounding.AwayFromZero);
            }
            extra.Weight100Days = WeightAt(100);
            extra.Weight200Days = WeightAt(200);
            extra.Weight300Days = WeightAt(300);
            extra.Weight400Days = WeightAt(400);
            extra.Weight500Days = WeightAt(500);
            extra.Weight600Days = WeightAt(600);

            // The last service, and the calf due from it.
            var lastService = events.LastOrDefault(item => item.EventType == EventType.Service);
            extra.LastServiceDate = lastService?.EventDate ?? Constants.BLANK_DATE;
            var service = lastService == null ? null : ServiceFactory.Load(lastService.EventId);
            extra.CalfDueDate = service?.DueDate ?? Constants.BLANK_DATE;
            // The bull's eartag, else its name or AI reference (cut to the column's 20 characters).
            extra.LastServiceBull = service == null ? string.Empty : service.BullEartag.Empty() ? service.Bull.Truncate(20) : service.BullEartag;
            extra.LastServicePdResult = service?.PdResult ?? ValraLin.Data.Cattle.Enums.PdResult.Unknown;

            // The scores its dam was given when it was born.
            var birth = events.LastOrDefault(item => item.EventType == EventType.Birth);
            var born = birth == null ? null : BirthFactory.Load(birth.EventId);
            extra.BirthDamUdderScore = born?.UdderScore ?? -1;
            extra.BirthDamTeatScore = born?.TeatScore ?? -1;

            // Calving dates come from the calves that name this animal as their genetic dam; twins
            // share one date.
            if (!animal.IsMale())
            {
                var calves = AnimalFactory.LoadGeneticOffspring(animal.Eartag).Where(item => item.GeneticDam == animal.Eartag)
                                          .OrderBy(item => item.DateOfBirth).ThenBy(item => item.AnimalId).ToList();
                var calved = calves.Select(item => item.DateOfBirth).Distinct().OrderByDescending(item => item).ToList();
                extra.CalfCount = calves.Count;
                extra.LastCalved = calved.Count > 0 ? calved[0] : Constants.BLANK_DATE;
                extra.PreviousCalved = calved.Count > 1 ? calved[1] : Constants.BLANK_DATE;
                extra.LastGeneticCalfEartag = calves.LastOrDefault()?.Eartag ?? string.Empty;
                extra.LastGeneticCalfMTag = calves.LastOrDefault()?.ManagementTag ?? string.Empty;
                // The average days between her calvings, as the breeding comparison takes it; -1 before a second.
                var interval = new ParentCalves(animal as Animal, calves).Interval;
                extra.AverageCalvingInterval = interval > 0 ? interval : -1;
                var calvesSold = calves.Where(item => item.SaleDate != Constants.BLANK_DATE).ToList();
                extra.AverageCalfSalePrice = calvesSold.Count == 0 ? 0 : Math.Round(calvesSold.Average(item => item.SalePrice), 2, MidpointRounding.AwayFromZero);
                // Her udder and teat scores, as last given at the birth of one of her calves.
                var births = calves.Select(item => BirthFactory.LoadAnimal(item.AnimalId)).Where(item => item != null).ToList();
                extra.LastUdderScore = births.Select(item => item.UdderScore).Where(item => item != -1).DefaultIfEmpty(-1).Last();
                extra.LastTeatScore = births.Select(item => item.TeatScore).Where(item => item != -1).DefaultIfEmpty(-1).Last();
            }

            // Services since the last calving (every one before a first), and whether the last of them held.
            extra.ServicesSinceLastCalf = events.Count(item => item.EventType == EventType.Service && item.EventDate > extra.LastCalved);
            extra.CurrentPdStatus = service != null && service.EventDate > extra.LastCalved ? service.PdResult : -1;

            extra.Update(animal.AnimalId);
            // Listings are told, as the animal may now belong in another (on or off farm).
            if (animal is Animal edited) Listeners.AnimalChangeListener.EditAnimal(edited);
        }
    }
}
