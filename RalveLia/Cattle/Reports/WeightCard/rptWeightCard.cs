/*
 * Builds a printable weight card listing every recorded weighing for each animal passed to the
 * constructor. ReportStart loads each animal's weight events, turns them into rows with gains
 * since the previous weighing, sorts them, and applies the group, footer and page-break settings.
 * FetchData then hands out one row per call from that list until the cursor passes the end. The
 * groupHeader3 handlers read the current row's fields and the per-animal event lists to build the
 * animal footer subreport.
 */
namespace RalveLia.Cattle.Reports.WeightCard
{
    using System.Collections.Generic;
    using System.Linq;

    using RalveLia.Common;
    using RalveLia.Data;
    using RalveLia.Data.Cattle;
    using static RalveLia.Data.Settings;
    using RalveLia.Data.SettingsProvider.Reports;
    using CattleProvider = RalveLia.Data.SettingsProvider.Reports.CattleProvider;
    using Enums = RalveLia.Data.Cattle.Enums;
    using Images = RalveLia.Common.Images;

    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;

    using ValraLin;

    /// <summary>
    /// Summary description for rptWeightCard.
    /// </summary>
    public partial class rptWeightCard : SectionReport
    {
        #region Fields

        /// <summary>
        /// Animals supplied by the caller, in caller order; ReportStart walks them to build both
        /// the row list and the event lookup.
        /// </summary>
        private readonly List<Animal> animals;

        /// <summary>
        /// Flattened detail rows: one per weighing that falls in the period, or one placeholder row
        /// for an animal with no weights at all. An animal whose weights all fall outside the
        /// period contributes no row.
        /// </summary>
        private List<Line> lines;

        /// <summary>
        /// Read once at construction, so later changes to the stored settings do not affect this
        /// instance.
        /// </summary>
        private readonly CattleProvider.WeightCard settings;

        /// <summary>
        /// AnimalId to that animal's full event list, including weighings outside the period, or
        /// null when it has none. Dictionary.Add throws if the same AnimalId is passed twice.
        /// </summary>
        private Dictionary<int, List<Event>> groups;

        /// <summary>
        /// Cursor into lines for FetchData; reset to 0 at the end of ReportStart.
        /// </summary>
        private int record;

        #endregion

        #region Constructors and Destructors

        public rptWeightCard(List<Animal> animals)
        {
            this.InitializeComponent();
            this.animals = animals;
            this.settings = CattleReports.WeightCard;
        }

        #endregion

        #region Methods

        /// <summary>
        /// One detail row, holding both per-weighing values and the animal's running gain figures
        /// copied onto every row.
        /// </summary>
        private class Line
        {
            #region Public Properties

            public Animal Animal { get; set; }

            public string Age { get; set; } = string.Empty;

            public decimal Carcass { get; set; }

            /// <summary>
            /// Null on an animal's first weighing, where there is no earlier weight to compare.
            /// </summary>
            public System.Nullable<int> Days { get; set; }

            public System.Nullable<decimal> DlwgBetween { get; set; }

            public System.DateTime Date { get; set; } = ValraLin.Data.Constants.BLANK_DATE;

            public decimal Dlwg { get; set; }

            /// <summary>
            /// Weekly gain derived from the daily figure, e.g. Dlwg 1.20 gives 8.40.
            /// </summary>
            public decimal Wlwg => this.Dlwg * 7;

            /// <summary>
            /// -1 marks a placeholder row for an animal with no weights; FetchData blanks every
            /// weighing column for it.
            /// </summary>
            public int Event { get; set; } = -1;

            public decimal Value { get; set; }

            public decimal Weight { get; set; }

            public System.Nullable<decimal> WeightChange { get; set; }

            public decimal LastGain { get; set; }

            #endregion
        }

        private void groupHeader3_Format_Chart(object sender, System.EventArgs e)
        {
            // Looks up the current row's AnimalId in groups, so the chart footer sees every
            // weighing, not only those in the period. For a placeholder row it passes the stored
            // null and empty gain strings.
            this.subAnimal.Report = new rptWeightCardFooterA(this.groups[(int)this.Fields["AnimalId"].Value], this.Fields["Dlwg"].Value?.ToString(), this.Fields["Wlwg"].Value?.ToString(), this.Fields["LastGain"].Value?.ToString());
        }

        private void groupHeader3_Format_Gains(object sender, System.EventArgs e)
        {
            // Gains-only footer that needs just the three formatted gain values of the current
            // row.
            this.subAnimal.Report = new rptWeightCardFooterB(this.Fields["Dlwg"].Value?.ToString(), this.Fields["Wlwg"].Value?.ToString(), this.Fields["LastGain"].Value?.ToString());
        }

        /// <summary>
        /// These names must match the keys FetchData writes and the DataField values of the
        /// designer controls, e.g. groupHeader3 breaks on AnimalId.
        /// </summary>
        private void rptWeightCard_DataInitialize(object sender, System.EventArgs e)
        {
            this.Fields.Add("SireEartag");
            this.Fields.Add("SireMTag");
            this.Fields.Add("SireBreed");
            this.Fields.Add("SireName");

            this.Fields.Add("AnimalId");
            this.Fields.Add("Eartag");
            this.Fields.Add("MTag");
            this.Fields.Add("Breed");
            this.Fields.Add("BirthDate");
            this.Fields.Add("Name");
            this.Fields.Add("Date");
            this.Fields.Add("Event");
            this.Fields.Add("Age");
            this.Fields.Add("Weight");
            this.Fields.Add("WeightChange");

            this.Fields.Add("Days");
            this.Fields.Add("DlwgBetween");
            this.Fields.Add("Carcass");
            this.Fields.Add("Value");

            this.Fields.Add("Dlwg");
            this.Fields.Add("Wlwg");
            this.Fields.Add("LastGain");
        }

        private void rptWeightCard_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it together, so an empty row list ends the report
            // on the first call.
            if (eArgs.EOF = this.record >= this.lines.Count)
            {
                return;
            }

            Line line = this.lines[this.record];

            this.Fields["SireEartag"].Value = line.Animal.Sire;
            this.Fields["SireBreed"].Value = line.Animal.SireBreed;
            this.Fields["SireName"].Value = line.Animal.SireName;

            this.Fields["AnimalId"].Value = line.Animal.AnimalId;
            this.Fields["Eartag"].Value = line.Animal.Eartag;
            this.Fields["MTag"].Value = line.Animal.ManagementTag;
            this.Fields["Breed"].Value = line.Animal.Breed;
            this.Fields["BirthDate"].Value = line.Animal.DateOfBirth.ToString("dd/MM/yyyy");
            this.Fields["Name"].Value = line.Animal.FullPedigreeName;

            // Placeholder rows still fill the animal fields above, so the animal header prints
            // with an empty weighing line.
            if (line.Event == -1)
            {
                this.Fields["Date"].Value = string.Empty;
                this.Fields["Event"].Value = string.Empty;
                this.Fields["Age"].Value = string.Empty;
                this.Fields["Weight"].Value = string.Empty;
                this.Fields["WeightChange"].Value = string.Empty;
                this.Fields["Days"].Value = string.Empty;
                this.Fields["DlwgBetween"].Value = string.Empty;
                this.Fields["Carcass"].Value = string.Empty;
                this.Fields["Value"].Value = string.Empty;
                this.Fields["Dlwg"].Value = string.Empty;
                this.Fields["Wlwg"].Value = string.Empty;
                this.Fields["LastGain"].Value = string.Empty;
            }
            else
            {
                this.Fields["Date"].Value = line.Date.ToShortDateString();
                this.Fields["Event"].Value = Enums.EventType.ToString(line.Event);
                this.Fields["Age"].Value = line.Age;
                this.Fields["Weight"].Value = line.Weight.ToString("#,##0.00");
                // The three-section format signs the gain, e.g. 12.5 gives "+12.50", -3 gives
                // "-3.00" and 0 gives "0.00".
                this.Fields["WeightChange"].Value = line.WeightChange.HasValue
                    ? line.WeightChange.Value.ToString("+#,##0.00;-#,##0.00;0.00")
                    : string.Empty;

                // Passed as a nullable int rather than a string, so the first weighing shows
                // nothing.
                this.Fields["Days"].Value = line.Days;
                this.Fields["DlwgBetween"].Value = line.DlwgBetween.HasValue
                    ? line.DlwgBetween.Value.ToString("#,##0.00")
                    : string.Empty;
                this.Fields["Carcass"].Value = line.Carcass.ToString("#,##0.00");
                // "c" formats with the current culture's currency symbol and rules.
                this.Fields["Value"].Value = line.Value.ToString("c");

                this.Fields["Dlwg"].Value = line.Dlwg.ToString("#,##0.00");
                this.Fields["Wlwg"].Value = line.Wlwg.ToString("#,##0.00");
                this.Fields["LastGain"].Value = line.LastGain.ToString("#,##0.00");
            }

            // Advanced only after a row is written, so the EOF call leaves the cursor at Count.
            this.record++;
        }

        private void rptWeightCard_ReportStart(object sender, System.EventArgs e)
        {
            this.lines = new List<Line>();
            this.groups = new Dictionary<int, List<Event>>();
            foreach (Animal animal in this.animals)
            {
                List<Event> events = EventFactory.LoadAnimalWeights(animal.AnimalId);
                if (events.Count == 0)
                {
                    this.lines.Add(
                        new Line
                        {
                            Animal = animal,
                        });

                    this.groups.Add(animal.AnimalId, null);
                }
                else
                {
                    Event prevEvent = null;
                    // Ascending date order makes prevEvent the chronologically previous weighing.
                    foreach (Event item in events.OrderBy(item => item.EventDate))
                    {
                        // Without a period every weight is listed, otherwise only those inside the period.
                        if ((this.settings.Period == 0) || ((item.EventDate.Date >= this.settings.PeriodFrom) && (item.EventDate.Date <= this.settings.PeriodTo)))
                        {
                            Line line = new Line
                            {
                                Animal = item.Animal,
                                Date = item.EventDate,
                                Event = item.EventType,
                                Age = $"{item.AgeAtEventInMonths}m",
                                Weight = item.Weight,
                            };

                            if (prevEvent == null)
                            {
                                line.Days = null;
                                line.WeightChange = null;
                                line.DlwgBetween = null;
                            }
                            else
                            {
                                // TotalDays is truncated toward zero, e.g. 10.5 days shows as 10.
                                line.Days = (int)item.EventDate.Subtract(prevEvent.EventDate).TotalDays;
                                line.WeightChange = item.Weight - prevEvent.Weight;
                                // Equal timestamps give null rather than dividing by zero. The
                                // divisor is the untruncated day count, e.g. 300 kg then 345 kg
                                // thirty days later gives 45 / 30 = 1.50. Two places with
                                // AwayFromZero turns 1.005 into 1.01.
                                line.DlwgBetween = item.EventDate == prevEvent.EventDate
                                                       ? (decimal?)null
                                                       : System.Math.Round((item.Weight - prevEvent.Weight) / (decimal)item.EventDate.Subtract(prevEvent.EventDate).TotalDays, 2, System.MidpointRounding.AwayFromZero);
                            }

                            line.Carcass = item.EstimatedCarcass;
                            line.Value = item.EstimatedValue;
                            line.Dlwg = item.DailyLiveWeightGain;
                            line.LastGain = item.RecentDailyLiveWeightGain;

                            this.lines.Add(line);
                        }

                        // Updated even for weighings outside the period, so the first row inside
                        // the period is measured against the last weighing before it.
                        prevEvent = item;
                    }

                    // The full list is stored, not only the filtered rows, for the chart footer.
                    this.groups.Add(animal.AnimalId, events);
                }
            }

            // Sort lines by specified sort order
            switch (this.settings.SortOrder)
            {
                // Every sort ends with AnimalId then Date, keeping each animal's rows contiguous
                // and in date order, which the AnimalId group breaks rely on. Any other value
                // keeps load order.
                case 1:
                    this.lines = this.lines.OrderBy(item => item.Animal.Eartag).ThenBy(item => item.Animal.AnimalId).ThenBy(item => item.Date).ToList();
                    break;

                case 2:
                    this.lines = this.lines.OrderBy(item => item.Animal.EartagNumberNoCheckDigit).ThenBy(item => item.Animal.AnimalId).ThenBy(item => item.Date).ToList();
                    break;

                case 3:
                    this.lines = this.lines.OrderBy(item => item.Animal.ManagementTag).ThenBy(item => item.Animal.AnimalId).ThenBy(item => item.Date).ToList();
                    break;

                case 4:
                    this.lines = this.lines.OrderBy(item => item.Animal.DateOfBirth).ThenBy(item => item.Animal.AnimalId).ThenBy(item => item.Date).ToList();
                    break;


                case 5:
                    // Youngest animals first; ties are still broken by AnimalId and date.
                    this.lines = this.lines.OrderByDescending(item => item.Animal.DateOfBirth).ThenBy(item => item.Animal.AnimalId).ThenBy(item => item.Date).ToList();
                    break;
            }

            // Group by Sire (and set sorting on Group Header sections)
            if (this.settings.GroupBySire)
            {
                // The sire group breaks on the SireEartag field that FetchData fills from
                // Animal.Sire.
                this.groupHeader1.Visible = true;
                this.groupHeader1.DataField = "SireEartag";

                switch (this.settings.SireSortOrder)
                {
                    case 0:
                        // OrderBy is a stable sort, so the animal order chosen above survives
                        // within each sire.
                        this.lines = this.lines.OrderBy(item => item.Animal.Sire).ToList();
                        break;

                    case 1:
                        // Sorted on the sire tag with its check digit stripped, with ties broken
                        // by AnimalId.
                        this.lines = this.lines.OrderBy(item => ValraLin.Data.Eartag.Cattle.CheckDigit.StripCheckDigit(item.Animal.Sire, " ")).ThenBy(item => item.Animal.AnimalId).ToList();
                        break;

                    case 2:
                        // Sorted by sire name, with Sire as the tiebreak so animals of different
                        // sires that share a name are not interleaved under one SireEartag group.
                        this.lines = this.lines.OrderBy(item => item.Animal.SireName).ThenBy(item => item.Animal.Sire).ToList();
                        break;

                    default:
                        this.lines = this.lines.OrderBy(item => item.Animal.Sire).ToList();
                        break;
                }
            }
            else
            {
                // Clearing DataField stops the hidden header from splitting groups.
                this.groupHeader1.Visible = false;
                this.groupHeader1.DataField = string.Empty;
            }

            // Set section header to render either chart or gains table
            switch (this.settings.AnimalFooter)
            {
                case 1:
                    // The footer handler is attached here, so one kind of subreport applies to the
                    // whole run; any other value attaches none and subAnimal keeps no report.
                    this.groupHeader3.Format += this.groupHeader3_Format_Gains;
                    break;

                case 2:
                    this.groupHeader3.Format += this.groupHeader3_Format_Chart;
                    break;
            }

            // Set page break (animal or sire)
            switch (this.settings.PageBreak)
            {
                case 1:
                    // Value 1 starts a new page after each animal's group; value 2 starts one
                    // after each sire's group.
                    this.groupFooter2.NewPage = NewPage.After;
                    break;

                case 2:
                    this.groupFooter1.NewPage = NewPage.After;
                    break;
            }
            this.txtBusinessDetails.Text = RalveLia.Data.Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = Images.Software.ReportLogo;
            this.lblFooter.FormatString = Software.ReportFooter;
            this.Document.Printer.PrinterName = string.Empty;
            // Reset so FetchData starts at the first sorted row.
            this.record = 0;
        }

        #endregion
    }
}
