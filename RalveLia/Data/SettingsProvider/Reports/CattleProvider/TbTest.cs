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

        /// <summary>
        /// Codes of TbTestFormat and TbTestAgeColumn; 0 when none was chosen.
        /// </summary>
        public int Format { get; set; }

        public int AgeColumn { get; set; }
    }
}
