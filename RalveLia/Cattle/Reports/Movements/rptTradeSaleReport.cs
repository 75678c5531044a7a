using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Animals sold: when, to whom, their weight and price.</summary>
    public class rptTradeSaleReport : CattleListReport<object[]>
    {
        public rptTradeSaleReport(List<Sale> sales) : this(sales.Select(s => new object[] { D(s.MovementDate), s.Eartag, s.Breed, s.Sex, Contact(s.Purchaser), s.LotNo, N(s.Weight), N(s.Price) })) { }

        public rptTradeSaleReport(List<Trade> trades) : this(trades.Select(t => new object[] { D(t.MovementDate), t.Eartag, t.Breed, t.Sex, Location(t.MovedTo), t.TradeReference, N(t.Animal.SaleWeight), N(t.TradePrice) })) { }

        private rptTradeSaleReport(IEnumerable<object[]> rows) : base("Sale Report", string.Empty, rows, row => row,
            ("Date", 0.8f), ("Eartag", 1.3f), ("Breed", 0.8f), ("Sex", 0.4f), ("To", 1.6f), ("Lot / Ref", 0.9f), ("Weight", 0.8f), ("Price", 0.9f)) { }
    }
}
