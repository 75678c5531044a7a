using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Sheep;
using ValraLin.Data;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    /// <summary>
    /// Movements on section of the holding register, the counterpart of section 5: one row per
    /// arrival batch, summed as section 5 sums departures.
    /// </summary>
    public class rptSection6 : SectionReport
    {
        private readonly Holding holding;
        private List<Line> lines;
        private int record;

        public rptSection6(Holding holding)
        {
            this.holding = holding;
            ReportLayout.Columns(this, "SECTION 6 - Movements On",
                ("Date of Movement", "Date", 0.9F), ("Number of Sheep", "Qty", 0.7F), ("Individual Identification Numbers", "Tags", 2.2F),
                ("Holding Moved From", "MovedFrom", 1.4F), ("Haulier", "Haulier", 1.2F), ("Vehicle Registration", "HaulierReg", 0.9F));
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
                Fields["Date"].Value = line.MovementDate.ToShortDateString();
                Fields["Qty"].Value = line.Qty;
                Fields["MovedFrom"].Value = Globals.Locations.FindHoldingNumberShortAddress(line.MovedFrom);
                Fields["Haulier"].Value = Globals.Contacts.FindContactName(line.Haulier);
                Fields["HaulierReg"].Value = line.HaulierReg;
                // Tags follow the register's tag setting, as in the other sections.
                switch (SheepReports.HoldingRegister.Tags)
                {
                    case 0:
                        Fields["Tags"].Value = TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString();
                        break;
                    case 1:
                        Fields["Tags"].Value = TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString().Truncate(SheepReports.HoldingRegister.TagsLength, "…");
                        break;
                    case 2:
                        Fields["Tags"].Value = "-";
                        break;
                }
                record++;
            };
        }

        private class Line
        {
            public string GroupId { get; private set; }
            public DateTime MovementDate { get; private set; }
            public int Qty { get; private set; }
            public int MovedFrom { get; private set; }
            public int Haulier { get; private set; }
            public string HaulierReg { get; private set; }
            public int TagStorage { get; private set; }

            public static List<Line> Load(int holding, DateTime from, DateTime to)
            {
                var lines = new List<Line>();
                using (var cmd = Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                          "SELECT [SheepEvent].[GroupId], [SheepEvent].[TagStorage], [SheepTransport].[MovementDate], SUM([SheepEvent].[Qty]) AS TotalQty, [SheepTransport].[MovedFrom], [SheepTransport].[Haulier], [SheepTransport].[HaulierRegNo] "
                        + "FROM [SheepEvent] "
                        + "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId] "
                        + "WHERE [SheepEvent].[Holding] = @Holding AND [SheepTransport].[MovementDirection] = @MovementDirection AND [SheepTransport].[MovementDate] >= @From AND [SheepTransport].[MovementDate] <= @To "
                        + "GROUP BY [SheepEvent].[GroupId], [SheepEvent].[TagStorage], [SheepTransport].[MovementDate], [SheepTransport].[MovedFrom], [SheepTransport].[Haulier], [SheepTransport].[HaulierRegNo] "
                        + "ORDER BY [SheepTransport].[MovementDate] ASC";
                    cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
                    cmd.AddParameter("@MovementDirection", System.Data.DbType.Int32).Value = 0;
                    cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = to;
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            lines.Add(new Line
                            {
                                GroupId = (string)reader["GroupId"],
                                MovementDate = (DateTime)reader["MovementDate"],
                                Qty = Convert.ToInt32(reader["TotalQty"]),
                                MovedFrom = (int)reader["MovedFrom"],
                                Haulier = (int)reader["Haulier"],
                                HaulierReg = (string)reader["HaulierRegNo"],
                                TagStorage = (int)reader["TagStorage"]
                            });
                }
                return lines;
            }
        }
    }
}
