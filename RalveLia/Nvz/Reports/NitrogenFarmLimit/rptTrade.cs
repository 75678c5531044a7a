using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Stock.Reports;

namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    /// <summary>The calculation's manure imports (direction 1) or exports (direction 2).</summary>
    public class rptTrade : ListReport
    {
        private readonly Calculation calculation;
        private readonly int direction;

        public rptTrade(Calculation calculation, int direction) : base(ImportDirection.ToPastTense(direction) + " Manure", "N Farm Limit Calculation " + calculation.CalculationYear,
            ("Date", "ImportDate", 0.9f), ("Description", "Description", 1.9f), ("Contact", "Supplier", 1.5f), ("Quantity", "Qty", 1.1f), ("N / Unit", "Nitrogen", 0.9f),
            ("Total N (kg)", "Total", 1.2f))
        {
            this.calculation = calculation;
            this.direction = direction;
            lblPageNumbers.Visible = false;
        }

        protected override IEnumerable<object[]> Rows() => ImportFactory.LoadCalculation(calculation.FarmLimitId).Where(item => item.Direction == direction)
            .Select(item => new object[] { item.ImportDate.ToShortDateString(), item.Description, Supplier(item.Supplier), Qty(item.Qty, item.QtyUnit), item.Nitrogen.ToString("#,##0.00"), item.Total.ToString("#,##0.00") })
            .Concat(new[] { new object[] { "Total", string.Empty, string.Empty, string.Empty, string.Empty,
                (direction == ImportDirection.Import ? calculation.ImportedNitrogen : calculation.ExportedNitrogen).ToString("#,##0.00") } });
    }
}
