using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.NutrientReport
{
    /// <summary>
    /// The nutrients each crop has been given by its fertiliser and manure applications, in kg per
    /// hectare of the crop: each application's kilograms summed and divided by the crop's area.
    /// </summary>
    public class rptCropReport : ListReport
    {
        private readonly List<Crop> crops;

        public rptCropReport(List<Crop> crops) : base("Fertiliser Nutrients (kg/ha)", string.Empty,
            ("Field", "Field", 1.5f), ("Crop", "Crop", 1.3f), ("Area (ha)", "Area", 0.7f), ("N", "N", 0.65f), ("P", "P", 0.65f), ("K", "K", 0.65f),
            ("Ca", "Ca", 0.65f), ("Mg", "Mg", 0.65f), ("S", "S", 0.65f))
        {
            this.crops = crops;
        }

        protected override IEnumerable<object[]> Rows() => crops.OrderBy(crop => crop.FieldName).Select(crop =>
        {
            var ferts = FertFactory.LoadCropId(crop.CropId);
            string PerHa(System.Func<Fert, decimal> kg) => (crop.CropArea == 0 ? 0 : ferts.Sum(kg) / crop.CropArea).ToString("#,##0.00");
            return new object[] { crop.FieldName, Globals.CropTypes.FindName(crop.CropType), crop.CropArea.ToString("#,##0.00"),
                PerHa(fert => fert.NitrogenAppliedKg), PerHa(fert => fert.PhosphateAppliedKg), PerHa(fert => fert.PotashAppliedKg),
                PerHa(fert => fert.CalciumAppliedKg), PerHa(fert => fert.MagnesiumAppliedKg), PerHa(fert => fert.SulfurAppliedKg) };
        });
    }
}
