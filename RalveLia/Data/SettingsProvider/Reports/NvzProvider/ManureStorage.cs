/*
 * Holds manure storage report flags: ShowStorageFormula starts false, and the four Include flags
 * for livestock, water, revisions and vessels start true.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.NvzProvider
{
    public class ManureStorage
    {
        [DefaultValue(false)]
        public bool ShowStorageFormula { get; set; } = false;

        [DefaultValue(true)]
        public bool IncludeLivestock { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeWater { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeRevisions { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeVessels { get; set; } = true;
    }
}
