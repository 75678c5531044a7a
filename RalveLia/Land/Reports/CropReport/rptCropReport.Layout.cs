using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Land.Reports.CropReport
{
    public partial class rptCropReport
    {
        /// <summary>
        /// Builds the sections in code: one detail per crop with its field, crop and areas, the
        /// crops of the three years before, the sub-reports of its events and the cost totals.
        /// </summary>
        private void InitializeComponent()
        {
            PageSettings.Margins.Left = PageSettings.Margins.Right = 0.2f;
            PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.3f;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716f;
            PageSettings.PaperHeight = 11.69291f;
            PrintWidth = 11.2f;
            pageHeader = new PageHeader { Name = "pageHeader", Height = 0.6f };
            detail = new Detail { Name = "detail", Height = 5.4f, NewPage = NewPage.After };
            pageFooter = new PageFooter { Name = "pageFooter", Height = 0.45f };
            picLogo = new Picture { Name = "picLogo", Left = 10f, Top = 0f, Width = 1.2f, Height = 0.5f };
            txtTitle = new TextBox { Name = "txtTitle", Text = "Crop Report", Left = 0f, Top = 0f, Width = 5f, Height = 0.35f, Style = "font-size: 14pt; font-weight: bold" };
            pageHeader.Controls.AddRange(new ARControl[] { txtTitle, picLogo });

            float y = 0f;
            void Row(params (string Text, string Field, float Width)[] cells)
            {
                float x = 0f;
                foreach (var cell in cells)
                {
                    detail.Controls.Add(cell.Field == null
                        ? new Label { Text = cell.Text, Left = x, Top = y, Width = cell.Width, Height = 0.2f, Style = "font-weight: bold" }
                        : (ARControl)new TextBox { DataField = cell.Field, Left = x, Top = y, Width = cell.Width, Height = 0.2f, OutputFormat = cell.Field.StartsWith("PreviousYear") ? null : "#,##0.00" });
                    x += cell.Width;
                }
                y += 0.22f;
            }
            SubReport Sub(string title)
            {
                Row((title, null, 7.5f));
                var sub = new SubReport { Name = "sub" + title.Replace(" ", string.Empty), Left = 0f, Top = y, Width = 11.2f, Height = 0.4f };
                detail.Controls.Add(sub);
                y += 0.45f;
                return sub;
            }

            Row(("Field:", null, 0.9f), (null, "FieldName", 2.6f), ("Crop:", null, 0.6f), (null, "CurrentCrop", 1.6f), ("Variety:", null, 0.7f), (null, "Variety", 1.1f));
            Row(("Total area:", null, 0.9f), (null, "TotalArea", 1.2f), ("Crop area:", null, 0.9f), (null, "CropArea", 1.2f));
            Row(("Previous:", null, 0.9f), (null, "PreviousYear3", 0.5f), (null, "PreviousCrop3", 1.4f), (null, "PreviousYear2", 0.5f), (null, "PreviousCrop2", 1.4f),
                (null, "PreviousYear1", 0.5f), (null, "PreviousCrop1", 1.4f));
            y += 0.1f;
            subSeed = Sub("Seed");
            subCultivation = Sub("Cultivation");
            subFertiliser = Sub("Fertiliser");
            subSpray = Sub("Spray");
            subHarvest = Sub("Harvest");
            subHarvestIncome = Sub("Harvest Income");
            Row(("Seed", null, 0.9f), ("Cultivation", null, 0.9f), ("Fertiliser", null, 0.9f), ("Spray", null, 0.9f), ("Harvest", null, 0.9f), ("Total", null, 0.9f),
                ("Gross Margin", null, 1.3f), (null, "GrossMarginUnit", 1.6f));
            Row((null, "SeedTotal", 0.9f), (null, "CultivationTotal", 0.9f), (null, "FertiliserTotal", 0.9f), (null, "TreatmentTotal", 0.9f), (null, "HarvestTotal", 0.9f),
                (null, "GrandTotal", 0.9f), (null, "GrossMargin", 1.3f), (null, "GrossMarginArea", 1.6f));
            detail.Height = y;

            txtBusinessDetails = new TextBox { Name = "txtBusinessDetails", Left = 0f, Top = 0f, Width = 11.2f, Height = 0.2f };
            lblFooter = new ReportInfo { Name = "lblFooter", Left = 0f, Top = 0.22f, Width = 9.2f, Height = 0.2f };
            lblPageNumbers = new ReportInfo { Name = "lblPageNumbers", Left = 9.2f, Top = 0.22f, Width = 2f, Height = 0.2f, Style = "text-align: right", FormatString = "Page {PageNumber} of {PageCount}" };
            pageFooter.Controls.AddRange(new ARControl[] { txtBusinessDetails, lblFooter, lblPageNumbers });
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);

            ReportStart += rptFieldHistory_ReportStart;
            DataInitialize += rptFieldHistory_DataInitialize;
            FetchData += rptFieldHistory_FetchData;
            detail.Format += detail_Format;
        }
    }
}
