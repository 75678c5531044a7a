using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Contacts.Reports
{
    /// <summary>
    /// A titled A4 list: a page header with the title, subtitle and column captions, then one
    /// detail line per row, its cells in the same columns (widths in inches).
    /// </summary>
    public class ListReport : SectionReport
    {
        private readonly List<string[]> rows;
        private readonly TextBox[] cells;
        private int record;

        public ListReport(string title, string subtitle, string[] captions, float[] widths, List<string[]> rows)
        {
            this.rows = rows;

            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.27f;
            PageSettings.PaperHeight = 11.69f;
            PrintWidth = 0;
            foreach (var width in widths) PrintWidth += width;

            var header = new PageHeader { Height = 0.9f };
            header.Controls.Add(new TextBox { Left = 0, Top = 0, Width = PrintWidth, Height = 0.3f, Text = title, Font = new Font("Arial", 14, FontStyle.Bold) });
            header.Controls.Add(new TextBox { Left = 0, Top = 0.3f, Width = PrintWidth, Height = 0.25f, Text = subtitle, Font = new Font("Arial", 9) });
            var detail = new Detail { Height = 0.25f, CanGrow = true };
            cells = new TextBox[widths.Length];
            float left = 0;
            for (int column = 0; column < widths.Length; column++)
            {
                header.Controls.Add(new TextBox { Left = left, Top = 0.6f, Width = widths[column], Height = 0.25f, Text = captions[column], Font = new Font("Arial", 9, FontStyle.Bold) });
                cells[column] = new TextBox { Left = left, Top = 0, Width = widths[column], Height = 0.25f, CanGrow = true, Font = new Font("Arial", 9) };
                detail.Controls.Add(cells[column]);
                left += widths[column];
            }

            Sections.Add(header);
            Sections.Add(detail);
            ReportStart += (sender, e) => record = 0;
            FetchData += ListReport_FetchData;
        }

        private void ListReport_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (eArgs.EOF = record >= rows.Count)
                return;

            for (int column = 0; column < cells.Length; column++)
                cells[column].Text = rows[record][column];
            record++;
        }

        /// <summary>The subtitle of a report over a date range.</summary>
        protected static string Range(DateTime from, DateTime to)
        {
            return $"From {from:dd/MM/yyyy} to {to:dd/MM/yyyy}";
        }
    }
}
