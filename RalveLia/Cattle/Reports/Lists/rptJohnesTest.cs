using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The testing sheet: the animals with their last Johne's result and a column for the sample.</summary>
    public class rptJohnesTest : CattleListReport<Animal>
    {
        public rptJohnesTest(List<Animal> animals) : base("Johne's Testing Sheet", string.Empty, animals, a =>
        {
            var last = JohnesTestFactory.LoadAnimal(a.AnimalId).OrderBy(t => t.EventDate).LastOrDefault();
            return new object[] { a.Eartag, a.ManagementTag, a.Breed, D(a.DateOfBirth), a.AgeMonthDays, D(last?.EventDate ?? default), last == null ? null : JohnesTestResult.ToString(last.TestResult), string.Empty };
        }, ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Breed", 0.9f), ("Born", 0.8f), ("Age", 0.9f), ("Last Test", 0.8f), ("Result", 0.9f), ("Sample", 1.3f)) { }
    }
}
