using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports.TreatmentReasons
{
    /// <summary>The treatments between the dates chosen by reason: how many, on how many animals and their cost.</summary>
    public class rptTreatmentReason : CattleListReport<IGrouping<string, Treatment>>
    {
        public rptTreatmentReason() : base("Treatment Reasons", D(RalveLia.Data.Settings.CattleReports.TreatmentReason.DateFrom) + " - " + D(RalveLia.Data.Settings.CattleReports.TreatmentReason.DateTo),
            TreatmentFactory.LoadBetween(RalveLia.Data.Settings.CattleReports.TreatmentReason.DateFrom, RalveLia.Data.Settings.CattleReports.TreatmentReason.DateTo).GroupBy(t => t.TreatmentReason).OrderByDescending(g => g.Count()),
            g => new object[] { g.Key, g.Count(), g.Select(t => t.AnimalId).Distinct().Count(), N(g.Sum(t => t.TreatmentCost)) },
            ("Reason", 3f), ("Treatments", 1.5f), ("Animals", 1.5f), ("Cost", 1.5f)) { }
    }
}
