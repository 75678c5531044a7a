/*
 * Holds sheep profit report options: Flock and Holding filters at -1 and a date range, all skipped
 * by Json.NET, plus a Format code that starts at zero.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class ProfitReport
    {
        [JsonIgnore]
        public int Flock { get; set; } = -1;
        [JsonIgnore]
        public int Holding { get; set; } = -1;

        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }

        [DefaultValue(0)]
        public int Format { get; set; }
    }
}
