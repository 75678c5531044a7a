/*
 * Holds medicine book options: a date range that Json.NET skips, a Format code, four Include flags
 * that start true, two length settings at zero, and an IncludeNoMeds flag that starts false.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.MedicalProvider
{
    public class MedicineBook
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }

        [DefaultValue(0)]
        public int Format { get; set; }

        [DefaultValue(true)]
        public bool IncludeCattle { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSheep { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeOther { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeTbTests { get; set; } = true;

        /// <summary>
        /// Both length settings start at zero, and this class puts no bound on either.
        /// </summary>
        [DefaultValue(0)]
        public int SheepTagsLength { get; set; }

        [DefaultValue(0)]
        public int TreatmentReasonLength { get; set; }
        [DefaultValue(false)]
        public bool IncludeNoMeds { get; set; }
    }
}
