using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The sales at each mart or buyer: how many, what they made and their average price and weight.</summary>
    public class rptMartAnalysis : CattleListReport<IGrouping<int, Sale>>
    {
        public rptMartAnalysis() : base("Mart Analysis", string.Empty, SaleFactory.LoadAll().GroupBy(s => s.MovedTo).OrderBy(g => Location(g.Key)),
            g => new object[] { Location(g.Key), g.Count(), N(g.Sum(s => s.Price)), N(g.Average(s => s.Price)), N(g.Average(s => s.Weight)), N(g.Sum(s => s.Weight) == 0 ? 0 : g.Sum(s => s.Price) / g.Sum(s => s.Weight)) },
            ("Mart", 2.3f), ("Sold", 0.8f), ("Total", 1.2f), ("Average", 1.1f), ("Average Wt", 1.1f), ("Per Kg", 1f)) { }
    }
}
