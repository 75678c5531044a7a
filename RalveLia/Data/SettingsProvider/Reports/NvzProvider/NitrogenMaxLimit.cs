/*
 * Holds nitrogen max limit options: CropGroup (-1) and Year (1900) are skipped by Json.NET, while
 * Format starts at 1 and the four page flags for crop, manure, fertiliser and calculation start
 * true.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.NvzProvider
{
    public class NitrogenMaxLimit
    {
        [JsonIgnore]
        public int CropGroup { get; set; } = -1;

        [JsonIgnore]
        public int Year { get; set; } = 1900;

        [DefaultValue(1)]
        public int Format { get; set; } = 1;

        [DefaultValue(true)]
        public bool PageCrop { get; set; } = true;
        [DefaultValue(true)]
        public bool PageManure { get; set; } = true;
        [DefaultValue(true)]
        public bool PageFertiliser { get; set; } = true;
        [DefaultValue(true)]
        public bool PageCalculation { get; set; } = true;
    }
}
