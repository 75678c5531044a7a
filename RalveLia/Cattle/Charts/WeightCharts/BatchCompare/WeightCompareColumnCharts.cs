using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Charts.WeightCharts.BatchCompare
{
    /// <summary>
    /// Compares two batches by their recent daily live weight gain, drawn as the life gain chart.
    /// </summary>
    public class WeightRecentGainColumnChart : WeightLifeGainColumnChart
    {
        protected override decimal Value(Animal item) => item.RecentDailyLiveWeightGain;
    }

    /// <summary>
    /// Compares two batches by their last weight.
    /// </summary>
    public class WeightLastColumnChart : WeightLifeGainColumnChart
    {
        protected override decimal Value(Animal item) => item.LastWeight;
    }

    /// <summary>
    /// Compares two batches by their birth weight.
    /// </summary>
    public class WeightBirthColumnChart : WeightLifeGainColumnChart
    {
        protected override decimal Value(Animal item) => item.BirthWeight;
    }
}
