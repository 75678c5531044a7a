using System;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Enums.Reports;

namespace RalveLia.Cattle.Reports.MonthlyStock
{
    /// <summary>
    /// The animals of the production type chosen on farm on the date point of each month of the
    /// year chosen: males, females and all.
    /// </summary>
    public class rptMonthlyStock : CattleListReport<DateTime>
    {
        private static RalveLia.Data.SettingsProvider.Reports.CattleProvider.MonthlyStock Settings => RalveLia.Data.Settings.CattleReports.MonthlyStock;

        public rptMonthlyStock() : base("Monthly Stock", Settings.Year + ", " + ProductionType.ToString(Settings.DefaultProductionType),
            Enumerable.Range(1, 12).Select(month => Settings.DatePoint == MonthlyStockDatePoint.Start ? new DateTime(Settings.Year, month, 1)
                : Settings.DatePoint == MonthlyStockDatePoint.Middle ? new DateTime(Settings.Year, month, 15) : new DateTime(Settings.Year, month, DateTime.DaysInMonth(Settings.Year, month))),
            date =>
            {
                var animals = AnimalFactory.LoadOnFarmAt(date).Where(a => a.ProductionType == Settings.DefaultProductionType).ToList();
                return new object[] { date.ToString("MMMM"), D(date), animals.Count(a => a.Sex == "M"), animals.Count(a => a.Sex == "F"), animals.Count };
            }, ("Month", 1.9f), ("Date", 1.4f), ("Males", 1.4f), ("Females", 1.4f), ("Total", 1.4f)) { }
    }
}
