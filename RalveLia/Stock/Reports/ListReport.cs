using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Stock.Reports
{
    /// <summary>
    /// A stock report of one row per record under column headings: the title and period in the
    /// page header, the farm's details and page numbers in the footer. Each report gives its
    /// columns and, at ReportStart, its rows; FetchData hands them to the detail row in turn.
    /// </summary>
    public abstract class ListReport : SectionReport
    {
        private readonly PageHeader pageHeader = new PageHeader { Name = "pageHeader", Height = 0.9f };
        private readonly Detail detail = new Detail { Name = "detail", Height = 0.22f };
        private readonly PageFooter pageFooter = new PageFooter { Name = "pageFooter", Height = 0.45f };
        private readonly Label lblTitle = new Label { Name = "lblTitle", Left = 0f, Top = 0f, Width = 7.5f, Height = 0.3f, Style = "font-size: 14pt; font-weight: bold" };
        private readonly Label lblPeriod = new Label { Name = "lblPeriod", Left = 0f, Top = 0.3f, Width = 7.5f, Height = 0.22f };
        private readonly TextBox txtBusinessDetails = new TextBox { Name = "txtBusinessDetails", Left = 0f, Top = 0f, Width = 7.5f, Height = 0.2f };
        /// <summary>Hidden by a report whose document numbers its pages as a whole (the NVZ sections).</summary>
        protected readonly ReportInfo lblPageNumbers = new ReportInfo { Name = "lblPageNumbers", Left = 5.5f, Top = 0.22f, Width = 2f, Height = 0.2f, FormatString = "Page {PageNumber} of {PageCount}" };
        private readonly (string Header, string Field, float Width)[] columns;
        private List<object[]> rows;
        private int record;

        /// <param name="title">Report title</param>
        /// <param name="period">Line under the title, e.g. the dates covered</param>
        /// <param name="columns">Heading, field name and width in inches of each column</param>
        protected ListReport(string title, string period, params (string Header, string Field, float Width)[] columns)
        {
            this.columns = columns;
            lblTitle.Text = title;
            lblPeriod.Text = period;
            PageSettings.Margins.Left = PageSettings.Margins.Right = 0.5f;
            PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.5f;
            PrintWidth = 7.5f;

            float left = 0f;
            pageHeader.Controls.AddRange(new ARControl[] { lblTitle, lblPeriod });
            foreach (var column in columns)
            {
                pageHeader.Controls.Add(new Label { Text = column.Header, Left = left, Top = 0.65f, Width = column.Width, Height = 0.22f, Style = "font-weight: bold" });
                detail.Controls.Add(new TextBox { DataField = column.Field, Left = left, Top = 0f, Width = column.Width, Height = 0.2f });
                left += column.Width;
            }
            pageFooter.Controls.AddRange(new ARControl[] { txtBusinessDetails, lblPageNumbers });
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);

            ReportStart += (sender, e) =>
            {
                txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
                rows = Rows().ToList();
                // Reset so that running the report again starts from the first row.
                record = 0;
            };
            DataInitialize += (sender, e) => { foreach (var column in columns) Fields.Add(column.Field); };
            FetchData += (sender, e) =>
            {
                if (e.EOF = record >= rows.Count) return;
                for (int i = 0; i < columns.Length; i++) Fields[columns[i].Field].Value = rows[record][i];
                record++;
            };
        }

        /// <summary>The values of each row, one for each column in order.</summary>
        protected abstract IEnumerable<object[]> Rows();

        /// <summary>"From … to …" for a period.</summary>
        protected static string Period(DateTime from, DateTime to) => from.ToShortDateString() + " to " + to.ToShortDateString();

        protected static string Qty(decimal qty, int unit) => qty.ToString("#,##0.00") + " " + ValraLin.Data.Units.ToString(unit);

        protected static string Supplier(int supplier) => Globals.Contacts.FindContactName(supplier);
    }
}
