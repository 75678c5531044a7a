/*
 * Stores JohnesTesting report options: a SortOrder code starting at zero and ShowColours, which is
 * on by default.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class JohnesTesting
    {
        [DefaultValue(0)]
        public int SortOrder { get; set; }

        [DefaultValue(true)]
        public bool ShowColours { get; set; } = true;
    }
}
