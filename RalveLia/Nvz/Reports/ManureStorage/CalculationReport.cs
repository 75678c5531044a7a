using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;
using RalveLia.Data.Nvz.Enums;
using Calculation = RalveLia.Data.Nvz.ManureStorage.Calculation;

namespace RalveLia.Nvz.Reports.ManureStorage
{
    /// <summary>
    /// A storage calculation: its figures and result at the top, then the sub-reports of what it
    /// was worked out from (livestock, vessels, rain water), one section each so that each grows
    /// with its rows.
    /// </summary>
    public abstract class CalculationReport : SectionReport
    {
        protected CalculationReport(Calculation calculation, params SectionReport[] parts)
        {
            PageSettings.Margins.Left = PageSettings.Margins.Right = 0.5f;
            PrintWidth = 7.5f;
            var header = new ReportHeader { Name = "reportHeader", Height = 2.1f };
            var details = new TextBox { Name = "txtBusinessDetails", Left = 0f, Top = 1.8f, Width = 7.5f, Height = 0.2f };
            header.Controls.AddRange(new ARControl[]
            {
                new Label { Text = ManureStorageType.ToString(calculation.StorageType) + " Storage Calculation", Left = 0f, Top = 0f, Width = 7.5f, Height = 0.3f, Style = "font-size: 14pt; font-weight: bold" },
                new Label { Text = "Year " + calculation.CalculationYear, Left = 0f, Top = 0.3f, Width = 7.5f, Height = 0.22f },
                details
            });
            string[,] figures =
            {
                { "Production:", calculation.NitrogenProduction.ToString("#,##0.00") },
                { "Reductions:", calculation.NitrogenReductions.ToString("#,##0.00") },
                { "Net production:", calculation.NitrogenTotal.ToString("#,##0.00") },
                { "Storage capacity:", calculation.NitrogenCapacity.ToString("#,##0.00") },
                { "Result:", calculation.IsPass ? "Passed" : "Failed" }
            };
            for (int i = 0; i < figures.GetLength(0); i++)
            {
                header.Controls.Add(new Label { Text = figures[i, 0], Left = 0f, Top = 0.6f + i * 0.22f, Width = 2f, Height = 0.22f, Style = "font-weight: bold" });
                header.Controls.Add(new Label { Text = figures[i, 1], Left = 2f, Top = 0.6f + i * 0.22f, Width = 2f, Height = 0.22f });
            }
            Sections.Add(header);
            for (int i = 0; i < parts.Length; i++)
            {
                var section = new GroupHeader { Name = "groupHeader" + i, Height = 0.3f };
                section.Controls.Add(new SubReport { Name = "sub" + i, Report = parts[i], Left = 0f, Top = 0.1f, Width = 7.5f, Height = 0.2f });
                Sections.Add(section);
            }
            Sections.Add(new Detail { Name = "detail", Height = 0f });
            ReportStart += (sender, e) => details.Text = Globals.BusinessDetails.ReportFooter();
        }
    }
}
