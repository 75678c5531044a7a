using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calves born each year: how many, of each sex, born dead and their average birth weight.</summary>
    public class rptCalvingStatistics : CattleListReport<IGrouping<int, Birth>>
    {
        public rptCalvingStatistics() : base("Calving Statistics", string.Empty, BirthFactory.LoadAll().GroupBy(b => b.EventDate.Year).OrderBy(g => g.Key),
            g => new object[] { g.Key, g.Count(), g.Count(b => b.Sex == "M"), g.Count(b => b.Sex == "F"), g.Count(b => b.CalvingResult != CalvingResult.Alive), N(g.Average(b => b.BirthWeight)) },
            ("Year", 1f), ("Calves", 1.2f), ("Bulls", 1.2f), ("Heifers", 1.2f), ("Born Dead", 1.2f), ("Average Birth Wt", 1.6f)) { }
    }
}
