using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each animal's weight nearest to eight weeks old and its daily gain from birth.</summary>
    public class rptWeightEightWeeks : CattleListReport<(Animal Animal, Event Weight)>
    {
        public rptWeightEightWeeks(List<Animal> animals) : base("Eight Week Weight Progress", string.Empty, animals.Select(a => (a, EventFactory.LoadAnimalWeightNearest(a.AnimalId, a.DateOfBirth.AddDays(56)))),
            w => new object[] { w.Animal.Eartag, w.Animal.Sex, D(w.Animal.DateOfBirth), N(w.Animal.BirthWeight), D(w.Weight?.EventDate ?? default), w.Weight?.AgeAtEventInDays,
                w.Weight == null ? null : N(w.Weight.Weight), w.Weight == null || w.Weight.AgeAtEventInDays == 0 ? null : N((w.Weight.Weight - w.Animal.BirthWeight) / w.Weight.AgeAtEventInDays) },
            ("Eartag", 1.3f), ("Sex", 0.4f), ("Born", 0.8f), ("Birth Wt", 0.8f), ("Weighed", 0.9f), ("Age (days)", 0.9f), ("Weight", 0.9f), ("Daily Gain", 1f)) { }
    }
}
