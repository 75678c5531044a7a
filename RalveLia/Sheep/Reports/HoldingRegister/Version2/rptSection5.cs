/*
 * Builds the off-movement register section for one holding as an ActiveReports section report with
 * unbound fields. When the report starts, it loads the movement rows for the configured date range
 * into a list and resets a cursor. DataInitialize declares the field names that the designer's
 * text boxes bind to. Each FetchData call copies the row at the cursor into those fields and
 * advances it, signalling end of data once the list runs out. The Tags setting chooses full,
 * truncated or placeholder tag text, and for the placeholder it greys the tag column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using RalveLia.Data;
using System.Data.Common;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Contacts;
using static RalveLia.Data.Settings;
using RalveLia.Data.Sheep;
using ValraLin.Data;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    public partial class rptSection5 : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Supplied at construction and read only at report start, for its HoldingId.
        /// </summary>
        private readonly Holding holding;
        /// <summary>
        /// Rows for the whole run; null until ReportStart fills it, then read by index in
        /// FetchData.
        /// </summary>
        private List<Line> lines;
        /// <summary>
        /// Index of the next row that FetchData will emit.
        /// </summary>
        private int record;

        public rptSection5(Holding holding)
        {
            InitializeComponent();
            this.holding = holding;
        }

        /// <summary>
        /// ActiveReports raises ReportStart before fetching data, so the list and the cursor are
        /// ready by the first FetchData call. Resetting record makes each run start from row zero.
        /// </summary>
        private void rptSection5_ReportStart(object sender, EventArgs e)
        {
            lines = Line.Load(holding.HoldingId, SheepReports.HoldingRegister.DateFrom, SheepReports.HoldingRegister.DateTo);

            // Mode 2 prints only a dash per row, so the tag column is shown in silver italic.
            if (SheepReports.HoldingRegister.Tags == 2)
            {
                txtTags.Font = new Font("Arial", 9.75f, FontStyle.Italic);
                txtTags.ForeColor = Color.Silver;
            }

            // Set the print name so that the printer is remembered from one report to another
            this.Document.Printer.PrinterName = string.Empty;
            record = 0;
        }

        private void rptSection5_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values on the detail text boxes, and FetchData
            // fills them under the same names.
            Fields.Add("Date");
            Fields.Add("Type");
            Fields.Add("Qty");
            Fields.Add("Tags");
            Fields.Add("MovedTo");
            Fields.Add("Haulier");
            Fields.Add("HaulierReg");
            Fields.Add("OwnUse");
        }

        /// <summary>
        /// EOF is assigned inside the condition. With three rows, calls at record 0, 1 and 2 fill a
        /// row each, and the fourth call sets EOF and returns. An empty list ends the data on the
        /// first call.
        /// </summary>
        private void rptSection5_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Set the EOF flag and exit if done
            if (eArgs.EOF = record >= lines.Count)
                return;

            var line = lines[record];
            Fields["Date"].Value = line.MovementDate.ToShortDateString();
            // The Type column is always printed blank.
            Fields["Type"].Value = string.Empty;
            Fields["Qty"].Value = line.Qty;
            // For event type 133 the location and contact lookups are skipped, and fixed text is
            // printed instead.
            Fields["MovedTo"].Value = line.EvntType == 133 ? "Missing" : Globals.Locations.FindHoldingNumberShortAddress(line.MovedTo);
            Fields["Haulier"].Value = line.EvntType == 133 ? "N/A" : Globals.Contacts.FindShortAddress(line.Haulier);
            Fields["HaulierReg"].Value = line.HaulierReg;
            Fields["OwnUse"].Value = line.OwnUse;

            // Any Tags value other than 0, 1 or 2 leaves the Tags field unassigned for this row.
            switch (SheepReports.HoldingRegister.Tags)
            {
                case 0:
                    Fields["Tags"].Value = TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString();
                    break;
                case 1:
                    // Cuts the tag string to TagsLength, marking the cut with an ellipsis.
                    Fields["Tags"].Value = TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString().Truncate(SheepReports.HoldingRegister.TagsLength, "…");
                    break;
                case 2:
                    Fields["Tags"].Value = "-";
                    break;
            }

            // Advancing only after a row is filled keeps the EOF test in step with the list.
            record++;
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private class Line
        {
            public string GroupId { get; private set; }
            public DateTime MovementDate { get; private set; }
            public int EvntType { get; private set; }
            public int Qty { get; private set; }
            public int MovedTo { get; private set; }
            public int Haulier { get; private set; }
            public string HaulierReg { get; private set; }
            public int TagStorage { get; private set; }
            public string OwnUse { get; private set; }

            /// <summary>
            /// Returns the outgoing movements (direction 1) dated within the inclusive range, with
            /// event type 100 excluded, ordered by movement date. Events that share every grouped
            /// column collapse into one row whose quantity is the sum of their Qty values.
            /// </summary>
            public static List<Line> Load(int holding, DateTime from, DateTime to)
            {
                var lines = new List<Line>();

                using (var cmd = Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                          "SELECT [SheepEvent].[EventType], [SheepEvent].[GroupId], [SheepEvent].[TagStorage], [SheepTransport].[MovementDate], SUM([SheepEvent].[Qty]) AS TotalQty, [SheepTransport].[MovedTo], [SheepTransport].[Haulier], [SheepTransport].[HaulierRegNo], [SheepEvent].[RegisterNote] "
                        + "FROM [SheepEvent] "
                        + "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId] "
                        + "WHERE [SheepEvent].[Holding] = @Holding AND [SheepTransport].[MovementDirection] = @MovementDirection AND [SheepTransport].[MovementDate] >= @From AND [SheepTransport].[MovementDate] <= @To "
                        + "AND [SheepEvent].[EventType] <> " + 100.ToString() + " "
                        + "GROUP BY [SheepEvent].[EventType], [SheepEvent].[GroupId], [SheepEvent].[TagStorage], [SheepTransport].[MovementDate], [SheepTransport].[MovedTo], [SheepTransport].[Haulier], [SheepTransport].[HaulierRegNo], [SheepEvent].[RegisterNote] "
                        + "ORDER BY [SheepTransport].[MovementDate] ASC";

                    cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
                    cmd.AddParameter("@MovementDirection", System.Data.DbType.Int32).Value = 1;
                    cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = to;

                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                        {
                            var line = new Line();
                            // Each column is cast directly, so a NULL value arriving as DBNull
                            // makes the cast throw.
                            line.GroupId = (string)reader["GroupId"];
                            line.MovementDate = (DateTime)reader["MovementDate"];
                            line.EvntType = (int)reader["EventType"];
                            // Convert is used because the SUM result can come back as a wider
                            // numeric type than int.
                            line.Qty = Convert.ToInt32(reader["TotalQty"]);
                            line.MovedTo = (int)reader["MovedTo"];
                            line.Haulier = (int)reader["Haulier"];
                            line.HaulierReg = (string)reader["HaulierRegNo"];
                            line.TagStorage = (int)reader["TagStorage"];
                            line.OwnUse = (string)reader["RegisterNote"];
                            lines.Add(line);
                        }
                }

                return lines;
            }
        }
    }
}
