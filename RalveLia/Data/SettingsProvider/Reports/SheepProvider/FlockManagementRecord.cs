/*
 * Holds flock management record options: Flock and Holding filters at -1 and a date range, all
 * skipped by Json.NET, plus a Format code and a UseColour flag that are kept.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class FlockManagementRecord
    {
        [JsonIgnore]
        public int Flock { get; set; } = -1;

        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }
        [JsonIgnore]
        public int Holding { get; set; } = -1;

        [DefaultValue(0)]
        public int Format { get; set; }

        [DefaultValue(true)]
        public bool UseColour { get; set; } = true;
    }
}
