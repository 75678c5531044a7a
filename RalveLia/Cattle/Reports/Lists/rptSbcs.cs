using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calves of a Scottish beef calf scheme claim.</summary>
    public class rptSbcs : CattleListReport<Animal>
    {
        public rptSbcs(List<string> eartags) : base("Scottish Beef Calf Scheme", eartags.Count + " calves", AnimalFactory.LoadList(eartags),
            a => new object[] { a.Eartag, a.Sex, a.Breed, D(a.DateOfBirth), a.GeneticDam, a.Sire },
            ("Eartag", 1.4f), ("Sex", 0.5f), ("Breed", 1.2f), ("Born", 0.9f), ("Dam", 1.6f), ("Sire", 1.9f)) { }
    }
}
