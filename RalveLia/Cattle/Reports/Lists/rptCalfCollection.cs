using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calves chosen with their dams and weights.</summary>
    public class rptCalfCollection : CattleListReport<Animal>
    {
        public rptCalfCollection(List<Animal> animals) : base("Calf Collection", string.Empty, animals,
            a => new object[] { a.Eartag, a.Sex, a.Breed, D(a.DateOfBirth), a.GeneticDam, N(a.BirthWeight), D(a.LastWeightDate), N(a.LastWeight) },
            ("Eartag", 1.3f), ("Sex", 0.4f), ("Breed", 0.9f), ("Born", 0.8f), ("Dam", 1.3f), ("Birth Wt", 0.8f), ("Weighed", 0.9f), ("Weight", 1.1f)) { }
    }
}
