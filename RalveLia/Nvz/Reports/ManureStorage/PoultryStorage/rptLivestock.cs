/*
 * Feeds a list of Livestock items to an unbound section report. DataInitialize declares the
 * fields, then each FetchData call copies one item into them and advances the index until it
 * passes the end. The constructor computes the five-month total once, and every row carries it in
 * GrandTotal for the footer. ReportStart resets the index, so a rerun starts at the first item.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

#endregion

namespace RalveLia.Nvz.Reports.ManureStorage.PoultryStorage
{
    public partial class rptLivestock : SectionReport
    {
        private readonly List<Livestock> livestock;
        private readonly decimal total;
        private int record;

        public rptLivestock(List<Livestock> livestock)
        {
            InitializeComponent();

            this.livestock = livestock;
            // Only poultry types are summed, and each TotalExcreta is multiplied by 5. For
            // example, items of 2 and 3 give (2+3)×5 = 25, while each row's Total stays unscaled.
            total = livestock.Where(item => LivestockExcreta.IsPoultry(item.LivestockType)).Sum(item => item.TotalExcreta * 5);
        }

        private void rptLivestock_ReportStart(object sender, EventArgs e)
        {
            Document.Printer.PrinterName = string.Empty;

            record = 0;
        }

        private void rptLivestock_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("LivestockType");
            Fields.Add("Qty");
            Fields.Add("Proportion");
            Fields.Add("Nitrogen");
            Fields.Add("Total");
            
            Fields.Add("GrandTotal");
        }

        private void rptLivestock_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it in one step, so an empty list ends the data on
            // the first call.
            if (eArgs.EOF = record >= livestock.Count)
            {
                return;
            }

            Livestock item = livestock[record];

            Fields["GrandTotal"].Value = total;

            Fields["LivestockType"].Value = LivestockExcreta.ToString(item.LivestockType);
            Fields["Qty"].Value = item.Qty;
            Fields["Proportion"].Value = item.ProportionSlurry;
            Fields["Nitrogen"].Value = item.Excreta;
            Fields["Total"].Value = item.TotalExcreta;

            record++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
