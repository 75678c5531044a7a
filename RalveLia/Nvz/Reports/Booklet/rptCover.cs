using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;

namespace RalveLia.Nvz.Reports.Booklet
{
    /// <summary>The booklet's cover: its title, the year and the farm's details.</summary>
    public class rptCover : SectionReport
    {
        public rptCover(int year)
        {
            var header = new ReportHeader { Name = "reportHeader", Height = 6f };
            var details = new TextBox { Name = "txtBusinessDetails", Left = 0f, Top = 5f, Width = 6.5f, Height = 0.6f, Style = "text-align: center" };
            header.Controls.AddRange(new ARControl[]
            {
                new Label { Name = "lblTitle", Text = "NVZ Records", Left = 0f, Top = 3f, Width = 6.5f, Height = 0.5f, Style = "font-size: 24pt; font-weight: bold; text-align: center" },
                new Label { Name = "lblYear", Text = year.ToString(), Left = 0f, Top = 3.6f, Width = 6.5f, Height = 0.4f, Style = "font-size: 18pt; text-align: center" },
                details
            });
            Sections.Add(header);
            ReportStart += (sender, e) => details.Text = Globals.BusinessDetails.ReportFooter();
        }
    }
}
