using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports
{
    /// <summary>
    /// Each animal's last weight carried forward at its daily live weight gain: its predicted
    /// weight at each interval of days after it was last weighed.
    /// </summary>
    public class rptWeightGainPrediction : CattleListReport<Animal>
    {
        public rptWeightGainPrediction(List<Animal> animals) : this(animals, RalveLia.Data.Settings.CattleReports.WeightGainPrediction.WeightIntervals, RalveLia.Data.Settings.CattleReports.WeightGainPrediction.PredictionCount) { }

        private rptWeightGainPrediction(List<Animal> animals, int interval, int count) : base("Weight Gain Prediction", $"Every {interval} days", animals,
            a => new object[] { a.Eartag, D(a.LastWeightDate), N(a.LastWeight), N(a.DailyLiveWeightGain) }.Concat(Enumerable.Range(1, count).Select(i => (object)(a.LastWeight + a.DailyLiveWeightGain * interval * i).ToString("#,##0"))).ToArray(),
            new[] { ("Eartag", 1.3f), ("Weighed", 0.8f), ("Weight", 0.7f), ("Daily Gain", 0.7f) }.Concat(Enumerable.Range(1, count).Select(i => ("+" + interval * i, 4f / count))).ToArray()) { }
    }
}
