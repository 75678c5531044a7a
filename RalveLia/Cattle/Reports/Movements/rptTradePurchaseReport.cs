using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Animals bought: when, from whom, their weight and price.</summary>
    public class rptTradePurchaseReport : CattleListReport<object[]>
    {
        public rptTradePurchaseReport(List<Purchase> purchases) : this(purchases.Select(p => new object[] { D(p.MovementDate), p.Eartag, p.Breed, p.Sex, Contact(p.PreviousOwner), p.SaleReference, N(p.Weight), N(p.Price) })) { }

        public rptTradePurchaseReport(List<Trade> trades) : this(trades.Select(t => new object[] { D(t.MovementDate), t.Eartag, t.Breed, t.Sex, Location(t.MovedFrom), t.TradeReference, N(t.Animal.PurchasedWeight), N(t.TradePrice) })) { }

        private rptTradePurchaseReport(IEnumerable<object[]> rows) : base("Purchase Report", string.Empty, rows, row => row,
            ("Date", 0.8f), ("Eartag", 1.3f), ("Breed", 0.8f), ("Sex", 0.4f), ("From", 1.6f), ("Reference", 0.9f), ("Weight", 0.8f), ("Price", 0.9f)) { }
    }
}
