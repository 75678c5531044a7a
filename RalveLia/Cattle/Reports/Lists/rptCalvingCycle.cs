using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calving cycles of the chart: each cycle's dates, its calves and their share of all.</summary>
    public class rptCalvingCycle : CattleListReport<CalvingCycle>
    {
        public rptCalvingCycle(Charts.CalvingCycleCharts.CalvingCycleColumnChart chart) : base("Calving Cycles", chart.Cycles.Sum(c => c.CalfCount) + " calves", chart.Cycles,
            c => new object[] { c.CycleNumber, D(c.StartDate), D(c.EndDate), c.CalfCount, c.CalfPercentage.ToString("0.0") + "%" },
            ("Cycle", 1.5f), ("From", 1.5f), ("To", 1.5f), ("Calves", 1.5f), ("Share", 1.5f)) { }
    }
}
