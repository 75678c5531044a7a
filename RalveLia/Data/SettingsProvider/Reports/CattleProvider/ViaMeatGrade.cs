/*
 * Holds ViaMeatGrade options: a Title that starts empty and that Json.NET skips, plus a DataValues
 * code and a HeatMap flag, both off by default.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class ViaMeatGrade
    {
        [JsonIgnore]
        public string Title { get; set; } = string.Empty;

        [DefaultValue(0)]
        public int DataValues { get; set; }

        [DefaultValue(false)]
        public bool HeatMap { get; set; }
    }
}
