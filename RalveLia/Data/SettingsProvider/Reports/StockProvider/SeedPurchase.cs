/*
 * Holds seed purchase options: a Format code starting at zero and a date range that Json.NET
 * skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.StockProvider
{
    public class SeedPurchase
    {
        [DefaultValue(0)]
        public int Format { get; set; } = 0;

        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }
    }
}
