using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The latest purchase of each animal chosen.</summary>
    public class rptPurchaseReport : CattleListReport<Purchase>
    {
        public rptPurchaseReport(List<Animal> animals) : base("Purchase Report", string.Empty, animals.Select(a => PurchaseFactory.LoadAnimalMostRecent(a.AnimalId)).Where(p => p != null),
            p => new object[] { p.Eartag, p.Breed, D(p.MovementDate), Contact(p.PreviousOwner), Location(p.MovedFrom), N(p.Weight), N(p.Price), N(p.PricePerKg) },
            ("Eartag", 1.3f), ("Breed", 0.8f), ("Bought", 0.8f), ("Previous Owner", 1.4f), ("From", 1.2f), ("Weight", 0.6f), ("Price", 0.8f), ("Per Kg", 0.6f)) { }
    }
}
