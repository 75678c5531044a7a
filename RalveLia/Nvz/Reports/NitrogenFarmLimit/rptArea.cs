using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Stock.Reports;

namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    /// <summary>The calculation's areas with the given NvZone: 0 for those inside the NVZ, 1 for those outside.</summary>
    public class rptArea : ListReport
    {
        private readonly Calculation calculation;
        private readonly int zone;

        public rptArea(Calculation calculation, int zone) : base(zone == 0 ? "Areas Inside the NVZ" : "Areas Outside the NVZ", "N Farm Limit Calculation " + calculation.CalculationYear,
            ("Area", "AreaName", 3.5f), ("Reference", "AreaReference", 2f), ("Size (ha)", "AreaSize", 2f))
        {
            this.calculation = calculation;
            this.zone = zone;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => AreaFactory.LoadCalculation(calculation.FarmLimitId).Where(item => item.NvZone == zone)
            .Select(item => new object[] { item.AreaName, item.AreaReference, item.AreaSize.ToString("#,##0.00") })
            .Concat(new[] { new object[] { "Total", string.Empty, (zone == 0 ? calculation.AreaInside : calculation.AreaOutside).ToString("#,##0.00") } });
    }
}
