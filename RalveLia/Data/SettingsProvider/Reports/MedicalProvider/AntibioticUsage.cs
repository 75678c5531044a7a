/*
 * Holds antibiotic usage options: a date range that Json.NET skips, and three inclusion flags for
 * cattle, sheep and other animals, each on by default.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.MedicalProvider
{
    public class AntibioticUsage
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }

        [DefaultValue(true)]
        public bool IncludeCattle { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSheep { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeOther { get; set; } = true;
    }
}
