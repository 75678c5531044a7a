/*
 * Holds treatment summary options: a Format code and a date range that Json.NET skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.LandProvider
{
    public class TreatmentSummary
    {
        #region Constructors
        /// <summary>
        /// Starts Format at 1, matching its DefaultValue, and sets both dates to BLANK_DATE, so
        /// DateFrom and DateTo begin equal.
        /// </summary>
        public TreatmentSummary()
        {
            Format = 1;
            DateFrom = ValraLin.Data.Constants.BLANK_DATE;
            DateTo = ValraLin.Data.Constants.BLANK_DATE;
        }
        #endregion

        [DefaultValue(1)]
        public int Format { get; set; }

        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }
    }
}
