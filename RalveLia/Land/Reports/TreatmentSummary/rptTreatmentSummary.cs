using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Stock.Reports;
using static RalveLia.Data.Settings;

namespace RalveLia.Land.Reports.TreatmentSummary
{
    /// <summary>
    /// Treatments of the period chosen in the treatment summary settings, totalled by product and
    /// unit: how often each was applied, the area treated and the quantity used.
    /// </summary>
    public class rptTreatmentSummary : ListReport
    {
        public rptTreatmentSummary() : base("Treatment Summary", Period(LandReports.TreatmentSummary.DateFrom, LandReports.TreatmentSummary.DateTo),
            ("Product", "Product", 3.1f), ("Applications", "Count", 1.1f), ("Area (ha)", "Area", 1.4f), ("Quantity", "Qty", 1.9f))
        {
        }

        protected override IEnumerable<object[]> Rows() => TreatmentFactory.LoadBetween(LandReports.TreatmentSummary.DateFrom, LandReports.TreatmentSummary.DateTo)
            .GroupBy(item => (item.ProductOrAction, item.QtyAppliedUnit)).OrderBy(group => group.Key.ProductOrAction)
            .Select(group => new object[] { group.Key.ProductOrAction, group.Count(), group.Sum(item => item.AreaApplied).ToString("#,##0.00"), Qty(group.Sum(item => item.QtyApplied), group.Key.QtyAppliedUnit) });
    }
}
