using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Reports.FeedPurchase
{
    /// <summary>Feeds bought in the period, oldest purchase first.</summary>
    public class rptFeedPurchase : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptFeedPurchase(DateTime from, DateTime to) : base("Feed Purchase", Period(from, to),
            ("Purchased", "PurchaseDate", 0.9f), ("Feed", "ProductName", 2.1f), ("Batch No", "BatchNumber", 1.2f), ("Quantity", "Qty", 1.1f),
            ("Expiry", "Expiry", 0.9f), ("Supplier", "Supplier", 1.3f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => FeedFactory.LoadPurchasedBetween(from, to).OrderBy(item => item.PurchaseDate)
            .Select(item => new object[] { item.PurchaseDate.ToShortDateString(), item.ProductName, item.BatchNumber, Qty(item.PurchaseQty, item.PurchaseUnit),
                item.Expiry == ValraLin.Data.Constants.BLANK_FUTURE_DATE ? "N/A" : item.Expiry.ToShortDateString(), Supplier(item.Supplier) });
    }
}
