using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;
using static RalveLia.Data.Settings;

namespace RalveLia.Stock.Reports.SeedPurchase
{
    /// <summary>
    /// Seeds bought between the dates of the seed purchase settings, oldest purchase first; the
    /// plain layout beside the certification body's (rptOfg).
    /// </summary>
    public class rptSeedPurchase : ListReport
    {
        public rptSeedPurchase() : base("Seed Purchase", Period(StockReports.SeedPurchase.DateFrom, StockReports.SeedPurchase.DateTo),
            ("Purchased", "PurchaseDate", 0.9f), ("Seed", "ProductName", 1.6f), ("Variety", "Variety", 1.2f), ("Batch No", "BatchNumber", 1.1f),
            ("Quantity", "Qty", 1.1f), ("Organic", "Organic", 0.6f), ("Supplier", "Supplier", 1.0f)) { }

        protected override IEnumerable<object[]> Rows() => SeedFactory.LoadPurchasedBetween(StockReports.SeedPurchase.DateFrom, StockReports.SeedPurchase.DateTo)
            .OrderBy(item => item.PurchaseDate)
            .Select(item => new object[] { item.PurchaseDate.ToShortDateString(), item.ProductName, item.Variety, item.BatchNumber,
                Qty(item.PurchaseQty, item.PurchaseUnit), item.Organic ? "O" : "N/O", Supplier(item.Supplier) });
    }
}
