/*
 * Prints one section per field in the list given to the constructor, showing its name, area,
 * harvest year and soil type, followed by crop and fertiliser subreports for that field.
 * ReportStart applies the settings and resets the row cursor. DataInitialize declares the unbound
 * fields. FetchData feeds one list entry per call and stores its id, which detail_Format then uses
 * to build both subreports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Nvz.Reports.FieldRecords
{
    public partial class rptAmendedProForma : GrapeCity.ActiveReports.SectionReport
    {
        public rptAmendedProForma(List<Data.Land.Field> fields)
        {
            InitializeComponent();
            this.fields = fields;
        }

        private void rptAmendedProForma_ReportStart(object sender, EventArgs e)
        {
            txtBusinessDetails.Text = Data.Globals.BusinessDetails.ReportFooter();
            picLogo.Image = Common.Images.Software.ReportLogo;

            lblFooter.FormatString = Data.Settings.Software.ReportFooter;
            detail.NewPage = Data.Settings.NvzReports.FieldRecords.NewPage ? NewPage.After : NewPage.None;

            Document.Printer.PrinterName = string.Empty;

            // Resetting the cursor lets a rerun of the same instance start again from the first
            // field.
            record = 0;
        }

        private void rptAmendedProForma_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("FieldId");
            Fields.Add("FieldName");
            Fields.Add("FieldArea");
            Fields.Add("HarvestYear");
            Fields.Add("SoilType");
        }

        private readonly List<Data.Land.Field> fields;
        private int fieldId;
        private int record;

        private void rptAmendedProForma_FetchData(object sender, SectionReport.FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it in one step, so an empty list ends the report
            // at once.
            if (eArgs.EOF = (record >= fields.Count))
            {
                return;
            }

            var field = fields[record];

            Fields["FieldId"].Value = field.FieldId;
            Fields["FieldName"].Value = field.FieldName;
            // Area is passed as text, so 12.5 prints as "12.50".
            Fields["FieldArea"].Value = field.TotalArea.ToString("#0.00");

            Fields["HarvestYear"].Value = Data.Settings.NvzReports.FieldRecords.Year;

            Fields["SoilType"].Value = Data.Land.Enums.SoilType.ToString(field.SoilType);

            // detail_Format reads this value, so it depends on FetchData having run for the
            // current row.
            fieldId = field.FieldId;
            record++;
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
            // crops
            var report = new rptAmendedProFormaCrop(fieldId, Data.Settings.NvzReports.FieldRecords.Year);
            // A new subreport is built for every detail row, filtered by the current field and the
            // year from the settings.
            subCrop.Report = report;

            // fertilisers
            var fertiliser = new rptAmendedProFormaFertiliser(fieldId, Data.Settings.NvzReports.FieldRecords.Year);
            subFertiliser.Report = fertiliser;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
