using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    /// <summary>
    /// Annual inventory section of the holding register: the count recorded for each year in the
    /// register's date range, oldest first.
    /// </summary>
    public class rptSection2 : SectionReport
    {
        private readonly Holding holding;
        private List<Inventory> lines;
        private int record;

        public rptSection2(Holding holding)
        {
            this.holding = holding;
            ReportLayout.Columns(this, "SECTION 2 - Annual Inventory", ("Year", "Year", 1.5F), ("Number of Sheep on the Holding", "Qty", 3F));
            ReportStart += (sender, e) =>
            {
                lines = InventoryFactory.LoadHolding(this.holding.HoldingId)
                    .Where(item => item.InventoryYear >= SheepReports.HoldingRegister.DateFrom.Year && item.InventoryYear <= SheepReports.HoldingRegister.DateTo.Year)
                    .OrderBy(item => item.InventoryYear).ToList();
                Document.Printer.PrinterName = string.Empty;
                record = 0;
            };
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= lines.Count)
                    return;
                Fields["Year"].Value = lines[record].InventoryYear;
                Fields["Qty"].Value = lines[record].Qty;
                record++;
            };
        }
    }
}
