using RalveLia.Data.Cattle;
using RalveLia.Cattle.Charts.WeightCharts.BatchCompare;

namespace RalveLia.Cattle.Charts.SaleCharts.BatchCompare
{
    /// <summary>
    /// Compares two batches by their sale price, drawn as the life gain chart.
    /// </summary>
    public class SalePriceColumnChart : WeightLifeGainColumnChart
    {
        protected override decimal Value(Animal item) => item.SalePrice;
    }
}
