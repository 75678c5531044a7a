using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals on farm at the date of the statistics, by cattle status.</summary>
    public class rptOnFarmAtStatsStatus : CattleListReport<Tuple<string, int>>
    {
        public rptOnFarmAtStatsStatus(List<Tuple<string, int>> stats, string title) : base(title, stats.Sum(s => s.Item2) + " animals", stats, s => new object[] { s.Item1, s.Item2 },
            ("Status", 4.5f), ("Animals", 3f)) { }
    }
}
