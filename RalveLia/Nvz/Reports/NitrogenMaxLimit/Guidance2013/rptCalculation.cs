/*
 * Builds a one-row report comparing the nitrogen applied to one crop group with that group's
 * maximum limit. The constructor keeps the NMaxLimit source and reads the crop group from
 * settings. ReportStart fills the header and footer and resets the row counter. DataInitialize
 * declares seven fields whose names match the DataField of the designer's text boxes. FetchData
 * fills those fields once and then signals end of data.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;
using RalveLia.Data.Nvz.Tools;

using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Guidance2013
{
    /// <summary>
    /// Summary description for rptCalculation.
    /// </summary>
    public partial class rptCalculation : GrapeCity.ActiveReports.SectionReport
    {
        readonly NMaxLimit limit;
        private readonly int cropGroup;

        public rptCalculation(NMaxLimit limit)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.limit = limit;
            // The crop group is read once, at construction, so a later change to the setting does
            // not affect this instance, whereas Year is read again in ReportStart and FetchData.
            cropGroup = Settings.NvzReports.NitrogenMaxLimit.CropGroup;
        }

        private int record;

        #region ActiveReport Events

        private void rptCalculation_ReportStart(object sender, EventArgs e)
        {
            txtCrop.Text = RalveLia.Data.Nvz.Enums.NMaxCropGroup.ToString(cropGroup);
            txtYear.Text = Settings.NvzReports.NitrogenMaxLimit.Year.ToString();
            txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            picLogo.Image = Images.Software.ReportLogo;
            lblFooter.FormatString = Settings.Software.ReportFooter;

            Document.Printer.PrinterName = string.Empty;

            // Resetting the counter here lets a second run of the same instance produce its row
            // again instead of stopping at once.
            this.record = 0;
        }

        private void rptCalculation_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("Manure");
            this.Fields.Add("Fertiliser");
            this.Fields.Add("Total");
            this.Fields.Add("TotalHa");
            this.Fields.Add("Limit");
            this.Fields.Add("LimitHa");
            this.Fields.Add("Result");
        }

        private void rptCalculation_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it together: the first call sees record 0 and
            // fills one row, and the next call sees 1, sets EOF and returns.
            if (eArgs.EOF = (record >= 1))
                return;
            
            // Each value is stored as text with two decimals, so 12.5 is shown as "12.50".
            Fields["Manure"].Value = limit.TotalManureApplied(cropGroup).ToString("#0.00");
            Fields["Fertiliser"].Value = limit.TotalManufacturedApplied(cropGroup).ToString("#0.00");
            Fields["Total"].Value = limit.TotalNitrogenApplied(cropGroup).ToString("#0.00");
            Fields["TotalHa"].Value = limit.NitrogenApplied(cropGroup).ToString("#0.00");
            Fields["Limit"].Value = limit.TotalCropLimit(cropGroup).ToString("#0.00");
            Fields["LimitHa"].Value = limit.CropLimit(cropGroup, Settings.NvzReports.NitrogenMaxLimit.Year).ToString("#0.00");
            Fields["Result"].Value = limit.Passed(cropGroup) ? "PASSED" :"FAILED";
            
            record++;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
