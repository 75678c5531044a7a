using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The kill details of each animal chosen that was sold.</summary>
    public class rptSlaughterReport : CattleListReport<Sale>
    {
        public rptSlaughterReport(List<Animal> animals) : base("Slaughter Report", string.Empty, animals.Select(a => SaleFactory.LoadEartag(a.Eartag)).Where(s => s != null),
            s => new object[] { s.Eartag, D(s.KillDate), s.KillNumber, N(s.DeadWeight), s.BeefGrade, N(s.Price), N(s.PricePerDeadKg), s.SlaughterDestination },
            ("Eartag", 1.3f), ("Killed", 0.8f), ("Kill No", 0.6f), ("Dead Wt", 0.8f), ("Grade", 0.6f), ("Price", 0.9f), ("Per Kg", 0.7f), ("Destination", 1.8f)) { }
    }
}
