/*
 * Holds calf collection options: an animal selection code from zero, a DateTolerance of 3, and a
 * From–To range that Json.NET skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class CalfCollection
    {
        [DefaultValue(0)]
        public int Animals { get; set; }

        [JsonIgnore]
        public DateTime From { get; set; }
        [JsonIgnore]
        public DateTime To { get; set; }

        [DefaultValue(3)]
        public int DateTolerance { get; set; } = 3;
    }
}
