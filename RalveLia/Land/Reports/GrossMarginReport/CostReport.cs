using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land;
using RalveLia.Nvz.Reports;
using ValraLin.Data;

namespace RalveLia.Land.Reports.GrossMarginReport
{
    /// <summary>
    /// A gross margin sub-report of operations with their product cost, in the columns of
    /// rptCultivation: operation, product and combined cost per area unit and in total. The area
    /// is converted from hectares (301) to the chosen unit.
    /// </summary>
    public class CostReport : TableReport
    {
        public CostReport(IEnumerable<Tuple<Operation, decimal>> operations, int areaUnit, string what) : base(() => operations.Select(item => Row(item.Item1, item.Item2, areaUnit)),
            ("Date", 0.8f), (what, 2f), ("Op. / " + Units.ToString(areaUnit), 0.75f), ("Prod. / " + Units.ToString(areaUnit), 0.75f), ("Cost / " + Units.ToString(areaUnit), 0.75f),
            ("Operation", 0.75f), ("Product", 0.75f), ("Total", 0.75f))
        {
        }

        private static object[] Row(Operation operation, decimal product, int areaUnit)
        {
            var area = Units.Convert(Units.Hectare, operation.AreaApplied, areaUnit);
            decimal PerArea(decimal cost) => area == 0M ? 0M : Math.Round(cost / area, 2, MidpointRounding.AwayFromZero);
            decimal combined = operation.OperationCost + product;
            return new object[] { operation.OperationDate.ToShortDateString(), operation.ProductOrAction, PerArea(operation.OperationCost).ToString("#,##0.00"),
                PerArea(product).ToString("#,##0.00"), PerArea(combined).ToString("#,##0.00"), operation.OperationCost.ToString("#,##0.00"), product.ToString("#,##0.00"),
                combined.ToString("#,##0.00") };
        }
    }

    /// <summary>Sowings of the crop with their seed cost.</summary>
    public class rptSeed : CostReport
    {
        public rptSeed(List<Tuple<Sow, decimal>> sows, int areaUnit) : base(sows.Select(item => Tuple.Create((Operation)item.Item1, item.Item2)), areaUnit, "Seed") { }
    }

    /// <summary>Fertiliser and manure applications of the crop with their product cost.</summary>
    public class rptFertiliser : CostReport
    {
        public rptFertiliser(List<Tuple<Fert, decimal>> ferts, int areaUnit) : base(ferts.Select(item => Tuple.Create((Operation)item.Item1, item.Item2)), areaUnit, "Fertiliser") { }
    }

    /// <summary>Spray treatments of the crop with their product cost.</summary>
    public class rptSpray : CostReport
    {
        public rptSpray(List<Tuple<Treatment, decimal>> treatments, int areaUnit) : base(treatments.Select(item => Tuple.Create((Operation)item.Item1, item.Item2)), areaUnit, "Spray") { }
    }

    /// <summary>Harvests of the crop; a harvest uses no stock, so only its operation cost counts.</summary>
    public class rptHarvest : CostReport
    {
        public rptHarvest(List<Harvest> harvests, int areaUnit) : base(harvests.Select(item => Tuple.Create((Operation)item, 0M)), areaUnit, "Harvest") { }
    }
}
