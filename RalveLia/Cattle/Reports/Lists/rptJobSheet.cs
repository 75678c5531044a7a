using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals with a blank column to write in at the job.</summary>
    public class rptJobSheet : CattleListReport<Animal>
    {
        public rptJobSheet(List<Animal> animals) : base("Job Sheet", string.Empty, animals,
            a => new object[] { a.Eartag, a.ManagementTag, a.Sex, a.Breed, D(a.DateOfBirth), a.AgeMonthDays, string.Empty },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Sex", 0.4f), ("Breed", 0.9f), ("Born", 0.8f), ("Age", 0.9f), ("Notes", 2.6f)) { }
    }
}
