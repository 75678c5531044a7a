using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ValraLin.Print
{
    /// <summary>A page of free text under a title, e.g. a tile's notes.</summary>
    public class rptPrintText : SectionReport
    {
        public rptPrintText(string title, string text)
        {
            PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.5f;
            PageSettings.Margins.Left = PageSettings.Margins.Right = 0.5f;
            PrintWidth = 7.27f;

            var header = new PageHeader { Height = 0.4f };
            header.Controls.Add(new Label { Left = 0, Top = 0, Width = PrintWidth, Height = 0.3f, Text = title, Font = new Font("Arial", 14, FontStyle.Bold) });

            // The text box grows with the text, so long notes run on over the following pages.
            var detail = new Detail { Height = 0.3f, CanGrow = true };
            detail.Controls.Add(new TextBox { Left = 0, Top = 0, Width = PrintWidth, Height = 0.3f, Text = text, CanGrow = true, Font = new Font("Arial", 10) });

            Sections.Add(header);
            Sections.Add(detail);
        }
    }
}
