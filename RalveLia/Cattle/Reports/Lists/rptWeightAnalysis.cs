using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Each animal's first and last weights and its gain between them.</summary>
    public class rptWeightAnalysis : CattleListReport<Animal>
    {
        public rptWeightAnalysis(List<Animal> animals) : base("Weight Analysis", string.Empty, animals,
            a => new object[] { a.Eartag, a.ManagementTag, D(a.FirstWeightDate), N(a.FirstWeight), D(a.LastWeightDate), N(a.LastWeight), N(a.LastWeight - a.FirstWeight), N(a.DailyLiveWeightGain) },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("First Weighed", 1f), ("Weight", 0.8f), ("Last Weighed", 1f), ("Weight", 0.8f), ("Gain", 0.9f), ("Daily Gain", 0.9f)) { }
    }
}
