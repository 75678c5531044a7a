using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Nvz.Reports
{
    /// <summary>
    /// A table for a sub-report: the column headings in the report header, one detail row per
    /// record. Rows are read when the report starts.
    /// </summary>
    public class TableReport : SectionReport
    {
        private readonly (string Header, float Width)[] columns;
        private readonly Func<IEnumerable<object[]>> source;
        private List<object[]> rows;
        private int record;

        public TableReport(Func<IEnumerable<object[]>> source, params (string Header, float Width)[] columns)
        {
            this.source = source;
            this.columns = columns;
            var header = new ReportHeader { Name = "reportHeader", Height = 0.22f };
            var detail = new Detail { Name = "detail", Height = 0.2f };
            float left = 0f;
            for (int i = 0; i < columns.Length; i++)
            {
                header.Controls.Add(new Label { Text = columns[i].Header, Left = left, Top = 0f, Width = columns[i].Width, Height = 0.22f, Style = "font-weight: bold" });
                detail.Controls.Add(new TextBox { DataField = "Column" + i, Left = left, Top = 0f, Width = columns[i].Width, Height = 0.2f });
                left += columns[i].Width;
            }
            Sections.Add(header);
            Sections.Add(detail);

            ReportStart += (sender, e) => { rows = this.source().ToList(); record = 0; };
            DataInitialize += (sender, e) => { for (int i = 0; i < this.columns.Length; i++) Fields.Add("Column" + i); };
            FetchData += (sender, e) =>
            {
                if (e.EOF = record >= rows.Count) return;
                for (int i = 0; i < this.columns.Length; i++) Fields["Column" + i].Value = rows[record][i];
                record++;
            };
        }
    }
}
