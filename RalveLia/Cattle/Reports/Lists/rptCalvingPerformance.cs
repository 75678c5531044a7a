using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each cow's calves, calving intervals and the average sale price of her calves.</summary>
    public class rptCalvingPerformance : CattleListReport<Animal>
    {
        public rptCalvingPerformance(List<Animal> animals) : base("Calving Performance", string.Empty, animals.Where(a => a.CalfCount > 0),
            a => new object[] { a.Eartag, a.ManagementTag, a.Breed, a.CalfCount, D(a.LastCalved), a.LastGeneticCalfEartag, a.LastCalvingInterval, a.AverageCalvingInterval, N(a.AverageCalfSalePrice) },
            ("Eartag", 1.2f), ("M.Tag", 0.6f), ("Breed", 0.8f), ("Calves", 0.5f), ("Last Calved", 0.8f), ("Last Calf", 1.2f), ("Interval", 0.7f), ("Average", 0.7f), ("Calf Price", 1f)) { }
    }
}
