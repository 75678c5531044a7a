using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals on farm at the date of the statistics, by age band: males, females and all.</summary>
    public class rptOnFarmAtStatsAge : CattleListReport<OnFarmStat>
    {
        public rptOnFarmAtStatsAge(List<OnFarmStat> stats, string title) : base(title, string.Empty, stats, s => new object[] { s.Description, s.Male, s.Female, s.Total },
            ("Age", 3f), ("Male", 1.5f), ("Female", 1.5f), ("Total", 1.5f)) { }
    }
}
