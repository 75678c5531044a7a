/*
 * Turns a list of cultivation records into an A4 landscape section report. It prints one row per
 * record with the date, the operation, the cost per area and the total cost, then a footer of
 * subtotals. The report is fed without a bound data source: DataInitialize declares the field
 * names, ReportStart sets the header label and resets the row cursor, and FetchData fills one row
 * per call from the list. InitializeComponent builds the layout, binds its text boxes to those
 * field names and attaches the three handlers.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;

namespace RalveLia.Land.Reports.GrossMarginReport
{
    public class rptCultivation : SectionReport
    {
        /// <summary>
        /// Rows are read by index in FetchData, and ReportStart calls Any on this list, so it must
        /// not be null.
        /// </summary>
        private readonly List<RalveLia.Data.Land.Cultivation> cultivations;
        /// <summary>
        /// Unit code used twice: Units.ToString turns it into the header label, and Units.Convert
        /// uses it as the target unit for the per-area costs.
        /// </summary>
        private readonly int areaUnit;
        /// <summary>
        /// Index of the next cultivation to print. It goes up by one for each row that FetchData
        /// returns.
        /// </summary>
        private int record;

        public rptCultivation(List<RalveLia.Data.Land.Cultivation> cultivations, int areaUnit)
            : base()
        {
            // Runs before the fields are set. This is safe because the attached handlers read the
            // fields only when the report runs.
            InitializeComponent();
            this.cultivations = cultivations;
            this.areaUnit = areaUnit;
        }

        private void rptAmendedProFormaCrop_ReportStart(object sender, EventArgs e)
        {
            // For example, a unit that Units.ToString renders as "ac" gives the header "Cost /
            // ac".
            lblCostArea.Text = $"Cost / {Units.ToString(areaUnit)}";
            // The footer's running subtotals are hidden when there are no cultivations, so an
            // empty report shows no totals row.
            reportFooter1.Visible = cultivations.Any();
            Document.Printer.PrinterName = string.Empty;
            // Resets the cursor so a second run of the same instance starts again from the first
            // row.
            record = 0;
        }

        /// <summary>
        /// The engine runs this before the first FetchData, so the Fields collection exists when
        /// rows are filled.
        /// </summary>
        private void rptAmendedProFormaCrop_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the detail and footer text boxes. A
            // renamed field leaves its column blank.
            Fields.Add("Date");
            Fields.Add("Operation");
            Fields.Add("CostOperationArea");
            Fields.Add("CostProductArea");
            Fields.Add("CostCombinedArea");
            Fields.Add("CostOperationTotal");
            Fields.Add("CostProductTotal");
            Fields.Add("CostCombinedTotal");
        }

        private void rptAmendedProFormaCrop_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Assigns EOF and tests it in one step: once record reaches the list count, EOF is set
            // true and the engine stops asking for rows. An empty list therefore yields no detail
            // rows at all.
            if (eArgs.EOF = record >= cultivations.Count) return;
            var c = cultivations[record];

            // The date is turned into text here with the current culture's short date format, so
            // the text box gets a ready string rather than a date to format.
            Fields["Date"].Value = c.OperationDate.ToShortDateString();
            Fields["Operation"].Value = c.ProductOrAction;
            // Raw decimal cost. The footer sums this field across all rows.
            Fields["CostOperationTotal"].Value = c.OperationCost;
            // Product cost is always 0 here, so the combined figures equal the operation figures.
            Fields["CostProductTotal"].Value = 0M;
            Fields["CostCombinedTotal"].Value = c.OperationCost;

            // The area is converted from unit 301 into the chosen areaUnit, so per-area costs
            // follow the unit shown in the header label.
            var totalArea = Units.Convert(Units.Hectare, c.AreaApplied, areaUnit);
            // A zero area gives 0 instead of throwing DivideByZeroException. Otherwise the cost is
            // rounded to 2 places with midpoints away from zero, e.g. 125 / 8 = 15.625 becomes
            // 15.63.
            Fields["CostOperationArea"].Value = totalArea == 0M ? 0M : Math.Round(c.OperationCost / totalArea, 2, MidpointRounding.AwayFromZero);
            Fields["CostProductArea"].Value = 0M;
            Fields["CostCombinedArea"].Value = totalArea == 0M ? 0M : Math.Round(c.OperationCost / totalArea, 2, MidpointRounding.AwayFromZero);

            // Must run last, after every field is filled. Moving it earlier would shift each row
            // onto the next record.
            record++;
        }

        #region ActiveReports Designer generated code


        /// <summary>
        /// Only passes the call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls created and placed by InitializeComponent. Of these, only lblCostArea and
        /// reportFooter1 are used elsewhere, both in ReportStart.
        /// </summary>
        private Detail detail;
        private TextBox textBox13;
        private TextBox textBox10;
        private Line line3;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private TextBox lblCostArea;
        private TextBox textBox29;
        private TextBox textBox30;
        private TextBox textBox31;
        private TextBox textBox11;
        private TextBox textBox26;
        private TextBox textBox4;
        private TextBox textBox28;
        private Line line4;
        private Line line38;
        private Line line39;
        private Line line19;
        private Line line25;
        private Line line26;
        private Line line27;
        private Shape shape4;
        private TextBox textBox6;
        private TextBox textBox7;
        private Line line5;
        private Line line6;
        private Line line9;
        private Line line10;
        private Line line11;
        private TextBox textBox25;
        private TextBox textBox24;
        private TextBox textBox23;
        private TextBox textBox22;
        private TextBox textBox1;
        private TextBox textBox8;
        private Line line1;
        private Line line7;
        private Line line30;
        private Line line31;
        private Line line32;
        private Line line33;
        private Line line17;
        private Line line14;
        private Line line2;
        private Shape shape6;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox12;
        private Line line12;
        private Line line8;
        private Line line18;
        private Line line48;
        private Line line49;
        private Line line13;
        /// <summary>
        /// Lays out a two-tier header: a per-area group and a "Total Cost" group, each split into
        /// Operation, Product and Combined. The detail row has the same column edges, and the
        /// footer adds SubTotal boxes running over all rows for the three total columns only. The
        /// sections are added in the order header, detail, footer on a zero-margin A4 landscape
        /// page. The event attachments near the end are what connect the handlers above, so without
        /// them the report would print no data.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(rptCultivation));
            detail = new Detail();
            textBox13 = new TextBox();
            textBox10 = new TextBox();
            line3 = new Line();
            line14 = new Line();
            line17 = new Line();
            line2 = new Line();
            reportHeader1 = new ReportHeader();
            reportFooter1 = new ReportFooter();
            lblCostArea = new TextBox();
            textBox29 = new TextBox();
            textBox30 = new TextBox();
            textBox31 = new TextBox();
            textBox11 = new TextBox();
            textBox26 = new TextBox();
            textBox4 = new TextBox();
            textBox28 = new TextBox();
            line4 = new Line();
            line38 = new Line();
            line39 = new Line();
            line19 = new Line();
            line25 = new Line();
            line26 = new Line();
            line27 = new Line();
            shape4 = new Shape();
            textBox6 = new TextBox();
            textBox7 = new TextBox();
            line5 = new Line();
            line6 = new Line();
            line9 = new Line();
            line10 = new Line();
            line11 = new Line();
            textBox25 = new TextBox();
            textBox24 = new TextBox();
            textBox23 = new TextBox();
            textBox22 = new TextBox();
            textBox1 = new TextBox();
            textBox8 = new TextBox();
            line1 = new Line();
            line7 = new Line();
            line30 = new Line();
            line31 = new Line();
            line32 = new Line();
            line33 = new Line();
            shape6 = new Shape();
            textBox3 = new TextBox();
            textBox2 = new TextBox();
            textBox12 = new TextBox();
            line12 = new Line();
            line8 = new Line();
            line18 = new Line();
            line48 = new Line();
            line49 = new Line();
            line13 = new Line();
            ((ISupportInitialize)(textBox13)).BeginInit();
            ((ISupportInitialize)(textBox10)).BeginInit();
            ((ISupportInitialize)(lblCostArea)).BeginInit();
            ((ISupportInitialize)(textBox29)).BeginInit();
            ((ISupportInitialize)(textBox30)).BeginInit();
            ((ISupportInitialize)(textBox31)).BeginInit();
            ((ISupportInitialize)(textBox11)).BeginInit();
            ((ISupportInitialize)(textBox26)).BeginInit();
            ((ISupportInitialize)(textBox4)).BeginInit();
            ((ISupportInitialize)(textBox28)).BeginInit();
            ((ISupportInitialize)(textBox6)).BeginInit();
            ((ISupportInitialize)(textBox7)).BeginInit();
            ((ISupportInitialize)(textBox25)).BeginInit();
            ((ISupportInitialize)(textBox24)).BeginInit();
            ((ISupportInitialize)(textBox23)).BeginInit();
            ((ISupportInitialize)(textBox22)).BeginInit();
            ((ISupportInitialize)(textBox1)).BeginInit();
            ((ISupportInitialize)(textBox8)).BeginInit();
            ((ISupportInitialize)(textBox3)).BeginInit();
            ((ISupportInitialize)(textBox2)).BeginInit();
            ((ISupportInitialize)(textBox12)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] {
            textBox13,
            textBox10,
            line3,
            line17,
            textBox25,
            textBox24,
            textBox23,
            textBox22,
            textBox1,
            textBox8,
            line1,
            line7,
            line30,
            line31,
            line32,
            line33,
            line14,
            line2});
            detail.Height = 0.1949444F;
            detail.KeepTogether = true;
            detail.Name = "detail";
            // 
            // textBox13
            // 
            textBox13.DataField = "Date";
            textBox13.Height = 0.187F;
            textBox13.Left = 0.062F;
            textBox13.Name = "textBox13";
            textBox13.Style = "font-size: 9pt; text-align: center";
            textBox13.Text = "88/88/8888";
            textBox13.Top = 0F;
            textBox13.Width = 0.7500001F;
            // 
            // textBox10
            // 
            textBox10.DataField = "Operation";
            textBox10.Height = 0.187F;
            textBox10.Left = 0.8750001F;
            textBox10.Name = "textBox10";
            textBox10.Style = "font-size: 9pt; text-align: left";
            textBox10.Text = "Seed Name";
            textBox10.Top = 0F;
            textBox10.Width = 5.687F;
            // 
            // line3
            // 
            line3.AnchorBottom = true;
            line3.Height = 0.188F;
            line3.Left = 0.062F;
            line3.LineColor = System.Drawing.Color.Gray;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0F;
            line3.Width = 0F;
            line3.X1 = 0.062F;
            line3.X2 = 0.062F;
            line3.Y1 = 0F;
            line3.Y2 = 0.188F;
            // 
            // line14
            // 
            line14.AnchorBottom = true;
            line14.Height = 0F;
            line14.Left = 0.062F;
            line14.LineColor = System.Drawing.Color.Gray;
            line14.LineWeight = 1F;
            line14.Name = "line14";
            line14.Top = 0.187F;
            line14.Width = 11F;
            line14.X1 = 0.062F;
            line14.X2 = 11.062F;
            line14.Y1 = 0.187F;
            line14.Y2 = 0.187F;
            // 
            // line17
            // 
            line17.AnchorBottom = true;
            line17.Height = 0.188F;
            line17.Left = 0.812F;
            line17.LineColor = System.Drawing.Color.Gray;
            line17.LineWeight = 1F;
            line17.Name = "line17";
            line17.Top = 0F;
            line17.Width = 0F;
            line17.X1 = 0.812F;
            line17.X2 = 0.812F;
            line17.Y1 = 0F;
            line17.Y2 = 0.188F;
            // 
            // line2
            // 
            line2.AnchorBottom = true;
            line2.Height = 0.188F;
            line2.Left = 6.562F;
            line2.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 0F;
            line2.Width = 0F;
            line2.X1 = 6.562F;
            line2.X2 = 6.562F;
            line2.Y1 = 0F;
            line2.Y2 = 0.188F;
            // 
            // reportHeader1
            // 
            reportHeader1.Controls.AddRange(new ARControl[] {
            shape4,
            lblCostArea,
            textBox29,
            textBox30,
            textBox31,
            textBox11,
            textBox26,
            textBox4,
            textBox28,
            line4,
            line38,
            line39,
            line19,
            line25,
            line26,
            line27,
            textBox6,
            textBox7,
            line5,
            line6,
            line9,
            line10,
            line11});
            reportHeader1.Height = 0.3199443F;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Controls.AddRange(new ARControl[] {
            shape6,
            textBox3,
            textBox2,
            textBox12,
            line12,
            line8,
            line18,
            line48,
            line49,
            line13});
            reportFooter1.Height = 0.1939445F;
            reportFooter1.Name = "reportFooter1";
            // 
            // lblCostArea
            // 
            lblCostArea.CanGrow = false;
            lblCostArea.Height = 0.155F;
            lblCostArea.Left = 6.561999F;
            lblCostArea.Name = "lblCostArea";
            lblCostArea.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            lblCostArea.Text = "Cost per ha";
            lblCostArea.Top = 0F;
            lblCostArea.Width = 2.25F;
            // 
            // textBox29
            // 
            textBox29.CanGrow = false;
            textBox29.Height = 0.155F;
            textBox29.Left = 10.312F;
            textBox29.Name = "textBox29";
            textBox29.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox29.Text = "Combined";
            textBox29.Top = 0.155F;
            textBox29.Width = 0.7499986F;
            // 
            // textBox30
            // 
            textBox30.CanGrow = false;
            textBox30.Height = 0.155F;
            textBox30.Left = 9.562F;
            textBox30.Name = "textBox30";
            textBox30.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox30.Text = "Product";
            textBox30.Top = 0.155F;
            textBox30.Width = 0.7500007F;
            // 
            // textBox31
            // 
            textBox31.CanGrow = false;
            textBox31.Height = 0.155F;
            textBox31.Left = 8.812F;
            textBox31.Name = "textBox31";
            textBox31.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox31.Text = "Operation";
            textBox31.Top = 0.155F;
            textBox31.Width = 0.75F;
            // 
            // textBox11
            // 
            textBox11.CanGrow = false;
            textBox11.Height = 0.155F;
            textBox11.Left = 8.062F;
            textBox11.Name = "textBox11";
            textBox11.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox11.Text = "Combined";
            textBox11.Top = 0.155F;
            textBox11.Width = 0.7499986F;
            // 
            // textBox26
            // 
            textBox26.CanGrow = false;
            textBox26.Height = 0.155F;
            textBox26.Left = 7.312F;
            textBox26.Name = "textBox26";
            textBox26.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox26.Text = "Product";
            textBox26.Top = 0.155F;
            textBox26.Width = 0.7500007F;
            // 
            // textBox4
            // 
            textBox4.CanGrow = false;
            textBox4.Height = 0.155F;
            textBox4.Left = 6.561999F;
            textBox4.Name = "textBox4";
            textBox4.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox4.Text = "Operation";
            textBox4.Top = 0.155F;
            textBox4.Width = 0.75F;
            // 
            // textBox28
            // 
            textBox28.CanGrow = false;
            textBox28.Height = 0.155F;
            textBox28.Left = 8.812F;
            textBox28.Name = "textBox28";
            textBox28.Style = "font-size: 8pt; text-align: center; text-justify: auto; vertical-align: middle";
            textBox28.Text = "Total Cost";
            textBox28.Top = 0F;
            textBox28.Width = 2.25F;
            // 
            // line4
            // 
            line4.Height = 0F;
            line4.Left = 6.561999F;
            line4.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0.155F;
            line4.Width = 4.501F;
            line4.X1 = 6.561999F;
            line4.X2 = 11.063F;
            line4.Y1 = 0.155F;
            line4.Y2 = 0.155F;
            // 
            // line38
            // 
            line38.Height = 0.3119999F;
            line38.Left = 8.812F;
            line38.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line38.LineWeight = 1F;
            line38.Name = "line38";
            line38.Top = 0F;
            line38.Width = 0F;
            line38.X1 = 8.812F;
            line38.X2 = 8.812F;
            line38.Y1 = 0F;
            line38.Y2 = 0.3119999F;
            // 
            // line39
            // 
            line39.Height = 0.3119999F;
            line39.Left = 11.062F;
            line39.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line39.LineWeight = 1F;
            line39.Name = "line39";
            line39.Top = 0F;
            line39.Width = 0F;
            line39.X1 = 11.062F;
            line39.X2 = 11.062F;
            line39.Y1 = 0F;
            line39.Y2 = 0.3119999F;
            // 
            // line19
            // 
            line19.Height = 0.1549999F;
            line19.Left = 10.312F;
            line19.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line19.LineWeight = 1F;
            line19.Name = "line19";
            line19.Top = 0.157F;
            line19.Width = 0F;
            line19.X1 = 10.312F;
            line19.X2 = 10.312F;
            line19.Y1 = 0.157F;
            line19.Y2 = 0.3119999F;
            // 
            // line25
            // 
            line25.Height = 0.1549999F;
            line25.Left = 9.562F;
            line25.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line25.LineWeight = 1F;
            line25.Name = "line25";
            line25.Top = 0.157F;
            line25.Width = 0F;
            line25.X1 = 9.562F;
            line25.X2 = 9.562F;
            line25.Y1 = 0.157F;
            line25.Y2 = 0.3119999F;
            // 
            // line26
            // 
            line26.Height = 0.1549999F;
            line26.Left = 8.062F;
            line26.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line26.LineWeight = 1F;
            line26.Name = "line26";
            line26.Top = 0.157F;
            line26.Width = 0F;
            line26.X1 = 8.062F;
            line26.X2 = 8.062F;
            line26.Y1 = 0.157F;
            line26.Y2 = 0.3119999F;
            // 
            // line27
            // 
            line27.Height = 0.1549999F;
            line27.Left = 7.312F;
            line27.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line27.LineWeight = 1F;
            line27.Name = "line27";
            line27.Top = 0.155F;
            line27.Width = 0F;
            line27.X1 = 7.312F;
            line27.X2 = 7.312F;
            line27.Y1 = 0.155F;
            line27.Y2 = 0.3099999F;
            // 
            // shape4
            // 
            shape4.BackColor = System.Drawing.Color.FromArgb(222, 255, 255);
            shape4.Height = 0.312F;
            shape4.Left = 0.06200004F;
            shape4.LineColor = System.Drawing.Color.FromArgb(222, 255, 255);
            shape4.Name = "shape4";
            shape4.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            shape4.Top = -1.490116E-08F;
            shape4.Width = 11F;
            // 
            // textBox6
            // 
            textBox6.Height = 0.312F;
            textBox6.Left = 0.06200147F;
            textBox6.Name = "textBox6";
            textBox6.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            textBox6.Text = "Date";
            textBox6.Top = -1.490116E-08F;
            textBox6.Width = 0.75F;
            // 
            // textBox7
            // 
            textBox7.Height = 0.312F;
            textBox7.Left = 0.8750014F;
            textBox7.Name = "textBox7";
            textBox7.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            textBox7.Text = "Cultivation Operation";
            textBox7.Top = -1.490116E-08F;
            textBox7.Width = 1.499999F;
            // 
            // line5
            // 
            line5.Height = 0.3129998F;
            line5.Left = 0.06200004F;
            line5.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 0F;
            line5.Width = 0F;
            line5.X1 = 0.06200004F;
            line5.X2 = 0.06200004F;
            line5.Y1 = 0F;
            line5.Y2 = 0.3129998F;
            // 
            // line6
            // 
            line6.Height = 0.3129998F;
            line6.Left = 0.812F;
            line6.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 0F;
            line6.Width = 0F;
            line6.X1 = 0.812F;
            line6.X2 = 0.812F;
            line6.Y1 = 0F;
            line6.Y2 = 0.3129998F;
            // 
            // line9
            // 
            line9.Height = 0.312F;
            line9.Left = 6.562F;
            line9.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line9.LineWeight = 1F;
            line9.Name = "line9";
            line9.Top = 0F;
            line9.Width = 0F;
            line9.X1 = 6.562F;
            line9.X2 = 6.562F;
            line9.Y1 = 0F;
            line9.Y2 = 0.312F;
            // 
            // line10
            // 
            line10.Height = 0F;
            line10.Left = 0.062F;
            line10.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0.312F;
            line10.Width = 11F;
            line10.X1 = 0.062F;
            line10.X2 = 11.062F;
            line10.Y1 = 0.312F;
            line10.Y2 = 0.312F;
            // 
            // line11
            // 
            line11.Height = 1.490116E-08F;
            line11.Left = 0.06200004F;
            line11.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line11.LineWeight = 1F;
            line11.Name = "line11";
            line11.Top = -1.490116E-08F;
            line11.Width = 11F;
            line11.X1 = 0.06200004F;
            line11.X2 = 11.062F;
            line11.Y1 = -1.490116E-08F;
            line11.Y2 = 0F;
            // 
            // textBox25
            // 
            textBox25.DataField = "CostCombinedArea";
            textBox25.Height = 0.187F;
            textBox25.Left = 8.062F;
            textBox25.Name = "textBox25";
            textBox25.OutputFormat = resources.GetString("textBox25.OutputFormat");
            textBox25.Padding = new PaddingEx(0, 0, 2, 0);
            textBox25.Style = "font-size: 9pt; text-align: right";
            textBox25.Text = "##,##0.00";
            textBox25.Top = 0F;
            textBox25.Width = 0.75F;
            // 
            // textBox24
            // 
            textBox24.DataField = "CostOperationTotal";
            textBox24.Height = 0.187F;
            textBox24.Left = 8.812F;
            textBox24.Name = "textBox24";
            textBox24.OutputFormat = resources.GetString("textBox24.OutputFormat");
            textBox24.Padding = new PaddingEx(0, 0, 2, 0);
            textBox24.Style = "font-size: 9pt; text-align: right";
            textBox24.Text = "##,##0.00";
            textBox24.Top = 0F;
            textBox24.Width = 0.75F;
            // 
            // textBox23
            // 
            textBox23.DataField = "CostCombinedTotal";
            textBox23.Height = 0.187F;
            textBox23.Left = 10.312F;
            textBox23.Name = "textBox23";
            textBox23.OutputFormat = resources.GetString("textBox23.OutputFormat");
            textBox23.Padding = new PaddingEx(0, 0, 2, 0);
            textBox23.Style = "font-size: 9pt; text-align: right";
            textBox23.Text = "###,##0.00";
            textBox23.Top = 0F;
            textBox23.Width = 0.7499993F;
            // 
            // textBox22
            // 
            textBox22.DataField = "CostProductTotal";
            textBox22.Height = 0.187F;
            textBox22.Left = 9.562F;
            textBox22.Name = "textBox22";
            textBox22.OutputFormat = resources.GetString("textBox22.OutputFormat");
            textBox22.Padding = new PaddingEx(0, 0, 2, 0);
            textBox22.Style = "font-size: 9pt; text-align: right";
            textBox22.Text = "##,##0.00";
            textBox22.Top = 0F;
            textBox22.Width = 0.75F;
            // 
            // textBox1
            // 
            textBox1.DataField = "CostOperationArea";
            textBox1.Height = 0.187F;
            textBox1.Left = 6.561999F;
            textBox1.Name = "textBox1";
            textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            textBox1.Padding = new PaddingEx(0, 0, 2, 0);
            textBox1.Style = "font-size: 9pt; text-align: right";
            textBox1.Text = "##,##0.00";
            textBox1.Top = 0F;
            textBox1.Width = 0.75F;
            // 
            // textBox8
            // 
            textBox8.DataField = "CostProductArea";
            textBox8.Height = 0.187F;
            textBox8.Left = 7.312F;
            textBox8.Name = "textBox8";
            textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            textBox8.Padding = new PaddingEx(0, 0, 2, 0);
            textBox8.Style = "font-size: 9pt; text-align: right";
            textBox8.Text = "##,##0.00";
            textBox8.Top = 0F;
            textBox8.Width = 0.7500007F;
            // 
            // line1
            // 
            line1.AnchorBottom = true;
            line1.Height = 0.188F;
            line1.Left = 8.062F;
            line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0F;
            line1.Width = 0F;
            line1.X1 = 8.062F;
            line1.X2 = 8.062F;
            line1.Y1 = 0F;
            line1.Y2 = 0.188F;
            // 
            // line7
            // 
            line7.AnchorBottom = true;
            line7.Height = 0.188F;
            line7.Left = 7.312F;
            line7.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0F;
            line7.Width = 0F;
            line7.X1 = 7.312F;
            line7.X2 = 7.312F;
            line7.Y1 = 0F;
            line7.Y2 = 0.188F;
            // 
            // line30
            // 
            line30.AnchorBottom = true;
            line30.Height = 0.188F;
            line30.Left = 8.812F;
            line30.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line30.LineWeight = 1F;
            line30.Name = "line30";
            line30.Top = 0F;
            line30.Width = 0F;
            line30.X1 = 8.812F;
            line30.X2 = 8.812F;
            line30.Y1 = 0F;
            line30.Y2 = 0.188F;
            // 
            // line31
            // 
            line31.AnchorBottom = true;
            line31.Height = 0.188F;
            line31.Left = 9.562F;
            line31.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line31.LineWeight = 1F;
            line31.Name = "line31";
            line31.Top = 0F;
            line31.Width = 0F;
            line31.X1 = 9.562F;
            line31.X2 = 9.562F;
            line31.Y1 = 0F;
            line31.Y2 = 0.188F;
            // 
            // line32
            // 
            line32.AnchorBottom = true;
            line32.Height = 0.188F;
            line32.Left = 10.312F;
            line32.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line32.LineWeight = 1F;
            line32.Name = "line32";
            line32.Top = 0F;
            line32.Width = 0F;
            line32.X1 = 10.312F;
            line32.X2 = 10.312F;
            line32.Y1 = 0F;
            line32.Y2 = 0.188F;
            // 
            // line33
            // 
            line33.AnchorBottom = true;
            line33.Height = 0.188F;
            line33.Left = 11.062F;
            line33.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line33.LineWeight = 1F;
            line33.Name = "line33";
            line33.Top = 0F;
            line33.Width = 0F;
            line33.X1 = 11.062F;
            line33.X2 = 11.062F;
            line33.Y1 = 0F;
            line33.Y2 = 0.188F;
            // 
            // shape6
            // 
            shape6.BackColor = System.Drawing.Color.FromArgb(222, 255, 255);
            shape6.Height = 0.187F;
            shape6.Left = 0.062F;
            shape6.LineColor = System.Drawing.Color.FromArgb(222, 255, 255);
            shape6.Name = "shape6";
            shape6.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            shape6.Top = 0F;
            shape6.Width = 11F;
            // 
            // textBox3
            // 
            textBox3.CanGrow = false;
            textBox3.DataField = "CostCombinedTotal";
            textBox3.Height = 0.187F;
            textBox3.Left = 10.312F;
            textBox3.Name = "textBox3";
            textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            textBox3.Padding = new PaddingEx(0, 0, 2, 0);
            textBox3.Style = "font-size: 9pt; text-align: right; vertical-align: middle; white-space: nowrap";
            textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            textBox3.Text = "##,##0.00";
            textBox3.Top = 0F;
            textBox3.Width = 0.75F;
            // 
            // textBox2
            // 
            textBox2.CanGrow = false;
            textBox2.DataField = "CostProductTotal";
            textBox2.Height = 0.187F;
            textBox2.Left = 9.562F;
            textBox2.Name = "textBox2";
            textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            textBox2.Padding = new PaddingEx(0, 0, 2, 0);
            textBox2.Style = "font-size: 9pt; text-align: right; vertical-align: middle; white-space: nowrap";
            textBox2.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            textBox2.Text = "##,##0.00";
            textBox2.Top = 0F;
            textBox2.Width = 0.75F;
            // 
            // textBox12
            // 
            textBox12.CanGrow = false;
            textBox12.DataField = "CostOperationTotal";
            textBox12.Height = 0.187F;
            textBox12.Left = 8.812F;
            textBox12.Name = "textBox12";
            textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
            textBox12.Padding = new PaddingEx(0, 0, 2, 0);
            textBox12.Style = "font-size: 9pt; text-align: right; vertical-align: middle; white-space: nowrap";
            textBox12.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            textBox12.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            textBox12.Text = "##,##0.00";
            textBox12.Top = 0F;
            textBox12.Width = 0.75F;
            // 
            // line12
            // 
            line12.AnchorBottom = true;
            line12.Height = 0F;
            line12.Left = 0.062F;
            line12.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line12.LineWeight = 1F;
            line12.Name = "line12";
            line12.Top = 0.187F;
            line12.Width = 11F;
            line12.X1 = 0.062F;
            line12.X2 = 11.062F;
            line12.Y1 = 0.187F;
            line12.Y2 = 0.187F;
            // 
            // line8
            // 
            line8.AnchorBottom = true;
            line8.Height = 0.188F;
            line8.Left = 11.062F;
            line8.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0F;
            line8.Width = 0F;
            line8.X1 = 11.062F;
            line8.X2 = 11.062F;
            line8.Y1 = 0F;
            line8.Y2 = 0.188F;
            // 
            // line18
            // 
            line18.AnchorBottom = true;
            line18.Height = 0.188F;
            line18.Left = 8.812F;
            line18.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line18.LineWeight = 1F;
            line18.Name = "line18";
            line18.Top = 0F;
            line18.Width = 0F;
            line18.X1 = 8.812F;
            line18.X2 = 8.812F;
            line18.Y1 = 0F;
            line18.Y2 = 0.188F;
            // 
            // line48
            // 
            line48.AnchorBottom = true;
            line48.Height = 0.188F;
            line48.Left = 9.562F;
            line48.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line48.LineWeight = 1F;
            line48.Name = "line48";
            line48.Top = 0F;
            line48.Width = 0F;
            line48.X1 = 9.562F;
            line48.X2 = 9.562F;
            line48.Y1 = 0F;
            line48.Y2 = 0.188F;
            // 
            // line49
            // 
            line49.AnchorBottom = true;
            line49.Height = 0.188F;
            line49.Left = 10.312F;
            line49.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line49.LineWeight = 1F;
            line49.Name = "line49";
            line49.Top = 0F;
            line49.Width = 0F;
            line49.X1 = 10.312F;
            line49.X2 = 10.312F;
            line49.Y1 = 0F;
            line49.Y2 = 0.188F;
            // 
            // line13
            // 
            line13.AnchorBottom = true;
            line13.Height = 0.1879999F;
            line13.Left = 0.06200027F;
            line13.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line13.LineWeight = 1F;
            line13.Name = "line13";
            line13.Top = 0F;
            line13.Width = 0F;
            line13.X1 = 0.06200027F;
            line13.X2 = 0.06200027F;
            line13.Y1 = 0F;
            line13.Y2 = 0.1879999F;
            // 
            // rptCultivation
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0F;
            PageSettings.Margins.Left = 0F;
            PageSettings.Margins.Right = 0F;
            PageSettings.Margins.Top = 0F;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 11.2F;
            Sections.Add(reportHeader1);
            Sections.Add(detail);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new FetchEventHandler(rptAmendedProFormaCrop_FetchData);
            ReportStart += new EventHandler(rptAmendedProFormaCrop_ReportStart);
            DataInitialize += new EventHandler(rptAmendedProFormaCrop_DataInitialize);
            ((ISupportInitialize)(textBox13)).EndInit();
            ((ISupportInitialize)(textBox10)).EndInit();
            ((ISupportInitialize)(lblCostArea)).EndInit();
            ((ISupportInitialize)(textBox29)).EndInit();
            ((ISupportInitialize)(textBox30)).EndInit();
            ((ISupportInitialize)(textBox31)).EndInit();
            ((ISupportInitialize)(textBox11)).EndInit();
            ((ISupportInitialize)(textBox26)).EndInit();
            ((ISupportInitialize)(textBox4)).EndInit();
            ((ISupportInitialize)(textBox28)).EndInit();
            ((ISupportInitialize)(textBox6)).EndInit();
            ((ISupportInitialize)(textBox7)).EndInit();
            ((ISupportInitialize)(textBox25)).EndInit();
            ((ISupportInitialize)(textBox24)).EndInit();
            ((ISupportInitialize)(textBox23)).EndInit();
            ((ISupportInitialize)(textBox22)).EndInit();
            ((ISupportInitialize)(textBox1)).EndInit();
            ((ISupportInitialize)(textBox8)).EndInit();
            ((ISupportInitialize)(textBox3)).EndInit();
            ((ISupportInitialize)(textBox2)).EndInit();
            ((ISupportInitialize)(textBox12)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
