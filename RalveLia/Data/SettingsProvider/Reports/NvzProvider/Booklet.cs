/*
 * Holds Booklet options: a Year that starts at 1900 and that Json.NET skips, and five section
 * flags, from crops through nitrogen max limits, that all start true.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.NvzProvider
{
    public class Booklet
    {
        [JsonIgnore]
        public int Year { get; set; } = 1900;

        [DefaultValue(true)]
        public bool IncludeCrops { get; set; } = true;

        [DefaultValue(true)]
        public bool IncludeFarmLimit { get; set; } = true;

        [DefaultValue(true)]
        public bool IncludeSlurryStorage { get; set; } = true;

        [DefaultValue(true)]
        public bool IncludePoultryStorage { get; set; } = true;

        [DefaultValue(true)]
        public bool IncludeNitrogenMaxLimits { get; set; } = true;
    }
}
