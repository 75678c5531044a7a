/*
 * Builds a printed spray plan: a report header with plan totals and tank loads, a products
 * sub-report, then one detail row per crop. The constructor only stores the plan, crops and
 * products. When the report runs, ReportStart computes the totals, fills the header and attaches
 * the sub-report. DataInitialize then declares three unbound fields, and FetchData fills them from
 * the crop list one row per call. The record cursor is shared state: ReportStart resets it and
 * FetchData advances it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DDCssLib;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Document.Section;
using Globals = RalveLia.Data.Globals;
using Settings = RalveLia.Data.Settings;
using Images = RalveLia.Common.Images;

#endregion

namespace RalveLia.Land.Reports.SprayPlan
{
    #region Class: rptSprayPlan

    /// <summary>
    /// The spray plan report. The header is built once from the plan totals, and each detail row is
    /// one crop, pulled by FetchData from the crop list in list order.
    /// </summary>
    public class rptSprayPlan : SectionReport
    {
        #region Private Fields

        /// <summary>
        /// Supplies the application rate, tank capacity, reference and PerformedBy value that
        /// ReportStart and FetchData read, and is passed on whole to the products sub-report.
        /// </summary>
        private readonly TreatmentPlan plan;
        /// <summary>
        /// List order decides detail row order, the sum of its areas is the header total, and its
        /// Count is the bound that stops FetchData.
        /// </summary>
        private readonly List<TreatmentPlanCrop> crops;
        /// <summary>
        /// Not read by this class itself; it is only handed to the products sub-report in
        /// ReportStart.
        /// </summary>
        private readonly List<TreatmentPlanProduct> products;

        #endregion

        #region Designer Fields

        /// <summary>
        /// Layout controls created and positioned in InitializeComponent. At run time ReportStart
        /// writes to txtTanks, txtPlanReference, txtOperator, txtApplicationRate, txtTotalArea,
        /// txtFullLoadArea, txtBusinessDetails, picLogo, lblFooter and subProducts; the detail
        /// boxes are filled through their DataField bindings instead.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalArea;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPlanReference;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOperator;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtApplicationRate;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line line42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line43;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// Its Report is null in the designer setup and gets an rptProducts instance in
        /// ReportStart, so the products table exists only once the report runs.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subProducts;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox44;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line46;
        private GrapeCity.ActiveReports.SectionReportModel.Line line47;
        private GrapeCity.ActiveReports.SectionReportModel.Line line53;
        private GrapeCity.ActiveReports.SectionReportModel.Line line54;
        private GrapeCity.ActiveReports.SectionReportModel.Line line55;
        private GrapeCity.ActiveReports.SectionReportModel.Line line64;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFullLoadArea;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTanks;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        /// <summary>
        /// groupHeader1 carries the column title row printed above the crop rows; groupFooter1 is
        /// given a height of 0.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

        #endregion

        #region Constructor

        /// <summary>
        /// The plan, crop list and product list are kept as given. All totals and rows are computed
        /// from them when the report starts, not here.
        /// </summary>
        public rptSprayPlan(TreatmentPlan plan, List<TreatmentPlanCrop> crops, List<TreatmentPlanProduct> products)
        {
            // Creates every control and subscribes the ReportStart, DataInitialize and FetchData
            // handlers; none of them runs until the report itself is started, by which time the
            // three fields below are set.
            this.InitializeComponent();
            this.plan = plan;
            this.crops = crops;
            this.products = products;
        }

        #endregion

        #region Event Handlers

        #region Form

        /// <summary>
        /// Runs once per report run, before any rows are fetched, so every header value and the
        /// sub-report are ready before the first detail row prints.
        /// </summary>
        private void rptSprayPlan_ReportStart(object sender, EventArgs e)
        {
            // Total area is the sum of each crop's plan area. An empty crop list gives 0, so the
            // total amount and the load count are also 0.
            var area = this.crops.Sum(item => item.TreatmentPlanArea);
            // This is the same rate × area product FetchData computes per row, taken here over the
            // summed area and left unrounded; for example, 100 × 25.5 = 2550.
            var totalAmount = plan.ApplicationRate * area;

            // Truncating toward zero counts only the loads that are completely filled. For
            // example, a rate of 100 per ha over 25.5 ha gives 2550; with a tank capacity of 1000
            // that is 2 full loads. The leftover 550 is reported separately as the partial load.
            var fullLoads = (int)(totalAmount / plan.TankCapacity);

            // Any non-zero remainder adds exactly one partial load. A total that divides evenly,
            // including a total of 0 when no crops are given, shows only "N Full".
            if (totalAmount % plan.TankCapacity == 0)
            {
                this.txtTanks.Text = $"{fullLoads} Full";
            }
            else
            {
                // With a total of 2550 and a capacity of 1000 the remainder is 550, so this reads
                // "2 Full + 1 Partial"; a total of 3000 would take the branch above and read "3
                // Full".
                this.txtTanks.Text = $"{fullLoads} Full + 1 Partial";
            }

            this.txtPlanReference.Text = this.plan.PlanReference;
            // The operator is looked up by the plan's PerformedBy value, and the text shows
            // whatever name that lookup returns.
            this.txtOperator.Text = Globals.Contacts.FindContactName(this.plan.PerformedBy);
            // The "#,##0.00" pattern groups thousands and always shows two decimals, so 1234.5
            // prints as "1,234.50"; separators follow the current culture.
            this.txtApplicationRate.Text = this.plan.ApplicationRate.ToString("#,##0.00");
            // Only the display is rounded: a summed area of 25.555 shows as "25.56", while the
            // unrounded sum feeds the load count and the sub-report.
            this.txtTotalArea.Text = area.ToString("#,##0.00");
            // This is the area one full tank covers: capacity divided by rate. For example, 1000 /
            // 100 = 10.00 ha, shown as "Full Load (10.00 ha)".
            this.txtFullLoadArea.Text = $"Full Load ({(this.plan.TankCapacity / this.plan.ApplicationRate).ToString("#,##0.00")} ha)";

            // The products sub-report receives the same truncated full-load count and total area
            // used in this header. The two parts therefore agree on how the spray volume is split.
            this.subProducts.Report = new rptProducts(this.plan, this.products, fullLoads, area);

            // The business details text comes from the shared Globals business record and is shown
            // in every page footer.
            this.txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();

            // The logo comes from the shared image resources; the picture box zooms it into its
            // 0.375 × 0.312 inch frame.
            this.picLogo.Image = Images.Software.ReportLogo;
            // The footer text is applied as a ReportInfo format string, so any placeholders in the
            // setting are expanded by the report engine.
            this.lblFooter.FormatString = Settings.Software.ReportFooter;

            this.Document.Printer.PrinterName = "";

            // The row cursor is reset every time the report starts. Without this, running the same
            // instance again would begin past the end and print no field rows.
            this.record = 0;
        }

        #endregion

        #region Data

        /// <summary>
        /// The engine raises this before the first FetchData call. The fields declared here are the
        /// unbound columns that FetchData fills per row.
        /// </summary>
        private void rptSprayPlan_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the detail text boxes ("FieldName",
            // "Area", "Share"). Renaming one side leaves that column blank.
            this.Fields.Add("FieldName");
            this.Fields.Add("Area");
            this.Fields.Add("Share");
        }

        /// <summary>
        /// Holds the index of the next crop to print. It runs from 0 up to crops.Count and is set
        /// only by ReportStart and FetchData.
        /// </summary>
        private int record = 0;

        /// <summary>
        /// The engine calls this repeatedly; each call that leaves EOF false prints one detail row
        /// from the field values set here.
        /// </summary>
        private void rptSprayPlan_FetchData(object sender, FetchEventArgs eArgs)
        {
            // EOF is set before any row is read, so an empty crop list produces no detail rows and
            // never indexes into the list.
            eArgs.EOF = this.record >= this.crops.Count;
            if (eArgs.EOF)
            {
                return;
            }
            else
            {
                // With three crops, calls with record 0, 1 and 2 fill rows, and the fourth call
                // sets EOF and ends the detail section.
                var crop = this.crops[this.record];

                // The field name and crop type share one cell on two lines. The detail text box is
                // sized to hold both lines.
                this.Fields["FieldName"].Value = $"{crop.FieldName}{Environment.NewLine}{Globals.CropTypes.FindName(crop.CropType)}";
                // The area is stored as already formatted text with the same pattern as the header
                // total, so 12.5 appears as "12.50".
                this.Fields["Area"].Value = crop.TreatmentPlanArea.ToString("#,##0.00");
                // Share is this crop's part of the total amount, rate × area, rounded to 2 places
                // with midpoints going away from zero. For example, 0.5 × 0.25 = 0.125 becomes
                // 0.13, not 0.12. The header total is not rounded per row, so the row shares may
                // not sum exactly to it.
                this.Fields["Share"].Value = Math.Round(this.plan.ApplicationRate * crop.TreatmentPlanArea, 2, MidpointRounding.AwayFromZero).ToString("#,##0.00");
            }

            // The cursor advances only after a row has been filled. The EOF branch returns early,
            // so the cursor stops at crops.Count.
            this.record++;
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Only forwards to the base report; this class holds no resources of its own to release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in inches: A4 portrait, 0.3 inch side margins and a 7.67 inch print width.
        /// Sections are added in print order: report header, page header, group header, detail,
        /// group footer, page footer, report footer. The detail section is kept together on one
        /// page, and its lines use AnchorBottom so the vertical rules stretch with a two-line row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptSprayPlan));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line54 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line55 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line64 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFullLoadArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTanks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtTotalArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPlanReference = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOperator = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtApplicationRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.subProducts = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((ISupportInitialize)(this.textBox2)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.textBox39)).BeginInit();
            ((ISupportInitialize)(this.textBox40)).BeginInit();
            ((ISupportInitialize)(this.textBox42)).BeginInit();
            ((ISupportInitialize)(this.textBox43)).BeginInit();
            ((ISupportInitialize)(this.textBox44)).BeginInit();
            ((ISupportInitialize)(this.textBox49)).BeginInit();
            ((ISupportInitialize)(this.textBox5)).BeginInit();
            ((ISupportInitialize)(this.textBox4)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.lblFooter)).BeginInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((ISupportInitialize)(this.textBox8)).BeginInit();
            ((ISupportInitialize)(this.textBox7)).BeginInit();
            ((ISupportInitialize)(this.textBox10)).BeginInit();
            ((ISupportInitialize)(this.txtFullLoadArea)).BeginInit();
            ((ISupportInitialize)(this.txtTanks)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.textBox6)).BeginInit();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.txtTitle)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.txtTotalArea)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.txtPlanReference)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.txtOperator)).BeginInit();
            ((ISupportInitialize)(this.label21)).BeginInit();
            ((ISupportInitialize)(this.txtApplicationRate)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.BackColor = Color.FromArgb(220, 220, 255);
            this.shape1.Height = 0.2500001F;
            this.shape1.Left = 0.062F;
            this.shape1.LineColor = Color.FromArgb(220, 220, 255);
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 0.062F;
            this.shape1.Width = 7.5F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 3.562F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox2.Text = "End";
            this.textBox2.Top = 0.062F;
            this.textBox2.Width = 0.6870001F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 2.875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox1.Text = "Start";
            this.textBox1.Top = 0.062F;
            this.textBox1.Width = 0.6870001F;
            // 
            // textBox39
            // 
            this.textBox39.Height = 0.25F;
            this.textBox39.Left = 5F;
            this.textBox39.Name = "textBox39";
            this.textBox39.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox39.Text = "Wind";
            this.textBox39.Top = 0.062F;
            this.textBox39.Width = 1.125F;
            // 
            // textBox40
            // 
            this.textBox40.DataField = "CostArea";
            this.textBox40.Height = 0.25F;
            this.textBox40.Left = 6.125F;
            this.textBox40.Name = "textBox40";
            this.textBox40.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox40.Text = "Temp";
            this.textBox40.Top = 0.062F;
            this.textBox40.Width = 0.6249999F;
            // 
            // textBox42
            // 
            this.textBox42.Height = 0.25F;
            this.textBox42.Left = 6.75F;
            this.textBox42.Name = "textBox42";
            this.textBox42.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox42.Text = "Share";
            this.textBox42.Top = 0.062F;
            this.textBox42.Width = 0.8119997F;
            // 
            // textBox43
            // 
            this.textBox43.Height = 0.25F;
            this.textBox43.Left = 2.25F;
            this.textBox43.Name = "textBox43";
            this.textBox43.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox43.Text = "Area";
            this.textBox43.Top = 0.062F;
            this.textBox43.Width = 0.6249998F;
            // 
            // textBox44
            // 
            this.textBox44.Height = 0.25F;
            this.textBox44.Left = 0.1249998F;
            this.textBox44.Name = "textBox44";
            this.textBox44.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            this.textBox44.Text = "Field Name & Crop";
            this.textBox44.Top = 0.062F;
            this.textBox44.Width = 2.125F;
            // 
            // textBox49
            // 
            this.textBox49.Height = 0.25F;
            this.textBox49.Left = 4.25F;
            this.textBox49.Name = "textBox49";
            this.textBox49.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox49.Text = "Date";
            this.textBox49.Top = 0.062F;
            this.textBox49.Width = 0.7499993F;
            // 
            // line12
            // 
            this.line12.Height = 0.2509999F;
            this.line12.Left = 0.062F;
            this.line12.LineColor = Color.FromArgb(128, 128, 128);
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.062F;
            this.line12.Width = 0F;
            this.line12.X1 = 0.062F;
            this.line12.X2 = 0.062F;
            this.line12.Y1 = 0.062F;
            this.line12.Y2 = 0.3129999F;
            // 
            // line13
            // 
            this.line13.Height = 0.2509999F;
            this.line13.Left = 2.25F;
            this.line13.LineColor = Color.FromArgb(128, 128, 128);
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.062F;
            this.line13.Width = 0F;
            this.line13.X1 = 2.25F;
            this.line13.X2 = 2.25F;
            this.line13.Y1 = 0.062F;
            this.line13.Y2 = 0.3129999F;
            // 
            // line20
            // 
            this.line20.Height = 0.2509999F;
            this.line20.Left = 4.25F;
            this.line20.LineColor = Color.FromArgb(128, 128, 128);
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.062F;
            this.line20.Width = 0F;
            this.line20.X1 = 4.25F;
            this.line20.X2 = 4.25F;
            this.line20.Y1 = 0.062F;
            this.line20.Y2 = 0.3129999F;
            // 
            // line46
            // 
            this.line46.Height = 0.2509999F;
            this.line46.Left = 7.561999F;
            this.line46.LineColor = Color.FromArgb(128, 128, 128);
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0.062F;
            this.line46.Width = 0F;
            this.line46.X1 = 7.561999F;
            this.line46.X2 = 7.561999F;
            this.line46.Y1 = 0.062F;
            this.line46.Y2 = 0.3129999F;
            // 
            // line47
            // 
            this.line47.Height = 0.2509999F;
            this.line47.Left = 6.75F;
            this.line47.LineColor = Color.FromArgb(128, 128, 128);
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 0.062F;
            this.line47.Width = 0F;
            this.line47.X1 = 6.75F;
            this.line47.X2 = 6.75F;
            this.line47.Y1 = 0.062F;
            this.line47.Y2 = 0.3129999F;
            // 
            // line53
            // 
            this.line53.Height = 0.2509999F;
            this.line53.Left = 6.125F;
            this.line53.LineColor = Color.FromArgb(128, 128, 128);
            this.line53.LineWeight = 1F;
            this.line53.Name = "line53";
            this.line53.Top = 0.062F;
            this.line53.Width = 0F;
            this.line53.X1 = 6.125F;
            this.line53.X2 = 6.125F;
            this.line53.Y1 = 0.062F;
            this.line53.Y2 = 0.3129999F;
            // 
            // line54
            // 
            this.line54.Height = 0.2509999F;
            this.line54.Left = 5F;
            this.line54.LineColor = Color.FromArgb(128, 128, 128);
            this.line54.LineWeight = 1F;
            this.line54.Name = "line54";
            this.line54.Top = 0.062F;
            this.line54.Width = 0F;
            this.line54.X1 = 5F;
            this.line54.X2 = 5F;
            this.line54.Y1 = 0.062F;
            this.line54.Y2 = 0.3129999F;
            // 
            // line55
            // 
            this.line55.Height = 0F;
            this.line55.Left = 0.06199976F;
            this.line55.LineColor = Color.FromArgb(128, 128, 128);
            this.line55.LineWeight = 1F;
            this.line55.Name = "line55";
            this.line55.Top = 0.062F;
            this.line55.Width = 7.5F;
            this.line55.X1 = 0.06199976F;
            this.line55.X2 = 7.561999F;
            this.line55.Y1 = 0.062F;
            this.line55.Y2 = 0.062F;
            // 
            // line64
            // 
            this.line64.Height = 0F;
            this.line64.Left = 0.062F;
            this.line64.LineColor = Color.FromArgb(128, 128, 128);
            this.line64.LineWeight = 1F;
            this.line64.Name = "line64";
            this.line64.Top = 0.312F;
            this.line64.Width = 7.5F;
            this.line64.X1 = 0.062F;
            this.line64.X2 = 7.561999F;
            this.line64.Y1 = 0.312F;
            this.line64.Y2 = 0.312F;
            // 
            // line2
            // 
            this.line2.Height = 0.2509999F;
            this.line2.Left = 2.875F;
            this.line2.LineColor = Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.062F;
            this.line2.Width = 0F;
            this.line2.X1 = 2.875F;
            this.line2.X2 = 2.875F;
            this.line2.Y1 = 0.062F;
            this.line2.Y2 = 0.3129999F;
            // 
            // line4
            // 
            this.line4.Height = 0.2509999F;
            this.line4.Left = 3.562F;
            this.line4.LineColor = Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.062F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.562F;
            this.line4.X2 = 3.562F;
            this.line4.Y1 = 0.062F;
            this.line4.Y2 = 0.3129999F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox5,
            this.textBox4,
            this.textBox3,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line14,
            this.line16,
            this.line19,
            this.line21,
            this.line22});
            this.detail.Height = 0.3645834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.RepeatToFill = true;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Share";
            this.textBox5.Height = 0.3750001F;
            this.textBox5.Left = 6.75F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
            this.textBox5.Text = "888,888.88";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.7490001F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Area";
            this.textBox4.Height = 0.3750001F;
            this.textBox4.Left = 2.25F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
            this.textBox4.Text = "8,888.88";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.562F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "FieldName";
            this.textBox3.Height = 0.375F;
            this.textBox3.Left = 0.125F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            this.textBox3.Text = "Field Name";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 2.125F;
            // 
            // line7
            // 
            this.line7.AnchorBottom = true;
            this.line7.Height = 0.3749999F;
            this.line7.Left = 0.062F;
            this.line7.LineColor = Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 4.097819E-08F;
            this.line7.X1 = 0.062F;
            this.line7.X2 = 0.06200004F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.3749999F;
            // 
            // line8
            // 
            this.line8.AnchorBottom = true;
            this.line8.Height = 0F;
            this.line8.Left = 0.06200001F;
            this.line8.LineColor = Color.FromArgb(128, 128, 128);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.375F;
            this.line8.Width = 7.5F;
            this.line8.X1 = 0.06200001F;
            this.line8.X2 = 7.562F;
            this.line8.Y1 = 0.375F;
            this.line8.Y2 = 0.375F;
            // 
            // line9
            // 
            this.line9.AnchorBottom = true;
            this.line9.Height = 0.3749999F;
            this.line9.Left = 7.562F;
            this.line9.LineColor = Color.FromArgb(128, 128, 128);
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 7.562F;
            this.line9.X2 = 7.562F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.3749999F;
            // 
            // line10
            // 
            this.line10.AnchorBottom = true;
            this.line10.Height = 0.3749999F;
            this.line10.Left = 6.75F;
            this.line10.LineColor = Color.FromArgb(128, 128, 128);
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 6.75F;
            this.line10.X2 = 6.75F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0.3749999F;
            // 
            // line11
            // 
            this.line11.AnchorBottom = true;
            this.line11.Height = 0.3749999F;
            this.line11.Left = 6.125F;
            this.line11.LineColor = Color.FromArgb(128, 128, 128);
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 6.125F;
            this.line11.X2 = 6.125F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.3749999F;
            // 
            // line14
            // 
            this.line14.AnchorBottom = true;
            this.line14.Height = 0.3749999F;
            this.line14.Left = 5F;
            this.line14.LineColor = Color.FromArgb(128, 128, 128);
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 5F;
            this.line14.X2 = 5F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.3749999F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.3749999F;
            this.line16.Left = 4.25F;
            this.line16.LineColor = Color.FromArgb(128, 128, 128);
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 4.25F;
            this.line16.X2 = 4.25F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.3749999F;
            // 
            // line19
            // 
            this.line19.AnchorBottom = true;
            this.line19.Height = 0.3749999F;
            this.line19.Left = 3.562F;
            this.line19.LineColor = Color.FromArgb(128, 128, 128);
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 0F;
            this.line19.X1 = 3.562F;
            this.line19.X2 = 3.562F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0.3749999F;
            // 
            // line21
            // 
            this.line21.AnchorBottom = true;
            this.line21.Height = 0.3749999F;
            this.line21.Left = 2.875F;
            this.line21.LineColor = Color.FromArgb(128, 128, 128);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 0F;
            this.line21.X1 = 2.875F;
            this.line21.X2 = 2.875F;
            this.line21.Y1 = 0F;
            this.line21.Y2 = 0.3749999F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 0.3749999F;
            this.line22.Left = 2.25F;
            this.line22.LineColor = Color.FromArgb(128, 128, 128);
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 2.25F;
            this.line22.X2 = 2.25F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 0.3749999F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.txtBusinessDetails,
            this.lblPageNumbers});
            this.pageFooter.Height = 0.458F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.08400001F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.188F;
            this.lblFooter.Width = 6.563001F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0.08400001F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.501F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.647F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.textBox8,
            this.textBox7,
            this.shape6,
            this.textBox10,
            this.txtFullLoadArea,
            this.txtTanks,
            this.shape2,
            this.label4,
            this.textBox6,
            this.label14,
            this.txtTitle,
            this.picLogo,
            this.label3,
            this.line35,
            this.line3,
            this.line5,
            this.line6,
            this.txtTotalArea,
            this.label9,
            this.label2,
            this.txtPlanReference,
            this.label1,
            this.txtOperator,
            this.label21,
            this.txtApplicationRate,
            this.line37,
            this.line39,
            this.line41,
            this.line42,
            this.line43,
            this.line15,
            this.line17,
            this.line18,
            this.line1,
            this.subProducts,
            this.line23,
            this.line24,
            this.line25,
            this.line26,
            this.line27,
            this.line28,
            this.line29,
            this.line30});
            this.reportHeader1.Height = 1.197417F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // shape3
            // 
            this.shape3.BackColor = Color.FromArgb(255, 255, 200);
            this.shape3.Height = 0.2500001F;
            this.shape3.Left = 0.062F;
            this.shape3.LineColor = Color.FromArgb(255, 255, 200);
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 0.937F;
            this.shape3.Width = 4.375F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 3.437F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox8.Text = "Total";
            this.textBox8.Top = 0.937F;
            this.textBox8.Width = 0.9379999F;
            // 
            // textBox7
            // 
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 2.437F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox7.Text = "Rate / Ha";
            this.textBox7.Top = 0.937F;
            this.textBox7.Width = 0.8750002F;
            // 
            // shape6
            // 
            this.shape6.BackColor = Color.FromArgb(234, 241, 221);
            this.shape6.Height = 0.2500001F;
            this.shape6.Left = 4.437F;
            this.shape6.LineColor = Color.FromArgb(234, 241, 221);
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            this.shape6.Top = 0.937F;
            this.shape6.Width = 3.125F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 6F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox10.Text = "Partial Load";
            this.textBox10.Top = 0.937F;
            this.textBox10.Width = 1.5F;
            // 
            // txtFullLoadArea
            // 
            this.txtFullLoadArea.Height = 0.25F;
            this.txtFullLoadArea.Left = 4.437F;
            this.txtFullLoadArea.Name = "txtFullLoadArea";
            this.txtFullLoadArea.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtFullLoadArea.Text = "Full Load (8,860.00 ha)";
            this.txtFullLoadArea.Top = 0.937F;
            this.txtFullLoadArea.Width = 1.5F;
            // 
            // txtTanks
            // 
            this.txtTanks.CanGrow = false;
            this.txtTanks.Height = 0.25F;
            this.txtTanks.Left = 4.562F;
            this.txtTanks.Name = "txtTanks";
            this.txtTanks.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; white-space: nowrap";
            this.txtTanks.Text = "10 Full + 1 Partial";
            this.txtTanks.Top = 0.625F;
            this.txtTanks.Width = 1.313F;
            // 
            // shape2
            // 
            this.shape2.BackColor = Color.FromArgb(224, 224, 224);
            this.shape2.Height = 0.251F;
            this.shape2.Left = 0.06200051F;
            this.shape2.LineColor = Color.FromArgb(224, 224, 224);
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.374F;
            this.shape2.Width = 7.5F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.562F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label4.Text = "Tank Loads";
            this.label4.Top = 0.375F;
            this.label4.Width = 1.313F;
            // 
            // textBox6
            // 
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 0.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            this.textBox6.Text = "Product Name";
            this.textBox6.Top = 0.937F;
            this.textBox6.Width = 1.187F;
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.062F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.5F;
            // 
            // txtTitle
            // 
            this.txtTitle.CanGrow = false;
            this.txtTitle.Height = 0.312F;
            this.txtTitle.Left = 0.124F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.OutputFormat = resources.GetString("txtTitle.OutputFormat");
            this.txtTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.txtTitle.Text = "Spray Plan";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 5.251F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7.125F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // label3
            // 
            this.label3.Height = 0.312F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.437F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "www.fieldrecords.example";
            this.label3.Top = 0F;
            this.label3.Width = 1.625F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.06200001F;
            this.line35.LineColor = Color.FromArgb(128, 128, 128);
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.499F;
            this.line35.X1 = 0.06200001F;
            this.line35.X2 = 7.561F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.06200001F;
            this.line3.LineColor = Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.312F;
            this.line3.Width = 7.5F;
            this.line3.X1 = 0.06200001F;
            this.line3.X2 = 7.562F;
            this.line3.Y1 = 0.312F;
            this.line3.Y2 = 0.312F;
            // 
            // line5
            // 
            this.line5.Height = 0.3129997F;
            this.line5.Left = 0.062F;
            this.line5.LineColor = Color.FromArgb(128, 128, 128);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0.062F;
            this.line5.X2 = 0.062F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.3129997F;
            // 
            // line6
            // 
            this.line6.Height = 0.3129997F;
            this.line6.Left = 7.562F;
            this.line6.LineColor = Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.562F;
            this.line6.X2 = 7.562F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.3129997F;
            // 
            // txtTotalArea
            // 
            this.txtTotalArea.CanGrow = false;
            this.txtTotalArea.DataField = "CropArea";
            this.txtTotalArea.Height = 0.25F;
            this.txtTotalArea.Left = 6.812F;
            this.txtTotalArea.Name = "txtTotalArea";
            this.txtTotalArea.OutputFormat = resources.GetString("txtTotalArea.OutputFormat");
            this.txtTotalArea.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; white-space: nowrap";
            this.txtTotalArea.Text = "88,8888.88";
            this.txtTotalArea.Top = 0.625F;
            this.txtTotalArea.Width = 0.6880002F;
            // 
            // label9
            // 
            this.label9.Height = 0.25F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.812F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label9.Text = "Total Area";
            this.label9.Top = 0.375F;
            this.label9.Width = 0.6869998F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 6F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label2.Text = "App Rate";
            this.label2.Top = 0.375F;
            this.label2.Width = 0.6880004F;
            // 
            // txtPlanReference
            // 
            this.txtPlanReference.CanGrow = false;
            this.txtPlanReference.DataField = "TotalArea";
            this.txtPlanReference.Height = 0.25F;
            this.txtPlanReference.Left = 0.125F;
            this.txtPlanReference.Name = "txtPlanReference";
            this.txtPlanReference.OutputFormat = resources.GetString("txtPlanReference.OutputFormat");
            this.txtPlanReference.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; white-space: nowrap";
            this.txtPlanReference.Text = "88,8888.88";
            this.txtPlanReference.Top = 0.625F;
            this.txtPlanReference.Width = 2.25F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label1.Text = "Plan Reference";
            this.label1.Top = 0.375F;
            this.label1.Width = 2.25F;
            // 
            // txtOperator
            // 
            this.txtOperator.CanGrow = false;
            this.txtOperator.Height = 0.25F;
            this.txtOperator.Left = 2.5F;
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; white-space: nowrap";
            this.txtOperator.Text = "NY8888 8888 88";
            this.txtOperator.Top = 0.625F;
            this.txtOperator.Width = 1.937F;
            // 
            // label21
            // 
            this.label21.Height = 0.25F;
            this.label21.HyperLink = null;
            this.label21.Left = 2.5F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label21.Text = "Operator";
            this.label21.Top = 0.375F;
            this.label21.Width = 1.937F;
            // 
            // txtApplicationRate
            // 
            this.txtApplicationRate.CanGrow = false;
            this.txtApplicationRate.DataField = "Variety";
            this.txtApplicationRate.Height = 0.25F;
            this.txtApplicationRate.Left = 6F;
            this.txtApplicationRate.Name = "txtApplicationRate";
            this.txtApplicationRate.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; white-space: nowrap";
            this.txtApplicationRate.Text = "NY8888 8888 88";
            this.txtApplicationRate.Top = 0.625F;
            this.txtApplicationRate.Width = 0.6880004F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 0.06200051F;
            this.line37.LineColor = Color.FromArgb(128, 128, 128);
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.374F;
            this.line37.Width = 7.500001F;
            this.line37.X1 = 0.06200051F;
            this.line37.X2 = 7.562001F;
            this.line37.Y1 = 0.374F;
            this.line37.Y2 = 0.374F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0.06200051F;
            this.line39.LineColor = Color.FromArgb(128, 128, 128);
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.625F;
            this.line39.Width = 7.500001F;
            this.line39.X1 = 0.06200051F;
            this.line39.X2 = 7.562001F;
            this.line39.Y1 = 0.625F;
            this.line39.Y2 = 0.625F;
            // 
            // line41
            // 
            this.line41.Height = 0.4999999F;
            this.line41.Left = 7.563F;
            this.line41.LineColor = Color.FromArgb(128, 128, 128);
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.375F;
            this.line41.Width = 0F;
            this.line41.X1 = 7.563F;
            this.line41.X2 = 7.563F;
            this.line41.Y1 = 0.375F;
            this.line41.Y2 = 0.8749999F;
            // 
            // line42
            // 
            this.line42.Height = 0F;
            this.line42.Left = 0.06200051F;
            this.line42.LineColor = Color.FromArgb(128, 128, 128);
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.8749999F;
            this.line42.Width = 7.500001F;
            this.line42.X1 = 0.06200051F;
            this.line42.X2 = 7.562001F;
            this.line42.Y1 = 0.8749999F;
            this.line42.Y2 = 0.8749999F;
            // 
            // line43
            // 
            this.line43.Height = 0.5F;
            this.line43.Left = 6.75F;
            this.line43.LineColor = Color.FromArgb(128, 128, 128);
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0.375F;
            this.line43.Width = 9.536743E-07F;
            this.line43.X1 = 6.75F;
            this.line43.X2 = 6.750001F;
            this.line43.Y1 = 0.375F;
            this.line43.Y2 = 0.875F;
            // 
            // line15
            // 
            this.line15.Height = 0.5F;
            this.line15.Left = 2.437F;
            this.line15.LineColor = Color.FromArgb(128, 128, 128);
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.375F;
            this.line15.Width = 0F;
            this.line15.X1 = 2.437F;
            this.line15.X2 = 2.437F;
            this.line15.Y1 = 0.375F;
            this.line15.Y2 = 0.875F;
            // 
            // line17
            // 
            this.line17.Height = 0.4999999F;
            this.line17.Left = 0.06200051F;
            this.line17.LineColor = Color.FromArgb(128, 128, 128);
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.375F;
            this.line17.Width = 0F;
            this.line17.X1 = 0.06200051F;
            this.line17.X2 = 0.06200051F;
            this.line17.Y1 = 0.375F;
            this.line17.Y2 = 0.8749999F;
            // 
            // line18
            // 
            this.line18.Height = 0.5F;
            this.line18.Left = 5.937F;
            this.line18.LineColor = Color.FromArgb(128, 128, 128);
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.375F;
            this.line18.Width = 0F;
            this.line18.X1 = 5.937F;
            this.line18.X2 = 5.937F;
            this.line18.Y1 = 0.375F;
            this.line18.Y2 = 0.875F;
            // 
            // line1
            // 
            this.line1.Height = 0.4999999F;
            this.line1.Left = 4.5F;
            this.line1.LineColor = Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.375F;
            this.line1.Width = 1.430511E-06F;
            this.line1.X1 = 4.5F;
            this.line1.X2 = 4.500001F;
            this.line1.Y1 = 0.375F;
            this.line1.Y2 = 0.8749999F;
            // 
            // subProducts
            // 
            this.subProducts.CloseBorder = false;
            this.subProducts.Height = 0F;
            this.subProducts.Left = 0F;
            this.subProducts.Name = "subProducts";
            this.subProducts.Report = null;
            this.subProducts.ReportName = "subReport1";
            this.subProducts.Top = 1.187F;
            this.subProducts.Width = 7.625F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0.062F;
            this.line23.LineColor = Color.FromArgb(128, 128, 128);
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 1.187F;
            this.line23.Width = 7.5F;
            this.line23.X1 = 0.062F;
            this.line23.X2 = 7.562F;
            this.line23.Y1 = 1.187F;
            this.line23.Y2 = 1.187F;
            // 
            // line24
            // 
            this.line24.Height = 0F;
            this.line24.Left = 0.062F;
            this.line24.LineColor = Color.FromArgb(128, 128, 128);
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.937F;
            this.line24.Width = 7.5F;
            this.line24.X1 = 0.062F;
            this.line24.X2 = 7.562F;
            this.line24.Y1 = 0.937F;
            this.line24.Y2 = 0.937F;
            // 
            // line25
            // 
            this.line25.Height = 0.251F;
            this.line25.Left = 0.06200004F;
            this.line25.LineColor = Color.FromArgb(128, 128, 128);
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0.937F;
            this.line25.Width = 0F;
            this.line25.X1 = 0.06200004F;
            this.line25.X2 = 0.06200004F;
            this.line25.Y1 = 0.937F;
            this.line25.Y2 = 1.188F;
            // 
            // line26
            // 
            this.line26.Height = 0.251F;
            this.line26.Left = 3.375F;
            this.line26.LineColor = Color.FromArgb(128, 128, 128);
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.937F;
            this.line26.Width = 0F;
            this.line26.X1 = 3.375F;
            this.line26.X2 = 3.375F;
            this.line26.Y1 = 0.937F;
            this.line26.Y2 = 1.188F;
            // 
            // line27
            // 
            this.line27.Height = 0.251F;
            this.line27.Left = 7.562F;
            this.line27.LineColor = Color.FromArgb(128, 128, 128);
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.937F;
            this.line27.Width = 0F;
            this.line27.X1 = 7.562F;
            this.line27.X2 = 7.562F;
            this.line27.Y1 = 0.937F;
            this.line27.Y2 = 1.188F;
            // 
            // line28
            // 
            this.line28.Height = 0.251F;
            this.line28.Left = 5.937F;
            this.line28.LineColor = Color.FromArgb(128, 128, 128);
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.937F;
            this.line28.Width = 0F;
            this.line28.X1 = 5.937F;
            this.line28.X2 = 5.937F;
            this.line28.Y1 = 0.937F;
            this.line28.Y2 = 1.188F;
            // 
            // line29
            // 
            this.line29.Height = 0.251F;
            this.line29.Left = 4.437F;
            this.line29.LineColor = Color.FromArgb(128, 128, 128);
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0.937F;
            this.line29.Width = 0F;
            this.line29.X1 = 4.437F;
            this.line29.X2 = 4.437F;
            this.line29.Y1 = 0.937F;
            this.line29.Y2 = 1.188F;
            // 
            // line30
            // 
            this.line30.Height = 0.251F;
            this.line30.Left = 2.375F;
            this.line30.LineColor = Color.FromArgb(128, 128, 128);
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0.937F;
            this.line30.Width = 0F;
            this.line30.X1 = 2.375F;
            this.line30.X2 = 2.375F;
            this.line30.Y1 = 0.937F;
            this.line30.Y2 = 1.188F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.textBox2,
            this.textBox1,
            this.textBox39,
            this.textBox40,
            this.textBox42,
            this.textBox43,
            this.textBox44,
            this.textBox49,
            this.line12,
            this.line13,
            this.line20,
            this.line46,
            this.line47,
            this.line53,
            this.line54,
            this.line55,
            this.line64,
            this.line2,
            this.line4});
            this.groupHeader1.Height = 0.3125F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // rptSprayPlan
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Left = 0.3F;
            this.PageSettings.Margins.Right = 0.3F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.67F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptSprayPlan_FetchData);
            this.ReportStart += new EventHandler(this.rptSprayPlan_ReportStart);
            this.DataInitialize += new EventHandler(this.rptSprayPlan_DataInitialize);
            ((ISupportInitialize)(this.textBox2)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.textBox39)).EndInit();
            ((ISupportInitialize)(this.textBox40)).EndInit();
            ((ISupportInitialize)(this.textBox42)).EndInit();
            ((ISupportInitialize)(this.textBox43)).EndInit();
            ((ISupportInitialize)(this.textBox44)).EndInit();
            ((ISupportInitialize)(this.textBox49)).EndInit();
            ((ISupportInitialize)(this.textBox5)).EndInit();
            ((ISupportInitialize)(this.textBox4)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.lblFooter)).EndInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((ISupportInitialize)(this.textBox8)).EndInit();
            ((ISupportInitialize)(this.textBox7)).EndInit();
            ((ISupportInitialize)(this.textBox10)).EndInit();
            ((ISupportInitialize)(this.txtFullLoadArea)).EndInit();
            ((ISupportInitialize)(this.txtTanks)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.textBox6)).EndInit();
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.txtTitle)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.txtTotalArea)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.txtPlanReference)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.txtOperator)).EndInit();
            ((ISupportInitialize)(this.label21)).EndInit();
            ((ISupportInitialize)(this.txtApplicationRate)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }

    #endregion
}
