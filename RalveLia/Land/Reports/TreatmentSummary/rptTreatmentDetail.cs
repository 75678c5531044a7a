using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Stock.Reports;
using static RalveLia.Data.Settings;

namespace RalveLia.Land.Reports.TreatmentSummary
{
    /// <summary>Each treatment of the period chosen in the treatment summary settings, oldest first.</summary>
    public class rptTreatmentDetail : ListReport
    {
        public rptTreatmentDetail() : base("Treatment Detail", Period(LandReports.TreatmentSummary.DateFrom, LandReports.TreatmentSummary.DateTo),
            ("Date", "Date", 0.8f), ("Field", "Field", 1.3f), ("Crop", "Crop", 1f), ("Product", "Product", 1.5f), ("Area (ha)", "Area", 0.7f), ("Rate", "Rate", 0.7f),
            ("Quantity", "Qty", 0.8f), ("Reason", "Reason", 0.7f))
        {
        }

        protected override IEnumerable<object[]> Rows() => TreatmentFactory.LoadBetween(LandReports.TreatmentSummary.DateFrom, LandReports.TreatmentSummary.DateTo)
            .OrderBy(item => item.OperationDate)
            .Select(item => new object[] { item.OperationDate.ToShortDateString(), item.FieldName, Globals.CropTypes.FindName(item.LandUse.CropType), item.ProductOrAction,
                item.AreaApplied.ToString("#,##0.00"), item.RateApplied.ToString("#,##0.00"), Qty(item.QtyApplied, item.QtyAppliedUnit), item.TreatmentReason });
    }
}
