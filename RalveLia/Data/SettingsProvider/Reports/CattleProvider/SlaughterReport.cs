/*
 * Holds slaughter report options: Animals and SortOrder codes from zero, a From–To range that
 * Json.NET skips, and a LocationTo filter starting at -1.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class SlaughterReport
    {
        [DefaultValue(0)]
        public int Animals { get; set; }

        [DefaultValue(0)]
        public int SortOrder { get; set; }

        [JsonIgnore]
        public DateTime From { get; set; }
        [JsonIgnore]
        public DateTime To { get; set; }

        [DefaultValue(-1)]
        public int LocationTo { get; set; } = -1;
    }
}
