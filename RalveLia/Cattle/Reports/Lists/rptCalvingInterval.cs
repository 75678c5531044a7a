using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calving intervals of the cows chosen.</summary>
    public class rptCalvingInterval : CattleListReport<Animal>
    {
        public rptCalvingInterval(List<Animal> animals) : base("Calving Interval", string.Empty, animals.Where(a => a.CalfCount > 0),
            a => new object[] { a.Eartag, a.ManagementTag, a.Breed, a.CalfCount, D(a.PreviousCalved), D(a.LastCalved), a.LastCalvingInterval, a.AverageCalvingInterval },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Breed", 0.9f), ("Calves", 0.6f), ("Previous Calved", 1f), ("Last Calved", 1f), ("Last Interval", 1f), ("Average", 0.8f)) { }
    }
}
