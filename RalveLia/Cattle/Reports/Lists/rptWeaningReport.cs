using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each animal's weaning date and weight and its gain from birth.</summary>
    public class rptWeaningReport : CattleListReport<Animal>
    {
        public rptWeaningReport(List<Animal> animals) : base("Weaning Report", string.Empty, animals,
            a => new object[] { a.Eartag, a.ManagementTag, a.Sex, D(a.DateOfBirth), N(a.BirthWeight), D(a.WeaningDate), a.WeaningDays, N(a.WeaningWeight), N(a.WeaningGain) },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Sex", 0.4f), ("Born", 0.8f), ("Birth Wt", 0.8f), ("Weaned", 0.8f), ("Days", 0.6f), ("Weight", 0.9f), ("Daily Gain", 1.1f)) { }
    }
}
