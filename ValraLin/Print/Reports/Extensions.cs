/*
 * Adds extension methods to reports. A3 resizes an existing layout to A3 paper by doubling its
 * margins, print width, section heights and control geometry. Label and TextBox fonts are also
 * doubled. RunReport runs a report and returns the same instance, so a call can be chained into an
 * expression.
 */
using System.Drawing;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports;

namespace ValraLin.Print.Reports
{
    public static class Extensions
    {
        /// <summary>
        /// The report must really be a SectionReport. The "as" cast gives null otherwise, and the
        /// first PageSettings access then throws NullReferenceException. Each call doubles the
        /// current values, so calling it twice scales the layout by four.
        /// </summary>
        public static void A3(this IReport report)
        {
            var origin = report as GrapeCity.ActiveReports.SectionReport;

            // Width 16.54 and height 11.69 inches are A3 with the long side across, which is
            // landscape.
            origin.PageSettings.PaperWidth = 16.54f;
            origin.PageSettings.PaperHeight = 11.69f;
            origin.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            origin.PageSettings.PaperName = "A3";

            // Each margin is doubled from its current value, not set to a fixed size. A 0.5 inch
            // margin becomes 1 inch.
            origin.PageSettings.Margins.Left = origin.PageSettings.Margins.Left * 2;
            origin.PageSettings.Margins.Right = origin.PageSettings.Margins.Right * 2;
            origin.PageSettings.Margins.Top = origin.PageSettings.Margins.Top * 2;
            origin.PageSettings.Margins.Bottom = origin.PageSettings.Margins.Bottom * 2;

            origin.PrintWidth = origin.PrintWidth * 2;

            var header = report.GetHeader();
            var detail = report.GetDetail();
            var footer = report.GetFooter();
            // Each section may be null and is then skipped. Only the header, detail and footer
            // sections are scaled; any other sections keep their size.
            if (!ReferenceEquals(header, null))
            {
                header.Height = header.Height * 2;

                foreach (ARControl control in header.Controls)
                {
                    // Position and size are doubled for every control in the section. For example,
                    // a control at (1, 0.5) with size 2 by 0.25 moves to (2, 1) with size 4 by
                    // 0.5. Only Label and TextBox also get a new Font, for example 10 pt becoming
                    // 20 pt; other control types keep their font.
                    control.Location = new PointF(control.Location.X * 2, control.Location.Y * 2);
                    control.Size = new SizeF(control.Width * 2, control.Height * 2);

                    if (control is Label)
                    {
                        var label = control as Label;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                    else if (control is TextBox)
                    {
                        var label = control as TextBox;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                }
            }
            if (!ReferenceEquals(detail, null))
            {
                detail.Height = detail.Height * 2;

                foreach (ARControl control in detail.Controls)
                {
                    control.Location = new PointF(control.Location.X * 2, control.Location.Y * 2);
                    control.Size = new SizeF(control.Width * 2, control.Height * 2);

                    if (control is Label)
                    {
                        var label = control as Label;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                    else if (control is TextBox)
                    {
                        var label = control as TextBox;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                }
            }
            if (!ReferenceEquals(footer, null))
            {
                footer.Height = footer.Height * 2;

                foreach (ARControl control in footer.Controls)
                {
                    control.Location = new PointF(control.Location.X * 2, control.Location.Y * 2);
                    control.Size = new SizeF(control.Width * 2, control.Height * 2);

                    if (control is Label)
                    {
                        var label = control as Label;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                    else if (control is TextBox)
                    {
                        var label = control as TextBox;
                        label.Font = new Font(label.Font.FontFamily, label.Font.Size * 2, label.Font.Style);
                    }
                }
            }
        }

        /// <summary>
        /// Calls Run and returns the same report, so creation, running and use can be written as
        /// one expression.
        /// </summary>
        public static IReport RunReport(this IReport report)
        {
            report.Run();
            return report;
        }

        /// <summary>
        /// For a variable typed as SectionReport, C# picks this overload as the more specific one.
        /// The caller therefore gets a SectionReport back and needs no cast from IReport.
        /// </summary>
        public static SectionReport RunReport(this SectionReport report)
        {
            report.Run();
            return report;
        }
    }
}
