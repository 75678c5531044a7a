/*
 * Holds purchase report options: LocationFrom and PreviousOwner filters starting at -1, Animals
 * and SortOrder codes at zero, a DisplayPreviousOwner flag, and a From–To range that Json.NET
 * skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class PurchaseReport
    {
        /// <summary>
        /// DefaultValue only records -1 and never assigns it, so the initializer is what actually
        /// sets the starting value.
        /// </summary>
        [DefaultValue(-1)]
        public int LocationFrom { get; set; } = -1;

        [DefaultValue(-1)]
        public int PreviousOwner { get; set; } = -1;

        [DefaultValue(0)]
        public int Animals { get; set; }

        [DefaultValue(0)]
        public int SortOrder { get; set; }

        [DefaultValue(false)]
        public bool DisplayPreviousOwner { get; set; } = false;

        [JsonIgnore]
        public DateTime From { get; set; }
        [JsonIgnore]
        public DateTime To { get; set; }
    }
}
