using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums.Reports;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The two groups of a weight comparison chart, one after the other, each animal with its weights.</summary>
    public class rptWeightComparison : CattleListReport<(string Group, Animal Animal)>
    {
        public rptWeightComparison(int chartType, List<Animal> groupOne, List<Animal> groupTwo) : base("Weight Comparison",
            WeightComparisonChartType.ValuePairs().FirstOrDefault(pair => pair.DataValue == chartType)?.DisplayValue,
            groupOne.Select(a => ("Group 1", a)).Concat(groupTwo.Select(a => ("Group 2", a))),
            g => new object[] { g.Group, g.Animal.Eartag, D(g.Animal.DateOfBirth), N(g.Animal.BirthWeight), D(g.Animal.LastWeightDate), N(g.Animal.LastWeight), N(g.Animal.RecentDailyLiveWeightGain), N(g.Animal.DailyLiveWeightGain) },
            ("Group", 0.8f), ("Eartag", 1.3f), ("Born", 0.8f), ("Birth Wt", 0.8f), ("Last Weighed", 1f), ("Last Wt", 0.9f), ("Recent Gain", 0.9f), ("Life Gain", 0.9f)) { }
    }
}
