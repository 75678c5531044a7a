/*
 * Holds six inclusion flags for the nitrogen farm limit report, covering area in and out,
 * livestock, imports, exports and the calculation; every one is on by default.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.NvzProvider
{
    public class NitrogenFarmLimit
    {
        [DefaultValue(true)]
        public bool IncludeAreaIn { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeAreaOut { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeLivestock { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeImports { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeExports { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeCalculation { get; set; } = true;
    }
}
