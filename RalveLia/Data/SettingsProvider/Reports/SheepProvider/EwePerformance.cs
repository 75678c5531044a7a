/*
 * Holds ewe performance options: a TargetDate that starts today and that Json.NET skips, and
 * SequenceYears starting at 3.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class EwePerformance
    {
        [JsonIgnore]
        public DateTime TargetDate { get; set; } = DateTime.Today;

        [DefaultValue(3)]
        public int SequenceYears { get; set; } = 3;
    }
}
