using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each animal with its sire and dam and the dam's parents.</summary>
    public class rptGenealogy : CattleListReport<Animal>
    {
        public rptGenealogy(List<Animal> animals) : base("Genealogy", string.Empty, animals, a =>
        {
            var dam = AnimalFactory.Load(a.GeneticDam);
            return new object[] { a.Eartag, a.Breed, D(a.DateOfBirth), a.Sire, a.GeneticDam, dam?.Sire, dam?.GeneticDam };
        }, ("Eartag", 1.3f), ("Breed", 0.9f), ("Born", 0.8f), ("Sire", 1.1f), ("Dam", 1.2f), ("Dam's Sire", 1.1f), ("Dam's Dam", 1.1f)) { }
    }
}
