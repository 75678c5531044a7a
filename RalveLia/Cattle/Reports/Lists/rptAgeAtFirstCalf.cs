using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each female that has calved, with the date of her first calf and her age then.</summary>
    public class rptAgeAtFirstCalf : CattleListReport<(Animal Cow, DateTime First)>
    {
        public rptAgeAtFirstCalf() : base("Age At First Calf", string.Empty,
            AnimalFactory.LoadAll().Where(a => a.Sex == "F").Select(a => (a, AnimalFactory.LoadCalves(a.Eartag).Select(c => c.DateOfBirth).DefaultIfEmpty().Min())).Where(c => c.Item2 > DateTime.MinValue).OrderBy(c => c.Item2),
            c => new object[] { c.Cow.Eartag, c.Cow.ManagementTag, c.Cow.Breed, D(c.Cow.DateOfBirth), D(c.First), ((c.First - c.Cow.DateOfBirth).Days / 30.4375m).ToString("0.0"), c.Cow.CalfCount },
            ("Eartag", 1.4f), ("M.Tag", 0.7f), ("Breed", 1.1f), ("Born", 0.9f), ("First Calved", 1f), ("Age (months)", 1f), ("Calves", 0.8f)) { }
    }
}
