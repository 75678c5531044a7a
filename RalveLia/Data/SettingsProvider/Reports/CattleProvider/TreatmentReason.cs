/*
 * Holds a treatment reason report's date range, which starts from the BLANK_DATE and
 * BLANK_FUTURE_DATE constants.
 */
using System;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public sealed class TreatmentReason
    {
        /// <summary>
        /// The default is given as text because an attribute argument can't be a DateTime constant.
        /// </summary>
        [ValraLin.Data.Dates.DateTool.DefaultDateTime("1900-1-1")]
        public DateTime DateFrom { get; set; } = BLANK_DATE;

        [ValraLin.Data.Dates.DateTool.DefaultDateTime("3500-1-1")]
        public DateTime DateTo { get; set; } = BLANK_FUTURE_DATE;
    }
}
