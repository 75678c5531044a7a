using System;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved date range and holding of the annual inventory; a blank date means none was saved.
    /// </summary>
    public sealed class AnnualInventory
    {
        [ValraLin.Data.Dates.DateTool.DefaultDateTime("1900-1-1")]
        public DateTime DateFrom { get; set; } = BLANK_DATE;

        [ValraLin.Data.Dates.DateTool.DefaultDateTime("1900-1-1")]
        public DateTime DateTo { get; set; } = BLANK_DATE;

        public int Holding { get; set; } = -1;
    }
}
