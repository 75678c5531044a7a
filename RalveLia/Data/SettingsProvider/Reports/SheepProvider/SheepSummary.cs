/*
 * Holds sheep summary options: a date range with both ends starting today, skipped by Json.NET,
 * and HoldingId and FlockId filters starting at -1.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class SheepSummary
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; } = DateTime.Today;
        [JsonIgnore]
        public DateTime DateTo { get; set; } = DateTime.Today;

        [DefaultValue(-1)]

        public int HoldingId { get; set; } = -1;
        [DefaultValue(-1)]
        public int FlockId { get; set; } = -1;
    }
}
