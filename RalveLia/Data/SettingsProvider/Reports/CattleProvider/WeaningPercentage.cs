/*
 * Holds weaning percentage options: CowDateTolerance (10), WeaningDays (200) and WeaningTolerance
 * (30), a GroupBy code starting at zero, and a From–To range that Json.NET skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public class WeaningPercentage
    {
        [DefaultValue(10)]
        public int CowDateTolerance { get; set; } = 10;

        [DefaultValue(200)]
        public int WeaningDays { get; set; } = 200;

        [DefaultValue(30)]
        public int WeaningTolerance { get; set; } = 30;

        /// <summary>
        /// How the report groups the calves; 0 is no grouping.
        /// </summary>
        public int GroupBy { get; set; }

        [JsonIgnore]
        public DateTime From { get; set; }
        [JsonIgnore]
        public DateTime To { get; set; }
    }
}
