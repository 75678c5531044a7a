using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    /// <summary>
    /// Replacement tags section of the holding register: each tag replacement in the date range
    /// with the tags taken off and the tags put on.
    /// </summary>
    public class rptSection7 : SectionReport
    {
        private readonly Holding holding;
        private List<Line> lines;
        private int record;

        public rptSection7(Holding holding)
        {
            this.holding = holding;
            ReportLayout.Columns(this, "SECTION 7 - Replacement Tags",
                ("Date of Replacement", "Date", 1F), ("Number of Sheep", "Qty", 0.8F), ("Original Identification", "Original", 2.7F), ("Replacement Identification", "Replacement", 2.7F));
            ReportStart += (sender, e) =>
            {
                lines = Line.Load(this.holding.HoldingId, SheepReports.HoldingRegister.DateFrom, SheepReports.HoldingRegister.DateTo);
                Document.Printer.PrinterName = string.Empty;
                record = 0;
            };
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= lines.Count)
                    return;
                var line = lines[record];
                Fields["Date"].Value = line.EventDate.ToShortDateString();
                Fields["Qty"].Value = line.Qty;
                Fields["Original"].Value = line.OriginalTags;
                Fields["Replacement"].Value = line.ReplacementTags;
                record++;
            };
        }

        private class Line
        {
            public DateTime EventDate { get; private set; }
            public int Qty { get; private set; }
            public string OriginalTags { get; private set; }
            public string ReplacementTags { get; private set; }

            public static List<Line> Load(int holding, DateTime from, DateTime to)
            {
                var lines = new List<Line>();
                using (var cmd = Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                          "SELECT [SheepEvent].[EventDate], [SheepEvent].[Qty], [SheepTagReplacement].[OriginalTags], [SheepTagReplacement].[ReplacementTags] "
                        + "FROM [SheepEvent] INNER JOIN [SheepTagReplacement] ON [SheepEvent].[EventId] = [SheepTagReplacement].[fkEventId] "
                        + "WHERE [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To "
                        + "ORDER BY [SheepEvent].[EventDate] ASC";
                    cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
                    cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = to;
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            lines.Add(new Line
                            {
                                EventDate = (DateTime)reader["EventDate"],
                                Qty = (int)reader["Qty"],
                                OriginalTags = (string)reader["OriginalTags"],
                                ReplacementTags = (string)reader["ReplacementTags"]
                            });
                }
                return lines;
            }
        }
    }
}
