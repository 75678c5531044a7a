/*
 * Contract for a GrapeCity ActiveReports section report that exposes Run, its SectionDocument, and
 * its page header, detail and page footer sections.
 */
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ValraLin.Print.Reports
{
    public interface IReport
    {
        void Run();

        SectionDocument Document { get; }
        PageHeader GetHeader();
        Detail GetDetail();
        PageFooter GetFooter();

    }
}
