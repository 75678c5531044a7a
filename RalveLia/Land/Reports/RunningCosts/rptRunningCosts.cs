using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.RunningCosts
{
    /// <summary>
    /// What each crop has cost so far: operation costs with the cost of the stock used (codes 101
    /// sowing, 102 fertiliser, 103 spraying, as the crop report uses them), and the total per
    /// hectare.
    /// </summary>
    public class rptRunningCosts : ListReport
    {
        private readonly List<Crop> crops;

        public rptRunningCosts(List<Crop> crops) : base("Running Costs", string.Empty,
            ("Field", "Field", 1.3f), ("Crop", "Crop", 1f), ("Area (ha)", "Area", 0.6f), ("Seed", "Seed", 0.65f), ("Fertiliser", "Fert", 0.7f), ("Spray", "Spray", 0.65f),
            ("Cultivation", "Cultivation", 0.7f), ("Harvest", "Harvest", 0.65f), ("Total", "Total", 0.65f), ("Per ha", "PerHa", 0.6f))
        {
            this.crops = crops;
        }

        protected override IEnumerable<object[]> Rows() => crops.OrderBy(crop => crop.FieldName).Select(crop =>
        {
            decimal seed = SowFactory.LoadCropId(crop.CropId).Sum(item => item.OperationCost + ProductUsageFactory.GetProductCosts(item.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.SowSeed));
            decimal fert = FertFactory.LoadCropId(crop.CropId).Sum(item => item.OperationCost + ProductUsageFactory.GetProductCosts(item.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.FertiliserApplication));
            decimal spray = TreatmentFactory.LoadCropId(crop.CropId).Sum(item => item.OperationCost + ProductUsageFactory.GetProductCosts(item.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.SprayTreatment));
            decimal cultivation = CultivationFactory.LoadCropId(crop.CropId).Sum(item => item.OperationCost);
            decimal harvest = HarvestFactory.LoadCropId(crop.CropId).Sum(item => item.OperationCost);
            decimal total = seed + fert + spray + cultivation + harvest;
            return new object[] { crop.FieldName, Globals.CropTypes.FindName(crop.CropType), crop.CropArea.ToString("#,##0.00"), seed.ToString("#,##0.00"),
                fert.ToString("#,##0.00"), spray.ToString("#,##0.00"), cultivation.ToString("#,##0.00"), harvest.ToString("#,##0.00"), total.ToString("#,##0.00"),
                (crop.CropArea == 0 ? 0 : total / crop.CropArea).ToString("#,##0.00") };
        });
    }
}
