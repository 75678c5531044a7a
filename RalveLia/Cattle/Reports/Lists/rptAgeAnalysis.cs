using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals by age, oldest first.</summary>
    public class rptAgeAnalysis : CattleListReport<Animal>
    {
        public rptAgeAnalysis(List<Animal> animals) : base("Age Analysis", string.Empty, animals.OrderBy(a => a.DateOfBirth),
            a => new object[] { a.Eartag, a.Sex, a.Breed, CattleStatus.ToString(a.CattleStatus), D(a.DateOfBirth), a.AgeYearMonthDays, a.AgeInMonths },
            ("Eartag", 1.3f), ("Sex", 0.4f), ("Breed", 1f), ("Status", 1.2f), ("Born", 0.9f), ("Age", 1.7f), ("Months", 0.7f)) { }
    }
}
