using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals entered for a sale, by lot, with their parentage and last TB test.</summary>
    public class rptAuctionCertificate : CattleListReport<Sale>
    {
        public rptAuctionCertificate(List<Sale> sales) : base("Auction Certificate", sales.Count + " animals", sales.OrderBy(s => s.LotNo).ThenBy(s => s.Eartag),
            s => new object[] { s.LotNo, s.Eartag, D(s.DateOfBirth), s.Sex, s.Breed, s.Sire, s.GeneticDam, D(s.Animal.LastTbTest) },
            ("Lot", 0.5f), ("Eartag", 1.3f), ("Born", 0.8f), ("Sex", 0.4f), ("Breed", 0.9f), ("Sire", 1.2f), ("Dam", 1.3f), ("TB Test", 1.1f)) { }
    }
}
