using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals not yet weaned, by the date each is due to be weaned.</summary>
    public class rptWeaningReminder : CattleListReport<Animal>
    {
        public rptWeaningReminder(List<Animal> animals) : base("Weaning Reminder", string.Empty, animals.Where(a => a.WeaningDate <= ValraLin.Data.Constants.BLANK_DATE).OrderBy(a => a.EstimatedWeaningDate),
            a => new object[] { a.Eartag, a.ManagementTag, a.Sex, a.Breed, D(a.DateOfBirth), a.AgeInDays, D(a.EstimatedWeaningDate), a.GeneticDam },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Sex", 0.4f), ("Breed", 0.9f), ("Born", 0.8f), ("Age (days)", 0.8f), ("Wean By", 0.9f), ("Dam", 1.8f)) { }
    }
}
