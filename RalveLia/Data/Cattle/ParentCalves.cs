using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A parent with its calves, for the breeding comparisons (calving interval, calf mortality).
    /// </summary>
    public class ParentCalves
    {
        public ParentCalves(Animal animal, List<Animal> calves)
        {
            Animal = animal;
            Calves = calves;
        }

        public Animal Animal { get; }
        public List<Animal> Calves { get; }

        /// <summary>The average days between the calves' births; 0 with fewer than two calves.</summary>
        public int Interval
        {
            get
            {
                var births = Calves.Select(item => item.DateOfBirth).Where(date => date != Constants.BLANK_DATE).Distinct().OrderBy(date => date).ToList();
                return births.Count < 2 ? 0 : (int)(births.Last() - births.First()).TotalDays / (births.Count - 1);
            }
        }

        /// <summary>The percentage of the calves that have died; 0 without calves.</summary>
        public decimal MortalityRate => Calves.Count == 0 ? 0m : Calves.Count(item => item.DeathDate != Constants.BLANK_DATE && item.DeathDate != Constants.BLANK_FUTURE_DATE) * 100m / Calves.Count;
    }
}
