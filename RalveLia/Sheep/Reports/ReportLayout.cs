using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Sheep.Reports
{
    /// <summary>
    /// Lays out the reports that are built in code rather than in the designer. Every text box is
    /// bound to the field of the same name, which the layout also declares when the report's data
    /// initialises, so a report only fills Fields in FetchData.
    /// </summary>
    internal static class ReportLayout
    {
        /// <summary>
        /// A title on the first page and a table: one caption per column on every page and one
        /// row per record. Widths are in inches.
        /// </summary>
        internal static void Columns(SectionReport report, string title, params (string Caption, string Field, float Width)[] columns)
        {
            // 7.5 in of columns fit a portrait page inside half-inch margins, as the stock lists set them.
            report.PageSettings.Margins.Left = report.PageSettings.Margins.Right = 0.5F;
            report.PrintWidth = 7.5F;
            var pageHeader = new PageHeader { Height = 0.5F };
            var detail = new Detail { Height = 0.25F };
            var left = 0F;
            foreach (var column in columns)
            {
                pageHeader.Controls.Add(new Label { Text = column.Caption, Left = left, Top = 0.05F, Width = column.Width, Height = 0.4F, Style = "font-family: Arial; font-size: 8pt; font-weight: bold" });
                detail.Controls.Add(new TextBox { DataField = column.Field, Left = left, Width = column.Width, Height = 0.25F, Style = "font-family: Arial; font-size: 8pt" });
                left += column.Width;
            }
            Add(report, title, pageHeader, detail, columns);
        }

        /// <summary>
        /// A title and one record printed as caption and value pairs, one pair a line.
        /// </summary>
        internal static void Form(SectionReport report, string title, params (string Caption, string Field)[] rows)
        {
            var detail = new Detail { Height = 0.25F * rows.Length };
            for (var i = 0; i < rows.Length; i++)
            {
                detail.Controls.Add(new Label { Text = rows[i].Caption, Top = 0.25F * i, Width = 2.25F, Height = 0.25F, Style = "font-family: Arial; font-size: 9pt; font-weight: bold" });
                detail.Controls.Add(new TextBox { DataField = rows[i].Field, Left = 2.3F, Top = 0.25F * i, Width = report.PrintWidth - 2.3F, Height = 0.25F, Style = "font-family: Arial; font-size: 9pt" });
            }
            var fields = new (string, string, float)[rows.Length];
            for (var i = 0; i < rows.Length; i++)
                fields[i] = (rows[i].Caption, rows[i].Field, 0F);
            Add(report, title, new PageHeader { Height = 0F }, detail, fields);
        }

        private static void Add(SectionReport report, string title, PageHeader pageHeader, Detail detail, (string Caption, string Field, float Width)[] columns)
        {
            var reportHeader = new ReportHeader { Height = 0.45F };
            reportHeader.Controls.Add(new Label { Text = title, Width = report.PrintWidth, Height = 0.4F, Style = "font-family: Arial; font-size: 14pt; font-weight: bold" });
            report.Sections.Add(reportHeader);
            report.Sections.Add(pageHeader);
            report.Sections.Add(detail);
            report.Sections.Add(new PageFooter { Height = 0F });
            report.DataInitialize += (sender, e) =>
            {
                foreach (var column in columns)
                    report.Fields.Add(column.Field);
            };
        }
    }
}
