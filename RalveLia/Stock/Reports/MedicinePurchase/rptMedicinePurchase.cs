using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;
using ProductType = RalveLia.Data.Stock.Enums.ProductType;

namespace RalveLia.Stock.Reports.MedicinePurchase
{
    /// <summary>Medicines, sheep dips and supplements bought in the period, oldest purchase first.</summary>
    public class rptMedicinePurchase : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptMedicinePurchase(DateTime from, DateTime to) : base("Medicine Purchase", Period(from, to),
            ("Purchased", "PurchaseDate", 0.9f), ("Medicine", "ProductName", 2.1f), ("Batch No", "BatchNumber", 1.2f), ("Quantity", "Qty", 1.1f),
            ("Expiry", "Expiry", 0.9f), ("Supplier", "Supplier", 1.3f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => ProductFactory.LoadPurchasedBetween(from, to)
            .Where(item => item.ProductType == ProductType.Medicine || item.ProductType == ProductType.SheepDip || item.ProductType == ProductType.Supplement)
            .OrderBy(item => item.PurchaseDate)
            .Select(item => new object[] { item.PurchaseDate.ToShortDateString(), item.ProductName, item.BatchNumber, Qty(item.PurchaseQty, item.PurchaseUnit),
                item.Expiry == ValraLin.Data.Constants.BLANK_FUTURE_DATE ? "N/A" : item.Expiry.ToShortDateString(), Supplier(item.Supplier) });
    }
}
