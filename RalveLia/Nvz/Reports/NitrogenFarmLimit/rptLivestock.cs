using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Stock.Reports;

namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    /// <summary>The calculation's livestock with the nitrogen each type leaves on the farm.</summary>
    public class rptLivestock : ListReport
    {
        private readonly Calculation calculation;

        public rptLivestock(Calculation calculation) : base("Livestock", "N Farm Limit Calculation " + calculation.CalculationYear,
            ("Livestock", "LivestockType", 2.6f), ("Number", "Qty", 1f), ("Occupancy %", "Occupancy", 1f), ("N / Head (kg)", "Nitrogen", 1.2f), ("Total N (kg)", "Total", 1.2f))
        {
            this.calculation = calculation;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => LivestockFactory.LoadCalculation(calculation.FarmLimitId)
            .Select(item => new object[] { LivestockExcreta.ToString(item.LivestockType), item.Qty.ToString("#,##0.##"), item.Occupancy.ToString("#,##0.##"), item.Nitrogen.ToString("#,##0.00"), item.Total.ToString("#,##0.00") })
            .Concat(new[] { new object[] { "Total", string.Empty, string.Empty, string.Empty, calculation.LivestockNitrogen.ToString("#,##0.00") } });
    }
}
