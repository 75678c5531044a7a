using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Both switches are saved and start off from the bool default.
    /// </summary>
    public sealed class TbTest
    {
        [DefaultValue(false)]
        public bool IncludeInjectionValues { get; set; }

        [DefaultValue(false)]
        public bool Include72HourValues { get; set; }
    }
}
