using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;
using ProductType = RalveLia.Data.Stock.Enums.ProductType;

namespace RalveLia.Stock.Reports.PurchaseSummary
{
    /// <summary>Every product bought in the period, of every kind, oldest purchase first.</summary>
    public class rptPurchaseSummary : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptPurchaseSummary(DateTime from, DateTime to) : base("Purchase Summary", Period(from, to),
            ("Purchased", "PurchaseDate", 0.9f), ("Type", "ProductType", 0.9f), ("Product", "ProductName", 1.9f), ("Batch No", "BatchNumber", 1.1f),
            ("Quantity", "Qty", 1.1f), ("Price", "Price", 0.7f), ("Supplier", "Supplier", 0.9f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => ProductFactory.LoadPurchasedBetween(from, to).OrderBy(item => item.PurchaseDate)
            .Select(item => new object[] { item.PurchaseDate.ToShortDateString(), ProductType.ToString(item.ProductType), item.ProductName, item.BatchNumber,
                Qty(item.PurchaseQty, item.PurchaseUnit), item.Price.ToString("#,##0.00"), Supplier(item.Supplier) });
    }
}
