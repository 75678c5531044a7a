using System.Linq;
using RalveLia.Data.Land;
using RalveLia.Data.Stock.Enums;
using ValraLin.Data;

namespace RalveLia.Nvz.Reports.FieldRecords
{
    /// <summary>
    /// The fertilisers and manures applied to one field in the records year, in date order, with
    /// the total and crop-available nitrogen of each.
    /// </summary>
    public class rptAmendedProFormaFertiliser : TableReport
    {
        public rptAmendedProFormaFertiliser(int fieldId, int year) : base(() => FertFactory.LoadFieldYear(fieldId, year).Where(fert => fert.OperationStatus != Data.Land.Enums.PlanStatus.Plan).OrderBy(fert => fert.OperationDate)
                .Select(fert => new object[] { fert.OperationDate.ToShortDateString(), fert.ProductOrAction, FertiliserType.ToString(fert.FertiliserType), fert.AreaApplied.ToString("#,##0.00"),
                    fert.RateApplied.ToString("#,##0.00"), fert.NitrogenAppliedKgPerHa.ToString("#,##0.00"), fert.NitrogenAppliedKgPerHa.Percentage(fert.CropAvailableNitrogen).ToString("#,##0.00") }),
            ("Date", 0.9f), ("Product", 1.6f), ("Type", 1.2f), ("Area (ha)", 0.8f), ("Rate", 0.8f), ("kg N/ha", 0.8f), ("Available N/ha", 1f))
        {
        }
    }
}
