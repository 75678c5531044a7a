using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The calves of each animal chosen, as sire or dam.</summary>
    public class rptProgenyReport : CattleListReport<(Animal Parent, Animal Calf)>
    {
        public rptProgenyReport(List<Animal> animals) : base("Progeny Report", string.Empty, animals.SelectMany(a => AnimalFactory.LoadGeneticOffspring(a.Eartag).OrderBy(c => c.DateOfBirth).Select(c => (a, c))),
            p => new object[] { p.Parent.Eartag, p.Calf.Eartag, D(p.Calf.DateOfBirth), p.Calf.Sex, p.Calf.Breed, N(p.Calf.BirthWeight), N(p.Calf.LastWeight), CattleStatus.ToString(p.Calf.CattleStatus) },
            ("Parent", 1.2f), ("Calf", 1.2f), ("Born", 0.8f), ("Sex", 0.4f), ("Breed", 0.9f), ("Birth Wt", 0.8f), ("Last Wt", 0.8f), ("Status", 1.4f)) { }
    }
}
