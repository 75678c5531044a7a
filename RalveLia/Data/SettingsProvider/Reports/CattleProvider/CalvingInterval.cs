/*
 * Keeps one calving interval option, a CalvesSince date that starts at the BLANK_DATE constant.
 */
using System;
using System.ComponentModel;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class CalvingInterval
    {
        [DefaultValue(true)]
        public DateTime CalvesSince { get; set; } = BLANK_DATE;
    }
}
