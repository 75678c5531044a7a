/*
 * Stores the calving performance report's Format code, zero unless set.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class CalvingPerformance
    {
        [DefaultValue(0)]
        public int Format { get; set; }
    }
}
