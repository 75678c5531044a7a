using System;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved choices of the weight card report; the codes are those of the WeightCard enums. A
    /// blank date means no range was saved yet.
    /// </summary>
    public sealed class WeightCard
    {
        public int Period { get; set; }
        public int AnimalFooter { get; set; }
        public int SortOrder { get; set; }
        public int PageBreak { get; set; }
        public bool GroupBySire { get; set; }
        public int SireSortOrder { get; set; }

        [ValraLin.Data.Dates.DateTool.DefaultDateTime("1900-1-1")]
        public DateTime PeriodFrom { get; set; } = BLANK_DATE;

        [ValraLin.Data.Dates.DateTool.DefaultDateTime("1900-1-1")]
        public DateTime PeriodTo { get; set; } = BLANK_DATE;
    }
}
