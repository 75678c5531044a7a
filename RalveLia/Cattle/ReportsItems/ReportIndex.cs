using System.Collections.Generic;
using System.Linq;
using RalveLia.Common.Reports.Selection;
using Size48x48 = RalveLia.Common.Images.Size48x48;

namespace RalveLia.Cattle.ReportsItems
{
    /// <summary>
    /// The cattle reports by number, as frmReport's Report_LoadReport opens them; the report
    /// screens list them in groups and on the favourites tab.
    /// </summary>
    public static class ReportIndex
    {
        private static readonly Dictionary<int, string> Reports = new Dictionary<int, string>
        {
            { 100, "Movement Book" }, { 101, "Profit Analysis" }, { 102, "Age Analysis" }, { 103, "Weight Analysis" },
            { 104, "Calving Interval" }, { 105, "Genealogy Chart" }, { 106, "Progeny Report" }, { 107, "On Farm At Statistics" },
            { 108, "Animal History" }, { 109, "Job Sheet" }, { 110, "Weaning Report" }, { 111, "Weaning Reminder" },
            { 112, "Weaning Percentage" }, { 113, "Age At First Calving" }, { 114, "Calving Statistics" }, { 115, "Calving Cycles" },
            { 116, "Calving Months" }, { 117, "Calving Performance" }, { 118, "Purchase Report" }, { 119, "Calf Collection" },
            { 120, "Mart Analysis" }, { 121, "Slaughter Report" }, { 122, "Closing Report" }, { 123, "Weight Card" },
            { 124, "Eight Week Weight Progress" }, { 125, "Weight Gain Prediction" }, { 126, "Body Condition Card" }, { 127, "Medicine Book" },
            { 128, "Antibiotic Usage" }, { 129, "ESVAC Antibiotic Usage" }, { 130, "TB Testing Sheet" }, { 131, "Johne's Testing Sheet" },
            { 132, "Treatments Between" }, { 133, "Treatment Reasons" }, { 134, "Calving Benchmarking" }, { 135, "Inspection Report" },
            { 136, "Stocktake Calving" }, { 137, "Via Meat Grid" }, { 138, "Treatment Count" }, { 139, "Annual Inventory" },
            { 140, "Monthly Stock" }, { 300, "Auction Certificate" }, { 301, "Transport Certificate" }
        };

        /// <summary>
        /// The given reports in the given order; a report is enabled only when there are records,
        /// and starred when it is one of the favourites. Unknown numbers are left out.
        /// </summary>
        public static List<ReportItem> GetReports(bool hasRecords, List<int> favourites, params int[] indexes)
        {
            return indexes.Where(Reports.ContainsKey)
                .Select(index => new ReportItem(index, Reports[index], Size48x48.Normal.Report, Size48x48.Hot.Report, hasRecords, favourites.Contains(index)))
                .ToList();
        }
    }
}
