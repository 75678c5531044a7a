using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Sheep.Enums.Reports;
using ValraLin.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.ProfitReport
{
    /// <summary>
    /// Sheep bought and sold between the report's dates, for its flock, its holding or both as the
    /// format says, with the cost, the income and the difference.
    /// </summary>
    public class rptProfitReport : SectionReport
    {
        private List<(string Line, int Qty, decimal Value)> lines;
        private int record;

        public rptProfitReport()
        {
            ReportLayout.Columns(this, $"Profit Report {SheepReports.ProfitReport.DateFrom:dd/MM/yyyy} to {SheepReports.ProfitReport.DateTo:dd/MM/yyyy}",
                ("", "Line", 2F), ("Number of Sheep", "Qty", 1.5F), ("Value", "Value", 1.5F));
            ReportStart += (sender, e) =>
            {
                // The preview passes no connection getter, so the report opens its own for the totals.
                using (var connection = Connection.DbConnection)
                {
                connection.Open();
                var purchases = Total("SheepPurchase");
                var sales = Total("SheepSale");
                lines = new List<(string, int, decimal)> { ("Purchases", purchases.Qty, purchases.Value), ("Sales", sales.Qty, sales.Value), ("Profit", sales.Qty - purchases.Qty, sales.Value - purchases.Value) };
                }
                record = 0;
            };
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= lines.Count)
                    return;
                Fields["Line"].Value = lines[record].Line;
                Fields["Qty"].Value = lines[record].Qty;
                Fields["Value"].Value = lines[record].Value.ToString("N2");
                record++;
            };
        }

        private static (int Qty, decimal Value) Total(string table)
        {
            var settings = SheepReports.ProfitReport;
            using (var cmd = Connection.DbConnection.CreateCommand())
            {
                cmd.CommandText = "SELECT SUM([SheepEvent].[Qty]) AS TotalQty, SUM([" + table + "].[Price]) AS TotalPrice FROM [SheepEvent] "
                    + "INNER JOIN [" + table + "] ON [SheepEvent].[EventId] = [" + table + "].[fkEventId] "
                    + "WHERE [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To"
                    + (settings.Format != ProfitReportFormat.Farm ? " AND [SheepEvent].[FlockId] = @Flock" : "")
                    + (settings.Format != ProfitReportFormat.Flock ? " AND [SheepEvent].[Holding] = @Holding" : "");
                cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = settings.DateFrom;
                cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = settings.DateTo;
                cmd.AddParameter("@Flock", System.Data.DbType.Int32).Value = settings.Flock;
                cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = settings.Holding;
                using (var reader = cmd.ExecuteReader())
                {
                    // SUM over no rows gives NULL.
                    if (!reader.Read() || reader["TotalQty"] is DBNull)
                        return (0, 0M);
                    return (Convert.ToInt32(reader["TotalQty"]), Convert.ToDecimal(reader["TotalPrice"]));
                }
            }
        }
    }
}
