/*
 * Holds WeightEightWeeks options: an Animals code from zero, a From–To range that Json.NET skips,
 * a DateTolerance of 3, and Grouping, which is on by default.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class WeightEightWeeks
    {
        [DefaultValue(0)]
        public int Animals { get; set; }

        [JsonIgnore]
        public DateTime From { get; set; }
        [JsonIgnore]
        public DateTime To { get; set; }

        [DefaultValue(3)]
        public int DateTolerance { get; set; } = 3;

        [DefaultValue(true)]
        public bool Grouping { get; set; } = true;
    }
}
