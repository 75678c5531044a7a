/*
 * Holds OnFarmAt options: a Date that Json.NET skips, and two display flags, UseHoldingColour and
 * IncludeEmpty, both on by default.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class OnFarmAt
    {
        [JsonIgnore]
        public DateTime Date { get; set; }

        [DefaultValue(true)]
        public bool UseHoldingColour { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeEmpty { get; set; } = true;
    }
}
