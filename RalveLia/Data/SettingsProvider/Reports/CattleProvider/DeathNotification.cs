/*
 * Stores the death notification report's Country code, which starts at 999.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class DeathNotification
    {
        [DefaultValue(999)]
        public int Country { get; set; } = 999;
    }
}
