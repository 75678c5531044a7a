/*
 * Renders one farm's livestock manure nitrogen limit calculation as a single-page section report.
 * The constructor builds the layout and stores the calculation. At run time, ReportStart fills the
 * header and footer and resets the row counter. DataInitialize then registers fourteen unbound
 * fields, and FetchData fills them from the calculation exactly once before reporting end of data.
 * Text boxes in the detail section pick up those values through DataField names that must match
 * the field names registered here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    public class rptCalculation : SectionReport
    {
        /// <summary>
        /// Source of every figure on the report; read in ReportStart for the year and in FetchData
        /// for the detail values.
        /// </summary>
        private readonly Data.Nvz.FarmLimit.Calculation calculation;
        /// <summary>
        /// Counts rows already handed to the engine; FetchData uses it to emit a single detail row.
        /// </summary>
        int record;

        /// <summary>
        /// InitializeComponent runs first because it creates the controls and wires the event
        /// handlers that later read this.calculation. There is no null check, so a null calculation
        /// surfaces when ReportStart reads CalculationYear.
        /// </summary>
        public rptCalculation(Data.Nvz.FarmLimit.Calculation calculation)
        {
            InitializeComponent();
            this.calculation = calculation;
        }

        /// <summary>
        /// Sets the header and footer controls, which have no DataField and are not filled by
        /// FetchData.
        /// </summary>
        private void rptCalculation_ReportStart(object sender, EventArgs e)
        {
            this.txtYear.Text = this.calculation.CalculationYear.ToString();
            this.txtBusinessDetails.Text = Data.Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = Common.Images.Software.ReportLogo;
            this.lblFooter.FormatString = Data.Settings.Software.ReportFooter;
            Document.Printer.PrinterName = string.Empty;
            // Resetting here lets a second run of the same instance fetch its row again instead of
            // ending immediately.
            this.record = 0;
        }

        /// <summary>
        /// Each name must equal a DataField set in InitializeComponent (for example "InsideArea" on
        /// textBox1), or that box stays unbound. TotalCapacity and TotalLoading each feed two
        /// boxes.
        /// </summary>
        private void rptCalculation_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("InsideArea");
            this.Fields.Add("InsideLimit");
            this.Fields.Add("InsideCapacity");
            this.Fields.Add("OutsideArea");
            this.Fields.Add("OutsideLimit");
            this.Fields.Add("OutsideCapacity");
            this.Fields.Add("TotalCapacity");
            this.Fields.Add("TotalCapacityHa");
            this.Fields.Add("Production");
            this.Fields.Add("Import");
            this.Fields.Add("Export");
            this.Fields.Add("TotalLoading");
            this.Fields.Add("TotalLoadingHa");
            this.Fields.Add("Result");
        }

        /// <summary>
        /// On the first call record is 0, so EOF is false, the fields are filled and record becomes
        /// 1. On the next call EOF is true and the engine stops, so the detail section prints once.
        /// </summary>
        private void rptCalculation_FetchData(object sender, FetchEventArgs eArgs)
        {
            eArgs.EOF = this.record >= 1;
            if (eArgs.EOF) return;
            // Every value is passed as a preformatted string in the current culture, for example
            // 1234.5 becomes "1,234.50".
            this.Fields["InsideArea"].Value = this.calculation.AreaInside.ToString("#,##0.00");
            this.Fields["InsideLimit"].Value = this.calculation.MaxLimit.ToString("#,##0.00");
            // Capacity inside is area times MaxLimit, for example 40 × 170 = "6,800.00". It is
            // computed here rather than read from the calculation.
            this.Fields["InsideCapacity"].Value =
                (this.calculation.AreaInside * this.calculation.MaxLimit).ToString("#,##0.00");

            this.Fields["OutsideArea"].Value = this.calculation.AreaOutside.ToString("#,##0.00");
            // The outside limit is the fixed 250 written into both the field and textBox10's
            // design text, not a value from the calculation.
            this.Fields["OutsideLimit"].Value = 250m.ToString("#,##0.00");
            this.Fields["OutsideCapacity"].Value =
                (this.calculation.AreaOutside * 250m).ToString("#,##0.00");

            // Shows TotalLimit as stored, not the sum of the two capacities computed above.
            this.Fields["TotalCapacity"].Value = this.calculation.TotalLimit.ToString("#,##0.00");
            // Per-hectare value divides by the combined area, for example 10,000 / (40 + 10) =
            // "200.00". With both areas zero the division throws instead of printing.
            this.Fields["TotalCapacityHa"].Value =
                (this.calculation.TotalLimit / (this.calculation.AreaInside +
                                                this.calculation.AreaOutside))
                .ToString("#,##0.00");

            this.Fields["Production"].Value = this.calculation.LivestockNitrogen.ToString("#,##0.00");
            this.Fields["Import"].Value = this.calculation.ImportedNitrogen.ToString("#,##0.00");
            this.Fields["Export"].Value = this.calculation.ExportedNitrogen.ToString("#,##0.00");

            this.Fields["TotalLoading"].Value = this.calculation.TotalNitrogen.ToString("#,##0.00");
            this.Fields["TotalLoadingHa"].Value =
                (this.calculation.TotalNitrogen / (this.calculation.AreaInside +
                                                   this.calculation.AreaOutside))
                .ToString("#,##0.00");
            // The comparison is strict, so a loading equal to the limit (8,500 against 8,500)
            // prints "FAILED".
            this.Fields["Result"].Value = this.calculation.TotalNitrogen < this.calculation.TotalLimit
                ? "PASSED"
                : "FAILED";
            // Moves the counter so the next FetchData call returns EOF.
            this.record += 1;
        }

        #region ActiveReports Designer generated code




        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Lays out lettered rows in rounded boxes. A¹ and A² each show area × limit = capacity,
        /// and B repeats the total capacity. C + D − E = F covers manure production, import and
        /// export. F and B, with their per-hectare figures, sit side by side above the large Result
        /// box. The three event subscriptions near the end are what connect ReportStart,
        /// DataInitialize and FetchData; without them the report prints only design-time text. Page
        /// setup is A4 portrait with 0.2 inch margins.
        /// </summary>
        void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptCalculation));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblLetter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape13 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape14 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLetter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label2
            // 
            this.label2.Height = 0.1869999F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.72529E-08F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Year:";
            this.label2.Top = 0.375F;
            this.label2.Width = 0.437F;
            // 
            // txtYear
            // 
            this.txtYear.Height = 0.188F;
            this.txtYear.Left = 0.5000001F;
            this.txtYear.Name = "txtYear";
            this.txtYear.Style = "color: #3B5998; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtYear.Text = "textBox8";
            this.txtYear.Top = 0.375F;
            this.txtYear.Width = 1.187F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape12,
            this.label27,
            this.shape11,
            this.label17,
            this.label26,
            this.label24,
            this.shape9,
            this.shape7,
            this.shape2,
            this.label8,
            this.label7,
            this.label4,
            this.shape6,
            this.shape8,
            this.shape1,
            this.lblLetter,
            this.shape3,
            this.shape4,
            this.label3,
            this.label10,
            this.label9,
            this.line1,
            this.line2,
            this.textBox1,
            this.line3,
            this.label5,
            this.label6,
            this.line5,
            this.textBox2,
            this.textBox3,
            this.label11,
            this.line7,
            this.textBox4,
            this.line6,
            this.line8,
            this.label13,
            this.textBox5,
            this.shape5,
            this.label15,
            this.line9,
            this.textBox6,
            this.line10,
            this.line11,
            this.label18,
            this.textBox7,
            this.textBox8,
            this.label16,
            this.label19,
            this.label20,
            this.line12,
            this.line13,
            this.textBox9,
            this.line14,
            this.label22,
            this.label23,
            this.line16,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.line4,
            this.label25,
            this.label12,
            this.line15,
            this.line17,
            this.textBox13,
            this.shape13,
            this.shape14,
            this.line18,
            this.textBox14,
            this.label28,
            this.line19,
            this.label29,
            this.textBox15,
            this.label30,
            this.line20,
            this.label31,
            this.textBox16,
            this.label32,
            this.line21,
            this.label33,
            this.label34,
            this.label35});
            this.detail.Height = 5.666166F;
            this.detail.Name = "detail";
            // 
            // shape12
            // 
            this.shape12.Height = 0.875F;
            this.shape12.Left = 2.187F;
            this.shape12.Name = "shape12";
            this.shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape12.Top = 2.75F;
            this.shape12.Width = 1.562F;
            // 
            // label27
            // 
            this.label27.Height = 0.3129999F;
            this.label27.HyperLink = null;
            this.label27.Left = 2.187F;
            this.label27.Name = "label27";
            this.label27.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label27.Text = "D";
            this.label27.Top = 3.312F;
            this.label27.Width = 0.3750001F;
            // 
            // shape11
            // 
            this.shape11.Height = 0.875F;
            this.shape11.Left = 0.312F;
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape11.Top = 2.75F;
            this.shape11.Width = 1.563F;
            // 
            // label17
            // 
            this.label17.Height = 0.3129999F;
            this.label17.HyperLink = null;
            this.label17.Left = 0.312F;
            this.label17.Name = "label17";
            this.label17.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label17.Text = "C";
            this.label17.Top = 3.312F;
            this.label17.Width = 0.3750001F;
            // 
            // label26
            // 
            this.label26.Height = 0.437F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.375F;
            this.label26.Name = "label26";
            this.label26.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label26.Text = "Livestock manure production";
            this.label26.Top = 2.75F;
            this.label26.Width = 1.437F;
            // 
            // label24
            // 
            this.label24.Height = 0.3129999F;
            this.label24.HyperLink = null;
            this.label24.Left = 5.312F;
            this.label24.Name = "label24";
            this.label24.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label24.Text = "B";
            this.label24.Top = 2.125F;
            this.label24.Width = 0.3750001F;
            // 
            // shape9
            // 
            this.shape9.Height = 0.312F;
            this.shape9.Left = 5.312F;
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape9.Top = 2.125F;
            this.shape9.Width = 2.188F;
            // 
            // shape7
            // 
            this.shape7.Height = 0.875F;
            this.shape7.Left = 5.312F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape7.Top = 1.125F;
            this.shape7.Width = 2.188F;
            // 
            // shape2
            // 
            this.shape2.Height = 0.875F;
            this.shape2.Left = 5.312F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape2.Top = 0.125F;
            this.shape2.Width = 2.188F;
            // 
            // label8
            // 
            this.label8.Height = 0.3129999F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.312F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label8.Text = "B²";
            this.label8.Top = 1.687F;
            this.label8.Width = 0.3750001F;
            // 
            // label7
            // 
            this.label7.Height = 0.3129999F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.312F;
            this.label7.Name = "label7";
            this.label7.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label7.Text = "B¹";
            this.label7.Top = 0.687F;
            this.label7.Width = 0.3750001F;
            // 
            // label4
            // 
            this.label4.Height = 0.3129999F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.312F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label4.Text = "A²";
            this.label4.Top = 1.687F;
            this.label4.Width = 0.3750001F;
            // 
            // shape6
            // 
            this.shape6.Height = 0.875F;
            this.shape6.Left = 0.312F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape6.Top = 1.125F;
            this.shape6.Width = 2.188F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.875F;
            this.shape8.Left = 2.812F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape8.Top = 1.125F;
            this.shape8.Width = 2.188F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.875F;
            this.shape1.Left = 2.812F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape1.Top = 0.125F;
            this.shape1.Width = 2.188F;
            // 
            // lblLetter
            // 
            this.lblLetter.Height = 0.3129999F;
            this.lblLetter.HyperLink = null;
            this.lblLetter.Left = 0.312F;
            this.lblLetter.Name = "lblLetter";
            this.lblLetter.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.lblLetter.Text = "A¹";
            this.lblLetter.Top = 0.687F;
            this.lblLetter.Width = 0.375F;
            // 
            // shape3
            // 
            this.shape3.Height = 0.875F;
            this.shape3.Left = 0.312F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape3.Top = 0.125F;
            this.shape3.Width = 2.188F;
            // 
            // shape4
            // 
            this.shape4.Height = 1.188F;
            this.shape4.Left = 1.562F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape4.Top = 3.937F;
            this.shape4.Width = 2.188F;
            // 
            // label3
            // 
            this.label3.Height = 0.437F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.375F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label3.Text = "Area of the farm inside\r\nan NVZ";
            this.label3.Top = 0.125F;
            this.label3.Width = 2.062F;
            // 
            // label10
            // 
            this.label10.Height = 0.563F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.375F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label10.Text = "Livestock manure\r\nN capacity";
            this.label10.Top = 0.125F;
            this.label10.Width = 2.062F;
            // 
            // label9
            // 
            this.label9.Height = 0.563F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.875F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label9.Text = "Livestock manure\r\nN Farm Limit";
            this.label9.Top = 0.125F;
            this.label9.Width = 2.062F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.312F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.688F;
            this.line1.Width = 7.188F;
            this.line1.X1 = 0.312F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0.688F;
            this.line1.Y2 = 0.688F;
            // 
            // line2
            // 
            this.line2.Height = 0.312F;
            this.line2.Left = 0.687F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.688F;
            this.line2.Width = 0F;
            this.line2.X1 = 0.687F;
            this.line2.X2 = 0.687F;
            this.line2.Y1 = 0.688F;
            this.line2.Y2 = 1F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "InsideArea";
            this.textBox1.Height = 0.1869999F;
            this.textBox1.Left = 0.75F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: center";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0.75F;
            this.textBox1.Width = 1.687F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.312F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1F;
            this.line3.Width = 7.188F;
            this.line3.X1 = 0.312F;
            this.line3.X2 = 7.5F;
            this.line3.Y1 = 1F;
            this.line3.Y2 = 1F;
            // 
            // label5
            // 
            this.label5.Height = 0.1869999F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.562F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label5.Text = "x";
            this.label5.Top = 0.75F;
            this.label5.Width = 0.187F;
            // 
            // label6
            // 
            this.label6.Height = 0.1869999F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.062F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label6.Text = "=";
            this.label6.Top = 0.75F;
            this.label6.Width = 0.1870001F;
            // 
            // line5
            // 
            this.line5.Height = 0.312F;
            this.line5.Left = 5.687F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.688F;
            this.line5.Width = 0F;
            this.line5.X1 = 5.687F;
            this.line5.X2 = 5.687F;
            this.line5.Y1 = 0.688F;
            this.line5.Y2 = 1F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "InsideLimit";
            this.textBox2.Height = 0.1869999F;
            this.textBox2.Left = 2.875F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "text-align: center";
            this.textBox2.Text = "textBox1";
            this.textBox2.Top = 0.7500001F;
            this.textBox2.Width = 2.062F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "InsideCapacity";
            this.textBox3.Height = 0.1869999F;
            this.textBox3.Left = 5.75F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: center";
            this.textBox3.Text = "textBox1";
            this.textBox3.Top = 0.75F;
            this.textBox3.Width = 1.687F;
            // 
            // label11
            // 
            this.label11.Height = 0.563F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.625F;
            this.label11.Name = "label11";
            this.label11.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label11.Text = "The livestsock manure\r\nN loading\r\nkgN /year";
            this.label11.Top = 3.937F;
            this.label11.Width = 2.062F;
            // 
            // line7
            // 
            this.line7.Height = 0.624001F;
            this.line7.Left = 1.937F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 4.5F;
            this.line7.Width = 0F;
            this.line7.X1 = 1.937F;
            this.line7.X2 = 1.937F;
            this.line7.Y1 = 4.5F;
            this.line7.Y2 = 5.124001F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "TotalLoading";
            this.textBox4.Height = 0.1869999F;
            this.textBox4.Left = 2F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: center";
            this.textBox4.Text = "textBox1";
            this.textBox4.Top = 4.562F;
            this.textBox4.Width = 1.687F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 1.562F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 4.5F;
            this.line6.Width = 2.188F;
            this.line6.X1 = 1.562F;
            this.line6.X2 = 3.75F;
            this.line6.Y1 = 4.5F;
            this.line6.Y2 = 4.5F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 1.562F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 4.812F;
            this.line8.Width = 2.188F;
            this.line8.X1 = 1.562F;
            this.line8.X2 = 3.75F;
            this.line8.Y1 = 4.812F;
            this.line8.Y2 = 4.812F;
            // 
            // label13
            // 
            this.label13.Height = 0.3130003F;
            this.label13.HyperLink = null;
            this.label13.Left = 1.625F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 8pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.label13.Text = "per ha";
            this.label13.Top = 4.812F;
            this.label13.Width = 0.25F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "TotalLoadingHa";
            this.textBox5.Height = 0.1869999F;
            this.textBox5.Left = 2F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "text-align: center";
            this.textBox5.Text = "textBox1";
            this.textBox5.Top = 4.875F;
            this.textBox5.Width = 1.687F;
            // 
            // shape5
            // 
            this.shape5.Height = 1.188F;
            this.shape5.Left = 4.062F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape5.Top = 3.937F;
            this.shape5.Width = 2.188F;
            // 
            // label15
            // 
            this.label15.Height = 0.563F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.125F;
            this.label15.Name = "label15";
            this.label15.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label15.Text = "The permitted livestsock\r\nmanure N capacity\r\nkgN /year";
            this.label15.Top = 3.937F;
            this.label15.Width = 2.062F;
            // 
            // line9
            // 
            this.line9.Height = 0.624001F;
            this.line9.Left = 4.437F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 4.5F;
            this.line9.Width = 0F;
            this.line9.X1 = 4.437F;
            this.line9.X2 = 4.437F;
            this.line9.Y1 = 4.5F;
            this.line9.Y2 = 5.124001F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "TotalCapacity";
            this.textBox6.Height = 0.1869999F;
            this.textBox6.Left = 4.5F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "text-align: center";
            this.textBox6.Text = "textBox1";
            this.textBox6.Top = 4.562F;
            this.textBox6.Width = 1.687F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 4.062F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 4.5F;
            this.line10.Width = 2.188F;
            this.line10.X1 = 4.062F;
            this.line10.X2 = 6.25F;
            this.line10.Y1 = 4.5F;
            this.line10.Y2 = 4.5F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 4.062F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 4.812F;
            this.line11.Width = 2.188F;
            this.line11.X1 = 4.062F;
            this.line11.X2 = 6.25F;
            this.line11.Y1 = 4.812F;
            this.line11.Y2 = 4.812F;
            // 
            // label18
            // 
            this.label18.Height = 0.3130003F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.125F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 8pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.label18.Text = "per ha";
            this.label18.Top = 4.812F;
            this.label18.Width = 0.25F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "TotalCapacityHa";
            this.textBox7.Height = 0.1869999F;
            this.textBox7.Left = 4.5F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "text-align: center";
            this.textBox7.Text = "textBox1";
            this.textBox7.Top = 4.875F;
            this.textBox7.Width = 1.687F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Result";
            this.textBox8.Height = 0.312F;
            this.textBox8.Left = 1.562F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 16pt; text-align: center; vertical-align: middle";
            this.textBox8.Text = "textBox8";
            this.textBox8.Top = 5.312F;
            this.textBox8.Width = 4.688001F;
            // 
            // label16
            // 
            this.label16.Height = 0.437F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.375F;
            this.label16.Name = "label16";
            this.label16.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label16.Text = "Area of the farm outside";
            this.label16.Top = 1.125F;
            this.label16.Width = 2.062F;
            // 
            // label19
            // 
            this.label19.Height = 0.563F;
            this.label19.HyperLink = null;
            this.label19.Left = 5.375F;
            this.label19.Name = "label19";
            this.label19.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label19.Text = "Livestock manure\r\nN capacity";
            this.label19.Top = 1.125F;
            this.label19.Width = 2.062F;
            // 
            // label20
            // 
            this.label20.Height = 0.563F;
            this.label20.HyperLink = null;
            this.label20.Left = 2.875F;
            this.label20.Name = "label20";
            this.label20.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label20.Text = "Livestock manure\r\nN Farm Limit";
            this.label20.Top = 1.125F;
            this.label20.Width = 2.062F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0.312F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 1.688F;
            this.line12.Width = 7.188F;
            this.line12.X1 = 0.312F;
            this.line12.X2 = 7.5F;
            this.line12.Y1 = 1.688F;
            this.line12.Y2 = 1.688F;
            // 
            // line13
            // 
            this.line13.Height = 0.312F;
            this.line13.Left = 0.687F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 1.688F;
            this.line13.Width = 0F;
            this.line13.X1 = 0.687F;
            this.line13.X2 = 0.687F;
            this.line13.Y1 = 1.688F;
            this.line13.Y2 = 2F;
            // 
            // textBox9
            // 
            this.textBox9.DataField = "OutsideArea";
            this.textBox9.Height = 0.1869999F;
            this.textBox9.Left = 0.75F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "text-align: center";
            this.textBox9.Text = "textBox1";
            this.textBox9.Top = 1.75F;
            this.textBox9.Width = 1.687F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0.312F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 2F;
            this.line14.Width = 7.188F;
            this.line14.X1 = 0.312F;
            this.line14.X2 = 7.5F;
            this.line14.Y1 = 2F;
            this.line14.Y2 = 2F;
            // 
            // label22
            // 
            this.label22.Height = 0.1869999F;
            this.label22.HyperLink = null;
            this.label22.Left = 2.562F;
            this.label22.Name = "label22";
            this.label22.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label22.Text = "x";
            this.label22.Top = 1.75F;
            this.label22.Width = 0.187F;
            // 
            // label23
            // 
            this.label23.Height = 0.1869999F;
            this.label23.HyperLink = null;
            this.label23.Left = 5.062F;
            this.label23.Name = "label23";
            this.label23.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label23.Text = "=";
            this.label23.Top = 1.75F;
            this.label23.Width = 0.1870001F;
            // 
            // line16
            // 
            this.line16.Height = 0.312F;
            this.line16.Left = 5.687F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 1.688F;
            this.line16.Width = 0F;
            this.line16.X1 = 5.687F;
            this.line16.X2 = 5.687F;
            this.line16.Y1 = 1.688F;
            this.line16.Y2 = 2F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "OutsideLimit";
            this.textBox10.Height = 0.1869999F;
            this.textBox10.Left = 2.875F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "text-align: center";
            this.textBox10.Text = "250.00";
            this.textBox10.Top = 1.75F;
            this.textBox10.Width = 2.062F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "OutsideCapacity";
            this.textBox11.Height = 0.1869999F;
            this.textBox11.Left = 5.75F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "text-align: center";
            this.textBox11.Text = "textBox1";
            this.textBox11.Top = 1.75F;
            this.textBox11.Width = 1.687F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "TotalCapacity";
            this.textBox12.Height = 0.1869999F;
            this.textBox12.Left = 5.75F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "text-align: center";
            this.textBox12.Text = "textBox1";
            this.textBox12.Top = 2.187F;
            this.textBox12.Width = 1.687F;
            // 
            // line4
            // 
            this.line4.Height = 0.312F;
            this.line4.Left = 5.687F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 2.125F;
            this.line4.Width = 0F;
            this.line4.X1 = 5.687F;
            this.line4.X2 = 5.687F;
            this.line4.Y1 = 2.125F;
            this.line4.Y2 = 2.437F;
            // 
            // label25
            // 
            this.label25.Height = 0.3129999F;
            this.label25.HyperLink = null;
            this.label25.Left = 1.562F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label25.Text = "F";
            this.label25.Top = 4.499001F;
            this.label25.Width = 0.3750001F;
            // 
            // label12
            // 
            this.label12.Height = 0.3129999F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.062F;
            this.label12.Name = "label12";
            this.label12.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label12.Text = "B";
            this.label12.Top = 4.499001F;
            this.label12.Width = 0.3750001F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 0.312F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 3.312F;
            this.line15.Width = 7.188F;
            this.line15.X1 = 0.312F;
            this.line15.X2 = 7.5F;
            this.line15.Y1 = 3.312F;
            this.line15.Y2 = 3.312F;
            // 
            // line17
            // 
            this.line17.Height = 0.312F;
            this.line17.Left = 0.687F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 3.312F;
            this.line17.Width = 0F;
            this.line17.X1 = 0.687F;
            this.line17.X2 = 0.687F;
            this.line17.Y1 = 3.312F;
            this.line17.Y2 = 3.624F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "Production";
            this.textBox13.Height = 0.1869999F;
            this.textBox13.Left = 0.7500001F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "text-align: center";
            this.textBox13.Text = "textBox1";
            this.textBox13.Top = 3.375F;
            this.textBox13.Width = 1.062F;
            // 
            // shape13
            // 
            this.shape13.Height = 0.875F;
            this.shape13.Left = 4.062F;
            this.shape13.Name = "shape13";
            this.shape13.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape13.Top = 2.75F;
            this.shape13.Width = 1.563F;
            // 
            // shape14
            // 
            this.shape14.Height = 0.875F;
            this.shape14.Left = 5.937F;
            this.shape14.Name = "shape14";
            this.shape14.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape14.Top = 2.75F;
            this.shape14.Width = 1.563F;
            // 
            // line18
            // 
            this.line18.Height = 0.312001F;
            this.line18.Left = 2.562F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 3.312F;
            this.line18.Width = 0F;
            this.line18.X1 = 2.562F;
            this.line18.X2 = 2.562F;
            this.line18.Y1 = 3.312F;
            this.line18.Y2 = 3.624001F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "Import";
            this.textBox14.Height = 0.1869999F;
            this.textBox14.Left = 2.625F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "text-align: center";
            this.textBox14.Text = "textBox1";
            this.textBox14.Top = 3.375F;
            this.textBox14.Width = 1.062F;
            // 
            // label28
            // 
            this.label28.Height = 0.437F;
            this.label28.HyperLink = null;
            this.label28.Left = 2.25F;
            this.label28.Name = "label28";
            this.label28.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label28.Text = "Imported livestock manure";
            this.label28.Top = 2.75F;
            this.label28.Width = 1.437F;
            // 
            // line19
            // 
            this.line19.Height = 0.3120019F;
            this.line19.Left = 4.437F;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 3.312F;
            this.line19.Width = 0F;
            this.line19.X1 = 4.437F;
            this.line19.X2 = 4.437F;
            this.line19.Y1 = 3.312F;
            this.line19.Y2 = 3.624002F;
            // 
            // label29
            // 
            this.label29.Height = 0.3129999F;
            this.label29.HyperLink = null;
            this.label29.Left = 4.062F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label29.Text = "E";
            this.label29.Top = 3.312F;
            this.label29.Width = 0.3750001F;
            // 
            // textBox15
            // 
            this.textBox15.DataField = "Export";
            this.textBox15.Height = 0.1869999F;
            this.textBox15.Left = 4.5F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "text-align: center";
            this.textBox15.Text = "textBox1";
            this.textBox15.Top = 3.375F;
            this.textBox15.Width = 1.062F;
            // 
            // label30
            // 
            this.label30.Height = 0.437F;
            this.label30.HyperLink = null;
            this.label30.Left = 4.125F;
            this.label30.Name = "label30";
            this.label30.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label30.Text = "Exported livestock manure";
            this.label30.Top = 2.75F;
            this.label30.Width = 1.437F;
            // 
            // line20
            // 
            this.line20.Height = 0.3120019F;
            this.line20.Left = 6.312001F;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 3.312F;
            this.line20.Width = 0F;
            this.line20.X1 = 6.312001F;
            this.line20.X2 = 6.312001F;
            this.line20.Y1 = 3.312F;
            this.line20.Y2 = 3.624002F;
            // 
            // label31
            // 
            this.label31.Height = 0.3129999F;
            this.label31.HyperLink = null;
            this.label31.Left = 5.937001F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: Tan; font-weight: bold; text-align: center; vertical-align: mid" +
    "dle";
            this.label31.Text = "F";
            this.label31.Top = 3.312F;
            this.label31.Width = 0.3750001F;
            // 
            // textBox16
            // 
            this.textBox16.DataField = "TotalLoading";
            this.textBox16.Height = 0.1869999F;
            this.textBox16.Left = 6.375F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "text-align: center";
            this.textBox16.Text = "textBox1";
            this.textBox16.Top = 3.375F;
            this.textBox16.Width = 1.062F;
            // 
            // label32
            // 
            this.label32.Height = 0.437F;
            this.label32.HyperLink = null;
            this.label32.Left = 6F;
            this.label32.Name = "label32";
            this.label32.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label32.Text = "Livestock manure N loading";
            this.label32.Top = 2.75F;
            this.label32.Width = 1.437F;
            // 
            // line21
            // 
            this.line21.Height = 0F;
            this.line21.Left = 0.312F;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 3.625F;
            this.line21.Width = 7.188F;
            this.line21.X1 = 0.312F;
            this.line21.X2 = 7.5F;
            this.line21.Y1 = 3.625F;
            this.line21.Y2 = 3.625F;
            // 
            // label33
            // 
            this.label33.Height = 0.1869999F;
            this.label33.HyperLink = null;
            this.label33.Left = 5.687F;
            this.label33.Name = "label33";
            this.label33.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label33.Text = "=";
            this.label33.Top = 3.375F;
            this.label33.Width = 0.1870001F;
            // 
            // label34
            // 
            this.label34.Height = 0.1869999F;
            this.label34.HyperLink = null;
            this.label34.Left = 3.812F;
            this.label34.Name = "label34";
            this.label34.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label34.Text = "-";
            this.label34.Top = 3.375F;
            this.label34.Width = 0.1870001F;
            // 
            // label35
            // 
            this.label35.Height = 0.1869999F;
            this.label35.HyperLink = null;
            this.label35.Left = 1.937F;
            this.label35.Name = "label35";
            this.label35.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label35.Text = "+";
            this.label35.Top = 3.375F;
            this.label35.Width = 0.1870001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter});
            this.pageFooter.Height = 0.4375F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: center" +
    "; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.875F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.FormatString = null;
            this.lblFooter.Top = 0.188F;
            this.lblFooter.Width = 6.937002F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.picLogo,
            this.txtYear,
            this.label2,
            this.label21});
            this.reportHeader1.Height = 0.616F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.812F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.063F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decora" +
    "tion: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "NVZ - N Farm Limit - Calculation & Result";
            this.label1.Top = 0F;
            this.label1.Width = 4.187F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7.375F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.374999F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label21
            // 
            this.label21.Height = 0.312F;
            this.label21.HyperLink = null;
            this.label21.Left = 5.437F;
            this.label21.Name = "label21";
            this.label21.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-deco" +
    "ration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label21.Text = "www.vendor.example";
            this.label21.Top = 0F;
            this.label21.Width = 1.875F;
            // 
            // rptCalculation
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.2F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.2F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.87F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weig" +
    "ht: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-" +
    "style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptCalculation_FetchData);
            this.ReportStart += new System.EventHandler(this.rptCalculation_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptCalculation_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLetter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Of these controls, only txtYear, txtBusinessDetails, picLogo and lblFooter are set from
        /// code. The text boxes get values through DataField bindings, and the shapes, lines and
        /// labels keep the fixed content given in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYear;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLetter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape13;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
    }
}
