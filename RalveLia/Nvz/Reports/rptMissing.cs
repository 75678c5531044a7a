using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Nvz.Reports
{
    /// <summary>The booklet's one-page placeholder for a section that has no saved data.</summary>
    public class rptMissing : SectionReport
    {
        public rptMissing(string section)
        {
            var header = new ReportHeader { Name = "reportHeader", Height = 4f };
            header.Controls.Add(new Label { Name = "lblSection", Text = section, Left = 0f, Top = 3f, Width = 6.5f, Height = 0.35f, Style = "font-size: 14pt; font-weight: bold; text-align: center" });
            header.Controls.Add(new Label { Name = "lblMissing", Text = "No calculation has been saved for this year", Left = 0f, Top = 3.4f, Width = 6.5f, Height = 0.3f, Style = "color: DimGray; text-align: center" });
            Sections.Add(header);
        }
    }
}
