using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;
using ValraLin.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Contacts;

namespace RalveLia.Land.Reports.GrossMarginReport
{
    /// <summary>
    /// Gross margin harvest income summary report section
    /// </summary>
    public partial class rptHarvestIncome : SectionReport
    {
        readonly List<Harvest> harvests;     // filtered Harvest input records
        /// <summary>
        /// Drives both the header label and the area conversion, so the two always agree.
        /// </summary>
        readonly int areaUnit;          // area unit 

        // class level vars
        int record;                     // current entry for the data pass

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="harvests">Filtered Harvest input records</param>
        /// <param name="areaUnit">Area unit for the income per area column</param>
        public rptHarvestIncome(List<Harvest> harvests, int areaUnit)
        {
            // Also hooks up the ReportStart, DataInitialize and FetchData handlers.
            InitializeComponent();
            // The list is held by reference and read by index during FetchData, so it must not
            // change while the report runs.
            this.harvests = harvests;
            this.areaUnit = areaUnit;
        }

        /// <summary>
        /// Report Start
        /// </summary>
        private void rptHarvestIncome_ReportStart(object sender, EventArgs e)
        {
            // set header label units
            lblIncomeArea.Text = "Income/" + Units.ToString(areaUnit);

            // setup report section visibility depending on data quantity
            reportFooter1.Visible = harvests.Any();  // report footer

            // 'blank' printer name to defeat margin settings outside of .rpx control
            Document.Printer.PrinterName = string.Empty;

            // vars
            record = 0;
        }

        /// <summary>
        /// Data Initialize
        /// </summary>
        private void rptHarvestIncome_DataInitialize(object sender, EventArgs e)
        {
            // fields list (the names are arbitrary and only used within the report)
            Fields.Add("Date");                 // actual date of operation
            Fields.Add("ProductName");          // action name of operation
            Fields.Add("Purchaser");            // purchaser name
            // These field names must match the DataField values set in the designer.
            Fields.Add("CostCombinedArea");    // income area
            Fields.Add("CostCombinedTotal");     // total income
        }

        /// <summary>
        /// fetch data method implementation.
        /// Populate report fields from data source
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="eArgs">The event arguments</param>
        private void rptHarvestIncome_FetchData(object sender, FetchEventArgs eArgs)
        {
            // EOF pass the end of record value back to the report engine
            if (eArgs.EOF = (record >= harvests.Count))
                return;

            // vars
            Harvest e = harvests[record];
            decimal totalIncome = e.TotalSalePrice;

            // populate fields from the data object final value is the EOF flag
            Fields["Date"].Value = e.OperationDate.ToShortDateString();
            Fields["ProductName"].Value = e.ProductOrAction;
            Fields["Purchaser"].Value = Globals.Contacts.FindId(e.SalePurchaser)?.ContactName ?? string.Empty;
            // Kept as a decimal, not text, because the footer grand total sums this same field.
            Fields["CostCombinedTotal"].Value = totalIncome;
            // Income per area is the total divided by the applied area converted to areaUnit,
            // rounded to 2 places away from zero, e.g. 1000 / 3 = 333.333… gives 333.33. A
            // converted area of zero gives an income per area of zero.
            var convertedArea = Units.Convert(Units.Hectare, e.AreaApplied, areaUnit);
            Fields["CostCombinedArea"].Value = convertedArea == 0 ? 0m : Decimal.Round(totalIncome / convertedArea, 2, MidpointRounding.AwayFromZero);

            // move to the next record
            record++;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
