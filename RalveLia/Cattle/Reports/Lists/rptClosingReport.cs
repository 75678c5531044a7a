using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals chosen as they stand: status, age, last weight and estimated value.</summary>
    public class rptClosingReport : CattleListReport<Animal>
    {
        public rptClosingReport(List<Animal> animals) : base("Closing Report", string.Empty, animals,
            a => new object[] { a.Eartag, CattleStatus.ToString(a.CattleStatus), a.Breed, D(a.DateOfBirth), a.AgeMonthDays, N(a.LastWeight), N(a.PurchasePrice), N(a.EstimatedAnimalCarcassValue) },
            ("Eartag", 1.3f), ("Status", 1.1f), ("Breed", 0.8f), ("Born", 0.8f), ("Age", 0.9f), ("Last Wt", 0.8f), ("Cost", 0.9f), ("Value", 0.9f)) { }
    }
}
