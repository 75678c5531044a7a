/*
 * Stores weight gain prediction options: WeightIntervals starts at 30 and PredictionCount at 5.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class WeightGainPrediction
    {
        [DefaultValue(30)]
        public int WeightIntervals { get; set; } = 30;

        [DefaultValue(5)]
        public int PredictionCount { get; set; } = 5;
    }
}
