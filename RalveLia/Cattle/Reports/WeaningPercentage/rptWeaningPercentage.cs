/*
 * Builds a weaning-percentage report over calves born on the farm in a date range. Each calf is
 * paired with its dam, and the calf's weaning weight is compared with the dam's weight taken near
 * the same date. ReportStart loads the calves into a list of Line rows, finds both weights and
 * sorts the list by the chosen grouping key. DataInitialize declares the bound field names, and
 * FetchData then hands out one Line per call through the record cursor until the list runs out.
 * GroupBy is read in both ReportStart and FetchData, so the sort key and the GroupId sent to the
 * group header must stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace RalveLia.Cattle.Reports.WeaningPercentage {
    public class rptWeaningPercentage : SectionReport {
        #region Private Variables

        /// <summary>
        /// Report options captured in the constructor: the From and To range, the WeaningDays
        /// offset, the CowDateTolerance in days and the GroupBy choice (1 to 6, with any other
        /// value meaning ungrouped).
        /// </summary>
        private readonly RalveLia.Data.SettingsProvider.Reports.CattleProvider.WeaningPercentage settings;

        /// <summary>
        /// Lookup lists for group and pen names. Each is loaded in ReportStart only for the GroupBy
        /// values that use it, and FetchData reads it only under those same values.
        /// </summary>
        private List<RalveLia.Data.Cattle.ManagementGroup> managementGroups;
        private List<RalveLia.Data.Cattle.ManagementPen> managementPens;

        /// <summary>
        /// Rows built once in ReportStart and read in order by FetchData. record is the index of
        /// the next row to hand out.
        /// </summary>
        private List<Line> lines;
        private int record;

        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// InitializeComponent runs first so the controls and the handler wiring exist before
        /// anything else touches them.
        /// </summary>
        public rptWeaningPercentage() {
            InitializeComponent();

            this.settings = RalveLia.Data.Settings.CattleReports.WeaningPercentageReport;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Runs before any data is fetched, so every row must be built and sorted here. FetchData
        /// only walks the finished list.
        /// </summary>
        private void rptWeaningReport_ReportStart(object sender, EventArgs e) {
            this.txtBusinessDetails.Text = RalveLia.Data.Globals.BusinessDetails.ReportFooter();
            this.txtDate.Text = String.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", settings.From, settings.To);
            this.picLogo.Image = RalveLia.Common.Images.Software.ReportLogo;
            this.lblFooter.FormatString = RalveLia.Data.Settings.Software.ReportFooter;

            this.Document.Printer.PrinterName = String.Empty;

            this.lines = new List<Line>();

            // Each calf produces exactly one Line whether or not a dam or any weight is found, so
            // every calf in the range appears in the report.
            foreach (var item in RalveLia.Data.Cattle.AnimalFactory.LoadCalvesBornOnFarmBetween(this.settings.From, this.settings.To)) {
                var line = new Line();
                // When item.Et is set, the EtSurrogateDam is loaded; otherwise the GeneticDam is
                // loaded. dam may be null, and each later use of Dam in this class guards against
                // that.
                var dam = RalveLia.Data.Cattle.AnimalFactory.Load(item.Et ? item.EtSurrogateDam : item.GeneticDam);

                line.Calf = item;
                line.Dam = dam;

                // With no recorded weaning date, the weight event returned for birth date plus
                // WeaningDays is used instead; with WeaningDays 200 the target is the 200th day
                // after birth. If no weight comes back, CalfWeight becomes -1 and the date stays
                // blank. FetchData turns that blank date into "No Weight" and a null percentage.
                if (item.WeaningDate == ValraLin.Data.Constants.BLANK_DATE) {
                    var weight = RalveLia.Data.Cattle.EventFactory.LoadAnimalWeightNearest(item.AnimalId, item.DateOfBirth.AddDays(this.settings.WeaningDays));

                    line.CalfWeight = weight?.Weight ?? -1;
                    line.CalfWeightDate = weight?.EventDate ?? ValraLin.Data.Constants.BLANK_DATE;
                } else {
                    // A recorded weaning date takes precedence, and its stored weight is used
                    // without any weight lookup.
                    line.CalfWeight = item.WeaningWeight;
                    line.CalfWeightDate = item.WeaningDate;
                }

                // The dam's weight is looked up only when there is a dam and the calf has a weight
                // date. The returned weight is kept only if its date lies within CowDateTolerance
                // days either side, inclusive. With tolerance 14 and a calf weighed on day 100,
                // dam weights dated day 86 to day 114 are accepted; otherwise CowWeightDate stays
                // blank.
                if (dam != null && line.CalfWeightDate != ValraLin.Data.Constants.BLANK_DATE) {
                    var weight = RalveLia.Data.Cattle.EventFactory.LoadAnimalWeightNearest(dam.AnimalId, line.CalfWeightDate);

                    if (weight != null && weight.EventDate >= line.CalfWeightDate.AddDays(-this.settings.CowDateTolerance) && weight.EventDate <= line.CalfWeightDate.AddDays(this.settings.CowDateTolerance)) {
                        line.CowWeight = weight.Weight;
                        line.CowWeightDate = weight.EventDate;
                    }
                }

                this.lines.Add(line);
            }

            // Sorts by the group key first so that rows of one group are contiguous. groupHeader1
            // breaks on every change of GroupId, so a list not sorted by that key would split a
            // group into several. Within a group, rows run by calf weight date. Missing dams sort
            // under -1 in cases 1 and 2 and under the empty string in case 5, matching the GroupId
            // that FetchData emits for them.
            switch (this.settings.GroupBy) {
                case 1:
                    this.txtGroupBy.Text = "Grouped By Cow Management Group";
                    this.lines = this.lines.OrderBy(item => item.Dam?.ManagementGroup ?? -1).ThenBy(item => item.CalfWeightDate).ToList();

                    this.managementGroups = RalveLia.Data.Globals.CattleManagementGroups;
                    break;

                case 2:
                    this.txtGroupBy.Text = "Grouped By Cow Management Pen";
                    this.lines = this.lines.OrderBy(item => item.Dam?.ManagementPen ?? -1).ThenBy(item => item.CalfWeightDate).ToList();

                    this.managementPens = RalveLia.Data.Globals.CattleManagementPens;
                    break;

                case 3:
                    this.txtGroupBy.Text = "Grouped By Calf Management Group";
                    this.lines = this.lines.OrderBy(item => item.Calf.ManagementGroup).ThenBy(item => item.CalfWeightDate).ToList();

                    this.managementGroups = RalveLia.Data.Globals.CattleManagementGroups;
                    break;

                case 4:
                    this.txtGroupBy.Text = "Grouped By Calf Management Pen";
                    this.lines = this.lines.OrderBy(item => item.Calf.ManagementPen).ThenBy(item => item.CalfWeightDate).ToList();

                    this.managementPens = RalveLia.Data.Globals.CattleManagementPens;
                    break;

                case 5:
                    this.txtGroupBy.Text = "Grouped By Cow Breed";
                    this.lines = this.lines.OrderBy(item => item.Dam?.Breed ?? String.Empty).ThenBy(item => item.CalfWeightDate).ToList();
                    break;

                case 6:
                    this.txtGroupBy.Text = "Grouped By Calf Breed";
                    this.lines = this.lines.OrderBy(item => item.Calf.Breed).ThenBy(item => item.CalfWeightDate).ToList();
                    break;

                default:
                    this.txtGroupBy.Text = String.Empty;
                    this.lines = this.lines.OrderBy(item => item.CalfWeightDate).ToList();
                    break;
            }

            // Resets the cursor so FetchData starts from the first row.
            this.record = 0;
        }

        /// <summary>
        /// Declares the unbound field names. Each must match a DataField used by the layout, such
        /// as GroupId on groupHeader1 and WeaningPercentage on the detail, group footer and report
        /// footer boxes.
        /// </summary>
        private void rptWeaningReport_DataInitialize(object sender, EventArgs e) {
            this.Fields.Add("GroupId");
            this.Fields.Add("Group");
            this.Fields.Add("CowEartag");
            this.Fields.Add("CowMTag");
            this.Fields.Add("CowBreed");
            this.Fields.Add("CowWeightDate");
            this.Fields.Add("CowWeight");
            this.Fields.Add("CalfEartag");
            this.Fields.Add("CalfMTag");
            this.Fields.Add("CalfSex");
            this.Fields.Add("CalfWeightDate");
            this.Fields.Add("CalfWeight");
            this.Fields.Add("WeaningPercentage");
        }

        /// <summary>
        /// Called once per row. Assigning EOF inside the condition both tells the engine there are
        /// no more rows and returns early, so an empty list produces no detail rows.
        /// </summary>
        private void rptWeaningReport_FetchData(object sender, FetchEventArgs eArgs) {
            if (eArgs.EOF = this.record >= this.lines.Count) return;

            var line = this.lines[this.record];

            // GroupId supplies the break key and Group supplies the caption shown in groupHeader1.
            // A name missing from the lookup list, or a row with no dam in the cow-based cases,
            // shows "(none)".
            switch (this.settings.GroupBy) {
                case 1:
                    this.Fields["GroupId"].Value = line.Dam?.ManagementGroup ?? -1;
                    this.Fields["Group"].Value = (line.Dam != null) ? (this.managementGroups.Find(item => item.ManagementGroupId == line.Dam.ManagementGroup)?.GroupName ?? "(none)") : "(none)";
                    break;

                case 2:
                    this.Fields["GroupId"].Value = line.Dam?.ManagementPen ?? -1;
                    this.Fields["Group"].Value = (line.Dam != null) ? (this.managementPens.Find(item => item.ManagementPenId == line.Dam.ManagementPen)?.PenName ?? "(none)") : "(none)";
                    break;

                case 3:
                    this.Fields["GroupId"].Value = line.Calf.ManagementGroup;
                    this.Fields["Group"].Value = this.managementGroups.Find(item => item.ManagementGroupId == line.Calf.ManagementGroup)?.GroupName ?? "(none)";
                    break;

                case 4:
                    this.Fields["GroupId"].Value = line.Calf.ManagementPen;
                    this.Fields["Group"].Value = this.managementPens.Find(item => item.ManagementPenId == line.Calf.ManagementPen)?.PenName ?? "(none)";
                    break;

                case 5:
                    this.Fields["GroupId"].Value = line.Dam?.Breed ?? String.Empty;
                    this.Fields["Group"].Value = line.Dam?.Breed ?? "(none)";
                    break;

                case 6:
                    this.Fields["GroupId"].Value = line.Calf.Breed;
                    this.Fields["Group"].Value = line.Calf.Breed;
                    break;

                default:
                    // With no grouping, the group header and footer are hidden so only detail rows
                    // and the report totals print.
                    this.groupHeader1.Visible = false;
                    this.groupFooter1.Visible = false;
                    this.lines = this.lines.OrderBy(item => item.CalfWeightDate).ToList();
                    break;
            }

            // A calf with no dam shows "No Dam" in the cow eartag column and blanks in the other
            // cow columns.
            this.Fields["CowEartag"].Value = line.Dam?.Eartag ?? "No Dam";
            this.Fields["CowMTag"].Value = line.Dam?.ManagementTag ?? String.Empty;
            this.Fields["CowBreed"].Value = line.Dam?.Breed ?? String.Empty;
            // A blank date shows "No Weight" in its date column and null in the matching weight
            // column. Weights are passed as strings already formatted with two decimals and
            // thousands separators.
            this.Fields["CowWeightDate"].Value = (line.CowWeightDate == ValraLin.Data.Constants.BLANK_DATE) ? "No Weight" : line.CowWeightDate.ToString("dd/MM/yyyy");
            this.Fields["CowWeight"].Value = (line.CowWeightDate == ValraLin.Data.Constants.BLANK_DATE) ? (object)null : line.CowWeight.ToString("#,##0.00");
            this.Fields["CalfEartag"].Value = line.Calf.Eartag;
            this.Fields["CalfMTag"].Value = line.Calf.ManagementTag;
            this.Fields["CalfSex"].Value = line.Calf.Sex;
            this.Fields["CalfWeightDate"].Value = (line.CalfWeightDate == ValraLin.Data.Constants.BLANK_DATE) ? "No Weight" : line.CalfWeightDate.ToString("dd/MM/yyyy");
            this.Fields["CalfWeight"].Value = (line.CalfWeightDate == ValraLin.Data.Constants.BLANK_DATE) ? (object)null : line.CalfWeight.ToString("#,##0.00");
            // The percentage is null unless both weight dates exist. A value such as 0.52 prints
            // as 52.0% through the box's 0.0% output format.
            this.Fields["WeaningPercentage"].Value = (line.CowWeightDate == ValraLin.Data.Constants.BLANK_DATE || line.CalfWeightDate == ValraLin.Data.Constants.BLANK_DATE) ? (decimal?)null : line.WeaningPercentage;

            // Advanced only after a row is filled, so the EOF test sees the next index on the
            // following call.
            this.record++;
        }
        #endregion Events

        #region Designer

        /// <summary>
        /// Layout controls. The page header holds the column titles split into Cow and Calf bands,
        /// and the detail holds one row. The group footer and report footer show averages of
        /// CowWeight, CalfWeight and WeaningPercentage.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line line42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line40;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line47;
        private GrapeCity.ActiveReports.SectionReportModel.Line line48;
        private GrapeCity.ActiveReports.SectionReportModel.Line line49;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33;
        private GrapeCity.ActiveReports.SectionReportModel.Line line50;
        private GrapeCity.ActiveReports.SectionReportModel.Line line51;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.Line line43;
        private GrapeCity.ActiveReports.SectionReportModel.Line line44;
        private GrapeCity.ActiveReports.SectionReportModel.Line line45;
        private GrapeCity.ActiveReports.SectionReportModel.Line line46;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line53;
        private GrapeCity.ActiveReports.SectionReportModel.Line line54;
        private GrapeCity.ActiveReports.SectionReportModel.Line line55;
        private GrapeCity.ActiveReports.SectionReportModel.Line line56;
        private GrapeCity.ActiveReports.SectionReportModel.Line line57;
        private GrapeCity.ActiveReports.SectionReportModel.Line line58;
        private GrapeCity.ActiveReports.SectionReportModel.Line line59;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGroupBy;

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every section and control and adds the sections in print order: report header,
        /// page header, group header, detail, group footer, page footer and report footer. It sets
        /// A4 portrait with its margins, and wires FetchData, ReportStart and DataInitialize to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line54 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line55 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line56 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line58 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line59 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtGroupBy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label26)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.label22)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.label23)).BeginInit();
            ((ISupportInitialize)(this.label25)).BeginInit();
            ((ISupportInitialize)(this.label11)).BeginInit();
            ((ISupportInitialize)(this.label13)).BeginInit();
            ((ISupportInitialize)(this.label20)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.label19)).BeginInit();
            ((ISupportInitialize)(this.label12)).BeginInit();
            ((ISupportInitialize)(this.label15)).BeginInit();
            ((ISupportInitialize)(this.label24)).BeginInit();
            ((ISupportInitialize)(this.textBox8)).BeginInit();
            ((ISupportInitialize)(this.textBox15)).BeginInit();
            ((ISupportInitialize)(this.textBox13)).BeginInit();
            ((ISupportInitialize)(this.textBox11)).BeginInit();
            ((ISupportInitialize)(this.textBox6)).BeginInit();
            ((ISupportInitialize)(this.textBox2)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.textBox4)).BeginInit();
            ((ISupportInitialize)(this.textBox5)).BeginInit();
            ((ISupportInitialize)(this.textBox7)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((ISupportInitialize)(this.lblFooter)).BeginInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.textBox10)).BeginInit();
            ((ISupportInitialize)(this.label31)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.txtDate)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.textBox20)).BeginInit();
            ((ISupportInitialize)(this.textBox17)).BeginInit();
            ((ISupportInitialize)(this.textBox18)).BeginInit();
            ((ISupportInitialize)(this.textBox19)).BeginInit();
            ((ISupportInitialize)(this.textBox9)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.textBox21)).BeginInit();
            ((ISupportInitialize)(this.textBox12)).BeginInit();
            ((ISupportInitialize)(this.textBox14)).BeginInit();
            ((ISupportInitialize)(this.textBox16)).BeginInit();
            ((ISupportInitialize)(this.txtGroupBy)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label3, this.label26, this.label9, this.label22, this.label8, this.label23, this.label25, this.label11,
                this.label13, this.label20, this.label10, this.label19, this.line3, this.label12, this.line4, this.label15,
                this.line1, this.line2, this.line5, this.line6, this.line8, this.line7, this.line19, this.label24,
                this.line32, this.line33, this.line23, this.line24, this.line50, this.line51, this.line9});
            this.pageHeader.Height = 0.5104166F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label3
            // 
            this.label3.Height = 0.5F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.06299996F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: #EAF1DD";
            this.label3.Text = "";
            this.label3.Top = 0F;
            this.label3.Width = 3.375F;
            // 
            // label26
            // 
            this.label26.Height = 0.2500001F;
            this.label26.HyperLink = null;
            this.label26.Left = 2.125F;
            this.label26.Name = "label26";
            this.label26.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label26.Text = "Date";
            this.label26.Top = 0.2500001F;
            this.label26.Width = 0.7500005F;
            // 
            // label9
            // 
            this.label9.Height = 0.2500001F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.75F;
            this.label9.Name = "label9";
            this.label9.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label9.Text = "Weaning %";
            this.label9.Top = 0.2500001F;
            this.label9.Width = 0.7500002F;
            // 
            // label22
            // 
            this.label22.Height = 0.5F;
            this.label22.HyperLink = null;
            this.label22.Left = 3.438F;
            this.label22.Name = "label22";
            this.label22.Style = "background-color: #E1E1FF";
            this.label22.Text = "";
            this.label22.Top = 0F;
            this.label22.Width = 3.187F;
            // 
            // label8
            // 
            this.label8.Height = 0.2500001F;
            this.label8.HyperLink = null;
            this.label8.Left = 6.063F;
            this.label8.Name = "label8";
            this.label8.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label8.Text = "Weight";
            this.label8.Top = 0.2500001F;
            this.label8.Width = 0.5630002F;
            // 
            // label23
            // 
            this.label23.Height = 0.2500001F;
            this.label23.HyperLink = null;
            this.label23.Left = 5.313F;
            this.label23.Name = "label23";
            this.label23.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label23.Text = "Date";
            this.label23.Top = 0.2500001F;
            this.label23.Width = 0.75F;
            // 
            // label25
            // 
            this.label25.Height = 0.25F;
            this.label25.HyperLink = null;
            this.label25.Left = 4.625F;
            this.label25.Name = "label25";
            this.label25.Style = "color: Black; font-size: 9pt; vertical-align: middle";
            this.label25.Text = "MTag";
            this.label25.Top = 0.2500001F;
            this.label25.Width = 0.4380001F;
            // 
            // label11
            // 
            this.label11.Height = 0.25F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.25F;
            this.label11.Name = "label11";
            this.label11.Style = "color: Black; font-size: 9pt; vertical-align: middle";
            this.label11.Text = "MTag";
            this.label11.Top = 0.2500001F;
            this.label11.Width = 0.4380001F;
            // 
            // label13
            // 
            this.label13.Height = 0.2500001F;
            this.label13.HyperLink = null;
            this.label13.Left = 1.688F;
            this.label13.Name = "label13";
            this.label13.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label13.Text = "Breed";
            this.label13.Top = 0.2500001F;
            this.label13.Width = 0.4380002F;
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 3.688F;
            this.label20.Name = "label20";
            this.label20.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label20.Text = "Calf";
            this.label20.Top = 0F;
            this.label20.Width = 2.687F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.375F;
            this.label10.Name = "label10";
            this.label10.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label10.Text = "Cow";
            this.label10.Top = 0F;
            this.label10.Width = 2.688F;
            // 
            // label19
            // 
            this.label19.Height = 0.2500001F;
            this.label19.HyperLink = null;
            this.label19.Left = 2.875F;
            this.label19.Name = "label19";
            this.label19.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label19.Text = "Weight";
            this.label19.Top = 0.2500001F;
            this.label19.Width = 0.5630002F;
            // 
            // line3
            // 
            this.line3.Height = 0.25F;
            this.line3.Left = 1.688F;
            this.line3.LineColor = Color.Gray;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2500001F;
            this.line3.Width = 0F;
            this.line3.X1 = 1.688F;
            this.line3.X2 = 1.688F;
            this.line3.Y1 = 0.2500001F;
            this.line3.Y2 = 0.5000001F;
            // 
            // label12
            // 
            this.label12.Height = 0.25F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.125F;
            this.label12.Name = "label12";
            this.label12.Style = "color: Black; font-size: 9pt; vertical-align: middle";
            this.label12.Text = "Eartag";
            this.label12.Top = 0.2500001F;
            this.label12.Width = 0.625F;
            // 
            // line4
            // 
            this.line4.Height = 0.25F;
            this.line4.Left = 2.125F;
            this.line4.LineColor = Color.Gray;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2500001F;
            this.line4.Width = 0F;
            this.line4.X1 = 2.125F;
            this.line4.X2 = 2.125F;
            this.line4.Y1 = 0.2500001F;
            this.line4.Y2 = 0.5000001F;
            // 
            // label15
            // 
            this.label15.Height = 0.2500001F;
            this.label15.HyperLink = null;
            this.label15.Left = 5.063F;
            this.label15.Name = "label15";
            this.label15.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label15.Text = "Sex";
            this.label15.Top = 0.2500001F;
            this.label15.Width = 0.2500005F;
            // 
            // line1
            // 
            this.line1.Height = 0.5000001F;
            this.line1.Left = 3.438F;
            this.line1.LineColor = Color.Gray;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 3.438F;
            this.line1.X2 = 3.438F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.5000001F;
            // 
            // line2
            // 
            this.line2.Height = 0.25F;
            this.line2.Left = 1.188F;
            this.line2.LineColor = Color.Gray;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.2500001F;
            this.line2.Width = 0F;
            this.line2.X1 = 1.188F;
            this.line2.X2 = 1.188F;
            this.line2.Y1 = 0.2500001F;
            this.line2.Y2 = 0.5000001F;
            // 
            // line5
            // 
            this.line5.Height = 0.25F;
            this.line5.Left = 6.063F;
            this.line5.LineColor = Color.Gray;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.2500001F;
            this.line5.Width = 0F;
            this.line5.X1 = 6.063F;
            this.line5.X2 = 6.063F;
            this.line5.Y1 = 0.2500001F;
            this.line5.Y2 = 0.5000001F;
            // 
            // line6
            // 
            this.line6.Height = 0.25F;
            this.line6.Left = 6.063F;
            this.line6.LineColor = Color.Gray;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.2500001F;
            this.line6.Width = 0F;
            this.line6.X1 = 6.063F;
            this.line6.X2 = 6.063F;
            this.line6.Y1 = 0.2500001F;
            this.line6.Y2 = 0.5000001F;
            // 
            // line8
            // 
            this.line8.Height = 0.5000001F;
            this.line8.Left = 7.5F;
            this.line8.LineColor = Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 7.5F;
            this.line8.X2 = 7.5F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.5000001F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.06299996F;
            this.line7.LineColor = Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 7.437F;
            this.line7.X1 = 0.06299996F;
            this.line7.X2 = 7.5F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0F;
            // 
            // line19
            // 
            this.line19.Height = 0.25F;
            this.line19.Left = 5.063F;
            this.line19.LineColor = Color.FromArgb(128, 128, 128);
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0.2500001F;
            this.line19.Width = 0F;
            this.line19.X1 = 5.063F;
            this.line19.X2 = 5.063F;
            this.line19.Y1 = 0.2500001F;
            this.line19.Y2 = 0.5000001F;
            // 
            // label24
            // 
            this.label24.Height = 0.25F;
            this.label24.HyperLink = null;
            this.label24.Left = 3.5F;
            this.label24.Name = "label24";
            this.label24.Style = "color: Black; font-size: 9pt; vertical-align: middle";
            this.label24.Text = "Eartag";
            this.label24.Top = 0.2500001F;
            this.label24.Width = 0.625F;
            // 
            // line32
            // 
            this.line32.Height = 0.25F;
            this.line32.Left = 5.313F;
            this.line32.LineColor = Color.FromArgb(128, 128, 128);
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0.2500001F;
            this.line32.Width = 0F;
            this.line32.X1 = 5.313F;
            this.line32.X2 = 5.313F;
            this.line32.Y1 = 0.2500001F;
            this.line32.Y2 = 0.5000001F;
            // 
            // line33
            // 
            this.line33.Height = 0.25F;
            this.line33.Left = 4.563F;
            this.line33.LineColor = Color.FromArgb(128, 128, 128);
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0.2500001F;
            this.line33.Width = 0F;
            this.line33.X1 = 4.563F;
            this.line33.X2 = 4.563F;
            this.line33.Y1 = 0.2500001F;
            this.line33.Y2 = 0.5000001F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0.06299996F;
            this.line23.LineColor = Color.FromArgb(128, 128, 128);
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0.2500001F;
            this.line23.Width = 7.437F;
            this.line23.X1 = 0.06299996F;
            this.line23.X2 = 7.5F;
            this.line23.Y1 = 0.2500001F;
            this.line23.Y2 = 0.2500001F;
            // 
            // line24
            // 
            this.line24.Height = 0F;
            this.line24.Left = 0.06299996F;
            this.line24.LineColor = Color.FromArgb(128, 128, 128);
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.5000001F;
            this.line24.Width = 7.437F;
            this.line24.X1 = 0.06299996F;
            this.line24.X2 = 7.5F;
            this.line24.Y1 = 0.5000001F;
            this.line24.Y2 = 0.5000001F;
            // 
            // line50
            // 
            this.line50.Height = 0.25F;
            this.line50.Left = 2.875F;
            this.line50.LineColor = Color.FromArgb(128, 128, 128);
            this.line50.LineWeight = 1F;
            this.line50.Name = "line50";
            this.line50.Top = 0.2500001F;
            this.line50.Width = 0F;
            this.line50.X1 = 2.875F;
            this.line50.X2 = 2.875F;
            this.line50.Y1 = 0.2500001F;
            this.line50.Y2 = 0.5000001F;
            // 
            // line51
            // 
            this.line51.Height = 0.5000001F;
            this.line51.Left = 6.625F;
            this.line51.LineColor = Color.FromArgb(128, 128, 128);
            this.line51.LineWeight = 1F;
            this.line51.Name = "line51";
            this.line51.Top = 0F;
            this.line51.Width = 0F;
            this.line51.X1 = 6.625F;
            this.line51.X2 = 6.625F;
            this.line51.Y1 = 0F;
            this.line51.Y2 = 0.5000001F;
            // 
            // line9
            // 
            this.line9.Height = 0.501F;
            this.line9.Left = 0.062F;
            this.line9.LineColor = Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 0.062F;
            this.line9.X2 = 0.062F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.501F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.textBox8, this.textBox15, this.textBox13, this.textBox11, this.textBox6, this.textBox2, this.textBox3, this.textBox4,
                this.textBox5, this.textBox7, this.textBox1, this.line16, this.line12, this.line13, this.line14, this.line15,
                this.line17, this.line18, this.line20, this.line25, this.line40, this.line47, this.line48, this.line49});
            this.detail.Height = 0.1984161F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox8
            // 
            this.textBox8.DataField = "WeaningPercentage";
            this.textBox8.Height = 0.187F;
            this.textBox8.Left = 6.625F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "0.0%";
            this.textBox8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox8.ShrinkToFit = true;
            this.textBox8.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox8.Text = "M";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.875F;
            // 
            // textBox15
            // 
            this.textBox15.DataField = "CowWeightDate";
            this.textBox15.Height = 0.187F;
            this.textBox15.Left = 2.125001F;
            this.textBox15.Name = "textBox15";
            this.textBox15.ShrinkToFit = true;
            this.textBox15.Style = "font-size: 9pt; text-align: center; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox15.Text = "88/88/8888";
            this.textBox15.Top = 0F;
            this.textBox15.Width = 0.75F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "CalfWeight";
            this.textBox13.Height = 0.187F;
            this.textBox13.Left = 6.063001F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox13.ShrinkToFit = true;
            this.textBox13.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox13.Text = "M";
            this.textBox13.Top = 0F;
            this.textBox13.Width = 0.5630001F;
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.DataField = "CalfMTag";
            this.textBox11.Height = 0.1870001F;
            this.textBox11.Left = 4.563001F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox11.ShrinkToFit = true;
            this.textBox11.Style = "font-size: 9pt; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox11.Text = "M";
            this.textBox11.Top = 0F;
            this.textBox11.Width = 0.5F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "CalfEartag";
            this.textBox6.Height = 0.187F;
            this.textBox6.Left = 3.438001F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox6.ShrinkToFit = true;
            this.textBox6.Style = "font-size: 9pt; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox6.Text = "UK000000888888";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 1.125F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "CalfWeightDate";
            this.textBox2.Height = 0.187F;
            this.textBox2.Left = 5.313001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.ShrinkToFit = true;
            this.textBox2.Style = "font-size: 9pt; text-align: center; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox2.Text = "88/88/8888";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.7500001F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "CalfSex";
            this.textBox3.Height = 0.187F;
            this.textBox3.Left = 5.063001F;
            this.textBox3.Name = "textBox3";
            this.textBox3.ShrinkToFit = true;
            this.textBox3.Style = "font-size: 9pt; text-align: center; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox3.Text = "M";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.2500007F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "CowEartag";
            this.textBox4.Height = 0.187F;
            this.textBox4.Left = 0.06300068F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox4.ShrinkToFit = true;
            this.textBox4.Style = "font-size: 9pt; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox4.Text = "UK000000888888";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 1.125F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "CowMTag";
            this.textBox5.Height = 0.1870001F;
            this.textBox5.Left = 1.188001F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox5.ShrinkToFit = true;
            this.textBox5.Style = "font-size: 9pt; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox5.Text = "M";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.5F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "CowWeight";
            this.textBox7.Height = 0.187F;
            this.textBox7.Left = 2.875001F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox7.ShrinkToFit = true;
            this.textBox7.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox7.Text = "M";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.5630001F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "CowBreed";
            this.textBox1.Height = 0.187F;
            this.textBox1.Left = 1.688001F;
            this.textBox1.Name = "textBox1";
            this.textBox1.ShrinkToFit = true;
            this.textBox1.Style = "font-size: 9pt; text-align: center; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox1.Text = "LIMX";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.4379999F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.1879998F;
            this.line16.Left = 0.062F;
            this.line16.LineColor = Color.Gray;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 0.062F;
            this.line16.X2 = 0.062F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.1879998F;
            // 
            // line12
            // 
            this.line12.AnchorBottom = true;
            this.line12.Height = 0.1879998F;
            this.line12.Left = 1.188001F;
            this.line12.LineColor = Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 1.188001F;
            this.line12.X2 = 1.188001F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.1879998F;
            // 
            // line13
            // 
            this.line13.AnchorBottom = true;
            this.line13.Height = 0.1879998F;
            this.line13.Left = 1.688001F;
            this.line13.LineColor = Color.Gray;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 1.688001F;
            this.line13.X2 = 1.688001F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.1879998F;
            // 
            // line14
            // 
            this.line14.AnchorBottom = true;
            this.line14.Height = 0.1879998F;
            this.line14.Left = 2.125001F;
            this.line14.LineColor = Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 2.125001F;
            this.line14.X2 = 2.125001F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.1879998F;
            // 
            // line15
            // 
            this.line15.AnchorBottom = true;
            this.line15.Height = 0.1879998F;
            this.line15.Left = 3.438001F;
            this.line15.LineColor = Color.Gray;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 0F;
            this.line15.X1 = 3.438001F;
            this.line15.X2 = 3.438001F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 0.1879998F;
            // 
            // line17
            // 
            this.line17.AnchorBottom = true;
            this.line17.Height = 0.1879998F;
            this.line17.Left = 5.063001F;
            this.line17.LineColor = Color.Gray;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0F;
            this.line17.X1 = 5.063001F;
            this.line17.X2 = 5.063001F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 0.1879998F;
            // 
            // line18
            // 
            this.line18.AnchorBottom = true;
            this.line18.Height = 0.1879998F;
            this.line18.Left = 6.063001F;
            this.line18.LineColor = Color.Gray;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 0F;
            this.line18.X1 = 6.063001F;
            this.line18.X2 = 6.063001F;
            this.line18.Y1 = 0F;
            this.line18.Y2 = 0.1879998F;
            // 
            // line20
            // 
            this.line20.AnchorBottom = true;
            this.line20.Height = 0.1879998F;
            this.line20.Left = 7.5F;
            this.line20.LineColor = Color.Gray;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0F;
            this.line20.Width = 0F;
            this.line20.X1 = 7.5F;
            this.line20.X2 = 7.5F;
            this.line20.Y1 = 0F;
            this.line20.Y2 = 0.1879998F;
            // 
            // line25
            // 
            this.line25.Height = 0F;
            this.line25.Left = 0.06300068F;
            this.line25.LineColor = Color.Gray;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0.187F;
            this.line25.Width = 7.436999F;
            this.line25.X1 = 0.06300068F;
            this.line25.X2 = 7.5F;
            this.line25.Y1 = 0.187F;
            this.line25.Y2 = 0.187F;
            // 
            // line40
            // 
            this.line40.AnchorBottom = true;
            this.line40.Height = 0.1879998F;
            this.line40.Left = 6.625F;
            this.line40.LineColor = Color.FromArgb(128, 128, 128);
            this.line40.LineWeight = 1F;
            this.line40.Name = "line40";
            this.line40.Top = 0F;
            this.line40.Width = 0F;
            this.line40.X1 = 6.625F;
            this.line40.X2 = 6.625F;
            this.line40.Y1 = 0F;
            this.line40.Y2 = 0.1879998F;
            // 
            // line47
            // 
            this.line47.AnchorBottom = true;
            this.line47.Height = 0.1879998F;
            this.line47.Left = 5.313001F;
            this.line47.LineColor = Color.FromArgb(128, 128, 128);
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 0F;
            this.line47.Width = 0F;
            this.line47.X1 = 5.313001F;
            this.line47.X2 = 5.313001F;
            this.line47.Y1 = 0F;
            this.line47.Y2 = 0.1879998F;
            // 
            // line48
            // 
            this.line48.AnchorBottom = true;
            this.line48.Height = 0.1879998F;
            this.line48.Left = 4.563001F;
            this.line48.LineColor = Color.FromArgb(128, 128, 128);
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 0F;
            this.line48.Width = 0F;
            this.line48.X1 = 4.563001F;
            this.line48.X2 = 4.563001F;
            this.line48.Y1 = 0F;
            this.line48.Y2 = 0.1879998F;
            // 
            // line49
            // 
            this.line49.AnchorBottom = true;
            this.line49.Height = 0.1879998F;
            this.line49.Left = 2.875001F;
            this.line49.LineColor = Color.FromArgb(128, 128, 128);
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 0F;
            this.line49.Width = 0F;
            this.line49.X1 = 2.875001F;
            this.line49.X2 = 2.875001F;
            this.line49.Y1 = 0F;
            this.line49.Y2 = 0.1879998F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.lblPageNumbers, this.lblFooter, this.txtBusinessDetails, this.txtGroupBy});
            this.pageFooter.Height = 0.7083334F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.5F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.437F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 9.536743E-07F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.438F;
            this.lblFooter.Width = 6.5F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 9.536743E-07F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0.25F;
            this.txtBusinessDetails.Width = 7.438F;
            // 
            // shape1
            // 
            this.shape1.BackColor = Color.FromArgb(224, 224, 224);
            this.shape1.Height = 0.25F;
            this.shape1.Left = 0.06299999F;
            this.shape1.LineColor = Color.FromArgb(224, 224, 224);
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 0.375F;
            this.shape1.Width = 7.437F;
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.06299999F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.437F;
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.DataField = "GroupTitle";
            this.textBox10.Height = 0.312F;
            this.textBox10.Left = 0.125F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.textBox10.Text = "Weaning Percentage";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 5.188001F;
            // 
            // line34
            // 
            this.line34.Height = 0.3129999F;
            this.line34.Left = 0.062F;
            this.line34.LineColor = Color.Gray;
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0F;
            this.line34.Width = 0F;
            this.line34.X1 = 0.062F;
            this.line34.X2 = 0.062F;
            this.line34.Y1 = 0F;
            this.line34.Y2 = 0.3129999F;
            // 
            // line38
            // 
            this.line38.Height = 0.3129999F;
            this.line38.Left = 7.5F;
            this.line38.LineColor = Color.Gray;
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.5F;
            this.line38.X2 = 7.5F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.3129999F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 5.313F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.ralvelia.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.687001F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7.064F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.3749989F;
            // 
            // line36
            // 
            this.line36.Height = 0F;
            this.line36.Left = 0.06299999F;
            this.line36.LineColor = Color.Gray;
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.312F;
            this.line36.Width = 7.437F;
            this.line36.X1 = 0.06299999F;
            this.line36.X2 = 7.5F;
            this.line36.Y1 = 0.312F;
            this.line36.Y2 = 0.312F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.06299999F;
            this.line35.LineColor = Color.Gray;
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.438F;
            this.line35.X1 = 0.06299999F;
            this.line35.X2 = 7.501F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // txtDate
            // 
            this.txtDate.DataField = "DamBirthDate";
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 0.126F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.txtDate.Text = "textBox1";
            this.txtDate.Top = 0.625F;
            this.txtDate.Width = 7.312001F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.126F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label4.Text = "Calves Born Between";
            this.label4.Top = 0.375F;
            this.label4.Width = 7.312001F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 0.06299999F;
            this.line37.LineColor = Color.FromArgb(128, 128, 128);
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.3750001F;
            this.line37.Width = 7.437F;
            this.line37.X1 = 0.06299999F;
            this.line37.X2 = 7.5F;
            this.line37.Y1 = 0.3750001F;
            this.line37.Y2 = 0.3750001F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0.06299999F;
            this.line39.LineColor = Color.FromArgb(128, 128, 128);
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.6250001F;
            this.line39.Width = 7.437F;
            this.line39.X1 = 0.06299999F;
            this.line39.X2 = 7.5F;
            this.line39.Y1 = 0.6250001F;
            this.line39.Y2 = 0.6250001F;
            // 
            // line41
            // 
            this.line41.Height = 0.501F;
            this.line41.Left = 7.5F;
            this.line41.LineColor = Color.FromArgb(128, 128, 128);
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.375F;
            this.line41.Width = 0F;
            this.line41.X1 = 7.5F;
            this.line41.X2 = 7.5F;
            this.line41.Y1 = 0.375F;
            this.line41.Y2 = 0.876F;
            // 
            // line42
            // 
            this.line42.Height = 0F;
            this.line42.Left = 0.06299999F;
            this.line42.LineColor = Color.FromArgb(128, 128, 128);
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.8750001F;
            this.line42.Width = 7.437F;
            this.line42.X1 = 0.06299999F;
            this.line42.X2 = 7.5F;
            this.line42.Y1 = 0.8750001F;
            this.line42.Y2 = 0.8750001F;
            // 
            // line21
            // 
            this.line21.Height = 0.5009999F;
            this.line21.Left = 0.062F;
            this.line21.LineColor = Color.FromArgb(128, 128, 128);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.375F;
            this.line21.Width = 0F;
            this.line21.X1 = 0.062F;
            this.line21.X2 = 0.062F;
            this.line21.Y1 = 0.375F;
            this.line21.Y2 = 0.8759999F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.shape1, this.label14, this.textBox10, this.line38, this.label31, this.picLogo, this.line36, this.line35,
                this.txtDate, this.label4, this.line37, this.line39, this.line41, this.line42, this.line34, this.line21});
            this.reportHeader1.Height = 0.9479167F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label2, this.textBox20, this.textBox17, this.textBox18, this.textBox19, this.line53, this.line54, this.line55,
                this.line56, this.line57, this.line58, this.line59});
            this.reportFooter1.Height = 0.1949442F;
            this.reportFooter1.KeepTogether = true;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label2
            // 
            this.label2.Height = 0.187F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.062F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #EBEBEB";
            this.label2.Text = "";
            this.label2.Top = 0F;
            this.label2.Width = 7.438F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.187F;
            this.textBox20.Left = 0.125F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox20.Style = "color: DimGray; font-size: 9pt; text-align: left";
            this.textBox20.Text = "Report Average";
            this.textBox20.Top = 0F;
            this.textBox20.Width = 1.875F;
            // 
            // textBox17
            // 
            this.textBox17.DataField = "WeaningPercentage";
            this.textBox17.Height = 0.187F;
            this.textBox17.Left = 6.625F;
            this.textBox17.Name = "textBox17";
            this.textBox17.OutputFormat = "0.0%";
            this.textBox17.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox17.ShrinkToFit = true;
            this.textBox17.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox17.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox17.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox17.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox17.Text = "M";
            this.textBox17.Top = 0F;
            this.textBox17.Width = 0.875F;
            // 
            // textBox18
            // 
            this.textBox18.DataField = "CalfWeight";
            this.textBox18.Height = 0.187F;
            this.textBox18.Left = 6.062F;
            this.textBox18.Name = "textBox18";
            this.textBox18.OutputFormat = "#,#00.00";
            this.textBox18.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox18.ShrinkToFit = true;
            this.textBox18.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox18.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox18.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox18.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox18.Text = "M";
            this.textBox18.Top = 0F;
            this.textBox18.Width = 0.5630002F;
            // 
            // textBox19
            // 
            this.textBox19.DataField = "CowWeight";
            this.textBox19.Height = 0.187F;
            this.textBox19.Left = 2.875F;
            this.textBox19.Name = "textBox19";
            this.textBox19.OutputFormat = "#,#00.00";
            this.textBox19.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox19.ShrinkToFit = true;
            this.textBox19.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox19.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox19.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox19.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox19.Text = "M";
            this.textBox19.Top = 0F;
            this.textBox19.Width = 0.5630002F;
            // 
            // line53
            // 
            this.line53.Height = 0F;
            this.line53.Left = 0.06199997F;
            this.line53.LineColor = Color.FromArgb(128, 128, 128);
            this.line53.LineWeight = 1F;
            this.line53.Name = "line53";
            this.line53.Top = 0.187F;
            this.line53.Width = 7.437F;
            this.line53.X1 = 0.06199997F;
            this.line53.X2 = 7.499F;
            this.line53.Y1 = 0.187F;
            this.line53.Y2 = 0.187F;
            // 
            // line54
            // 
            this.line54.AnchorBottom = true;
            this.line54.Height = 0.1879998F;
            this.line54.Left = 6.062F;
            this.line54.LineColor = Color.FromArgb(128, 128, 128);
            this.line54.LineWeight = 1F;
            this.line54.Name = "line54";
            this.line54.Top = 0F;
            this.line54.Width = 0F;
            this.line54.X1 = 6.062F;
            this.line54.X2 = 6.062F;
            this.line54.Y1 = 0F;
            this.line54.Y2 = 0.1879998F;
            // 
            // line55
            // 
            this.line55.AnchorBottom = true;
            this.line55.Height = 0.1879998F;
            this.line55.Left = 6.625F;
            this.line55.LineColor = Color.FromArgb(128, 128, 128);
            this.line55.LineWeight = 1F;
            this.line55.Name = "line55";
            this.line55.Top = 0F;
            this.line55.Width = 0F;
            this.line55.X1 = 6.625F;
            this.line55.X2 = 6.625F;
            this.line55.Y1 = 0F;
            this.line55.Y2 = 0.1879998F;
            // 
            // line56
            // 
            this.line56.AnchorBottom = true;
            this.line56.Height = 0.1879998F;
            this.line56.Left = 7.5F;
            this.line56.LineColor = Color.FromArgb(128, 128, 128);
            this.line56.LineWeight = 1F;
            this.line56.Name = "line56";
            this.line56.Top = 0F;
            this.line56.Width = 0F;
            this.line56.X1 = 7.5F;
            this.line56.X2 = 7.5F;
            this.line56.Y1 = 0F;
            this.line56.Y2 = 0.1879998F;
            // 
            // line57
            // 
            this.line57.AnchorBottom = true;
            this.line57.Height = 0.1879998F;
            this.line57.Left = 0.06199929F;
            this.line57.LineColor = Color.FromArgb(128, 128, 128);
            this.line57.LineWeight = 1F;
            this.line57.Name = "line57";
            this.line57.Top = 0F;
            this.line57.Width = 0F;
            this.line57.X1 = 0.06199929F;
            this.line57.X2 = 0.06199929F;
            this.line57.Y1 = 0F;
            this.line57.Y2 = 0.1879998F;
            // 
            // line58
            // 
            this.line58.AnchorBottom = true;
            this.line58.Height = 0.1879998F;
            this.line58.Left = 2.875F;
            this.line58.LineColor = Color.FromArgb(128, 128, 128);
            this.line58.LineWeight = 1F;
            this.line58.Name = "line58";
            this.line58.Top = 0F;
            this.line58.Width = 0F;
            this.line58.X1 = 2.875F;
            this.line58.X2 = 2.875F;
            this.line58.Y1 = 0F;
            this.line58.Y2 = 0.1879998F;
            // 
            // line59
            // 
            this.line59.AnchorBottom = true;
            this.line59.Height = 0.1879998F;
            this.line59.Left = 3.437F;
            this.line59.LineColor = Color.FromArgb(128, 128, 128);
            this.line59.LineWeight = 1F;
            this.line59.Name = "line59";
            this.line59.Top = 0F;
            this.line59.Width = 0F;
            this.line59.X1 = 3.437F;
            this.line59.X2 = 3.437F;
            this.line59.Y1 = 0F;
            this.line59.Y2 = 0.1879998F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanGrow = false;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.textBox9, this.line11, this.line22, this.line26});
            this.groupHeader1.DataField = "GroupId";
            this.groupHeader1.Height = 0.1949442F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBox9
            // 
            this.textBox9.DataField = "Group";
            this.textBox9.Height = 0.187F;
            this.textBox9.Left = 0.06200004F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox9.Style = "background-color: #FFFFC8; font-size: 9pt; text-align: center";
            this.textBox9.Text = "UK000000888888";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 7.438001F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 0.062F;
            this.line11.LineColor = Color.FromArgb(128, 128, 128);
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.187F;
            this.line11.Width = 7.437F;
            this.line11.X1 = 0.062F;
            this.line11.X2 = 7.499F;
            this.line11.Y1 = 0.187F;
            this.line11.Y2 = 0.187F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 0.1879998F;
            this.line22.Left = 7.5F;
            this.line22.LineColor = Color.FromArgb(128, 128, 128);
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 7.5F;
            this.line22.X2 = 7.5F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 0.1879998F;
            // 
            // line26
            // 
            this.line26.AnchorBottom = true;
            this.line26.Height = 0.1879997F;
            this.line26.Left = 0.06199932F;
            this.line26.LineColor = Color.FromArgb(128, 128, 128);
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0F;
            this.line26.Width = 0F;
            this.line26.X1 = 0.06199932F;
            this.line26.X2 = 0.06199932F;
            this.line26.Y1 = 0F;
            this.line26.Y2 = 0.1879997F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label1, this.textBox21, this.textBox12, this.textBox14, this.textBox16, this.line28, this.line29, this.line30,
                this.line43, this.line44, this.line45, this.line46});
            this.groupFooter1.Height = 0.1949442F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // label1
            // 
            this.label1.Height = 0.187F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.06200004F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: WhiteSmoke";
            this.label1.Text = "";
            this.label1.Top = 0F;
            this.label1.Width = 7.438F;
            // 
            // textBox21
            // 
            this.textBox21.Height = 0.187F;
            this.textBox21.Left = 0.125F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox21.Style = "color: DimGray; font-size: 9pt; text-align: left";
            this.textBox21.Text = "Group Average";
            this.textBox21.Top = 0F;
            this.textBox21.Width = 1.875F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "WeaningPercentage";
            this.textBox12.Height = 0.187F;
            this.textBox12.Left = 6.625F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "0.0%";
            this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox12.ShrinkToFit = true;
            this.textBox12.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox12.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox12.SummaryGroup = "groupHeader1";
            this.textBox12.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox12.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox12.Text = "M";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 0.875F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "CalfWeight";
            this.textBox14.Height = 0.187F;
            this.textBox14.Left = 6.062F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = "#,#00.00";
            this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox14.ShrinkToFit = true;
            this.textBox14.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox14.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox14.SummaryGroup = "groupHeader1";
            this.textBox14.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox14.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox14.Text = "M";
            this.textBox14.Top = 0F;
            this.textBox14.Width = 0.5630002F;
            // 
            // textBox16
            // 
            this.textBox16.DataField = "CowWeight";
            this.textBox16.Height = 0.187F;
            this.textBox16.Left = 2.875F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = "#,#00.00";
            this.textBox16.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox16.ShrinkToFit = true;
            this.textBox16.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox16.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.textBox16.SummaryGroup = "groupHeader1";
            this.textBox16.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox16.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox16.Text = "M";
            this.textBox16.Top = 0F;
            this.textBox16.Width = 0.5630002F;
            // 
            // line28
            // 
            this.line28.Height = 0F;
            this.line28.Left = 0.062F;
            this.line28.LineColor = Color.FromArgb(128, 128, 128);
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.187F;
            this.line28.Width = 7.437F;
            this.line28.X1 = 0.062F;
            this.line28.X2 = 7.499F;
            this.line28.Y1 = 0.187F;
            this.line28.Y2 = 0.187F;
            // 
            // line29
            // 
            this.line29.AnchorBottom = true;
            this.line29.Height = 0.1879998F;
            this.line29.Left = 6.062F;
            this.line29.LineColor = Color.FromArgb(128, 128, 128);
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 6.062F;
            this.line29.X2 = 6.062F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.1879998F;
            // 
            // line30
            // 
            this.line30.AnchorBottom = true;
            this.line30.Height = 0.1879998F;
            this.line30.Left = 6.625F;
            this.line30.LineColor = Color.FromArgb(128, 128, 128);
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 6.625F;
            this.line30.X2 = 6.625F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.1879998F;
            // 
            // line43
            // 
            this.line43.AnchorBottom = true;
            this.line43.Height = 0.1879998F;
            this.line43.Left = 7.5F;
            this.line43.LineColor = Color.FromArgb(128, 128, 128);
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0F;
            this.line43.Width = 0F;
            this.line43.X1 = 7.5F;
            this.line43.X2 = 7.5F;
            this.line43.Y1 = 0F;
            this.line43.Y2 = 0.1879998F;
            // 
            // line44
            // 
            this.line44.AnchorBottom = true;
            this.line44.Height = 0.1879998F;
            this.line44.Left = 0.06199932F;
            this.line44.LineColor = Color.FromArgb(128, 128, 128);
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 0F;
            this.line44.Width = 0F;
            this.line44.X1 = 0.06199932F;
            this.line44.X2 = 0.06199932F;
            this.line44.Y1 = 0F;
            this.line44.Y2 = 0.1879998F;
            // 
            // line45
            // 
            this.line45.AnchorBottom = true;
            this.line45.Height = 0.1879998F;
            this.line45.Left = 2.875F;
            this.line45.LineColor = Color.FromArgb(128, 128, 128);
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 0F;
            this.line45.Width = 0F;
            this.line45.X1 = 2.875F;
            this.line45.X2 = 2.875F;
            this.line45.Y1 = 0F;
            this.line45.Y2 = 0.1879998F;
            // 
            // line46
            // 
            this.line46.AnchorBottom = true;
            this.line46.Height = 0.1879998F;
            this.line46.Left = 3.437F;
            this.line46.LineColor = Color.FromArgb(128, 128, 128);
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0F;
            this.line46.Width = 0F;
            this.line46.X1 = 3.437F;
            this.line46.X2 = 3.437F;
            this.line46.Y1 = 0F;
            this.line46.Y2 = 0.1879998F;
            // 
            // txtGroupBy
            // 
            this.txtGroupBy.Height = 0.188F;
            this.txtGroupBy.Left = 0F;
            this.txtGroupBy.Name = "txtGroupBy";
            this.txtGroupBy.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtGroupBy.Text = "textBox17";
            this.txtGroupBy.Top = 0.06200001F;
            this.txtGroupBy.Width = 7.438F;
            // 
            // rptWeaningPercentage
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Left = 0.4F;
            this.PageSettings.Margins.Right = 0.3F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.57F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptWeaningReport_FetchData);
            this.ReportStart += new EventHandler(this.rptWeaningReport_ReportStart);
            this.DataInitialize += new EventHandler(this.rptWeaningReport_DataInitialize);
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label26)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.label22)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.label23)).EndInit();
            ((ISupportInitialize)(this.label25)).EndInit();
            ((ISupportInitialize)(this.label11)).EndInit();
            ((ISupportInitialize)(this.label13)).EndInit();
            ((ISupportInitialize)(this.label20)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.label19)).EndInit();
            ((ISupportInitialize)(this.label12)).EndInit();
            ((ISupportInitialize)(this.label15)).EndInit();
            ((ISupportInitialize)(this.label24)).EndInit();
            ((ISupportInitialize)(this.textBox8)).EndInit();
            ((ISupportInitialize)(this.textBox15)).EndInit();
            ((ISupportInitialize)(this.textBox13)).EndInit();
            ((ISupportInitialize)(this.textBox11)).EndInit();
            ((ISupportInitialize)(this.textBox6)).EndInit();
            ((ISupportInitialize)(this.textBox2)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.textBox4)).EndInit();
            ((ISupportInitialize)(this.textBox5)).EndInit();
            ((ISupportInitialize)(this.textBox7)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((ISupportInitialize)(this.lblFooter)).EndInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.textBox10)).EndInit();
            ((ISupportInitialize)(this.label31)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.txtDate)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.textBox20)).EndInit();
            ((ISupportInitialize)(this.textBox17)).EndInit();
            ((ISupportInitialize)(this.textBox18)).EndInit();
            ((ISupportInitialize)(this.textBox19)).EndInit();
            ((ISupportInitialize)(this.textBox9)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.textBox21)).EndInit();
            ((ISupportInitialize)(this.textBox12)).EndInit();
            ((ISupportInitialize)(this.textBox14)).EndInit();
            ((ISupportInitialize)(this.textBox16)).EndInit();
            ((ISupportInitialize)(this.txtGroupBy)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion Designer

        #region Classes

        #region Line

        /// <summary>
        /// One report row: the calf, its dam and the two weights with their dates. A blank date
        /// marks a weight as not found, and the weight value is then ignored for display.
        /// </summary>
        public class Line {
            #region Public Variables

            public RalveLia.Data.Cattle.Animal Calf;
            public RalveLia.Data.Cattle.Animal Dam;
            public decimal CalfWeight;
            /// <summary>
            /// Both dates start blank so that a row whose lookups found nothing reads as missing.
            /// </summary>
            public DateTime CalfWeightDate = ValraLin.Data.Constants.BLANK_DATE;
            public decimal CowWeight;
            public DateTime CowWeightDate = ValraLin.Data.Constants.BLANK_DATE;

            /// <summary>
            /// Calf weight divided by cow weight, or 0 when either date is blank or the cow weight
            /// is 0, which also prevents division by zero. For example, 260 / 520 gives 0.5.
            /// FetchData reports null in place of this 0 when a date is blank, but a zero cow
            /// weight with both dates present still shows as 0.0%.
            /// </summary>
            public decimal WeaningPercentage => (this.CowWeightDate == ValraLin.Data.Constants.BLANK_DATE || this.CalfWeightDate == ValraLin.Data.Constants.BLANK_DATE || this.CowWeight == 0) ? 0 : this.CalfWeight / this.CowWeight;

            #endregion Public Variables
        }

        #endregion Line

        #endregion Classes
    }
}
