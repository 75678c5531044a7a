using GrapeCity.ActiveReports;

namespace RalveLia.Nvz.Reports
{
    /// <summary>
    /// A report with no sections. Its run gives one empty page; the composite documents of
    /// Create remove it and gather the pages of other reports into its Document.
    /// </summary>
    public class rptBlank : SectionReport
    {
    }
}
