/*
 * Builds a per-crop gross margin sheet from a list of crops, with one group per crop. ReportStart
 * caches the area unit and fills the fixed labels and footer. DataInitialize registers the bound
 * field names. FetchData then walks the crops by index, loads an EventPackage of operations and
 * costs for each, and writes the totals and per-area figures into those fields. detail_Format
 * hands the same package's lists to six subreports. The index, the current package and the area
 * unit are instance state shared between these handlers.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Land;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Reports.GrossMarginReport
{
    /// <summary>
    /// Section report that takes its rows from the supplied crop list through FetchData instead of
    /// from a bound data source.
    /// </summary>
    public class rptGrossMarginReport: SectionReport
    {
        #region Constructor

        /// <summary>
        /// Loads every operation for one crop. Sow, fertiliser and spray operations are each paired
        /// with the product cost that GetProductCosts returns for that operation.
        /// </summary>
        private class EventPackage
        {
            /// <summary>
            /// Each constant is passed as the second argument to GetProductCosts for one operation
            /// kind: seed for sowings, fertiliser for ferts, spray for treatments.
            /// </summary>
            private const int SeedProduct = 101;
            private const int FertProduct = 102;
            private const int SprayProduct = 103;

            /// <summary>
            /// Each sow, fert and treatment makes one extra GetProductCosts call, so a crop with
            /// many operations makes many queries while its package is built.
            /// </summary>
            public EventPackage(int cropId)
            {
                // The three paired lists start empty, so a crop with no such operations gives a
                // product and operation total of zero, because Sum over an empty list returns 0.
                Sows = new List<Tuple<Sow, decimal>>();
                Ferts = new List<Tuple<Fert, decimal>>();
                Treatments = new List<Tuple<Treatment, decimal>>();

                foreach ( Sow item in SowFactory.LoadCropId(cropId) )
                {
                    Sows.Add(Tuple.Create(item, ProductUsageFactory.GetProductCosts(item.OperationId, SeedProduct)));
                }

                foreach ( Fert item in FertFactory.LoadCropId(cropId) )
                {
                    Ferts.Add(Tuple.Create(item, ProductUsageFactory.GetProductCosts(item.OperationId, FertProduct)));
                }

                foreach ( Treatment item in TreatmentFactory.LoadCropId(cropId) )
                {
                    Treatments.Add(Tuple.Create(item, ProductUsageFactory.GetProductCosts(item.OperationId, SprayProduct)));
                }

                // Cultivations and harvests carry no product cost, so they are stored as the
                // factory returns them, without pairing.
                Cultivations = CultivationFactory.LoadCropId(cropId);
                Harvests = HarvestFactory.LoadCropId(cropId);
            }

            /// <summary>
            /// The getter is read-only, but the list itself stays mutable and is handed to the
            /// subreports as the same instance.
            /// </summary>
            public List<Tuple<Sow, decimal>> Sows { get; }

            public List<Tuple<Fert, decimal>> Ferts { get; }

            public List<Tuple<Treatment, decimal>> Treatments { get; }

            public List<Cultivation> Cultivations { get; }

            public List<Harvest> Harvests { get; }

            /// <summary>
            /// Recomputed on every read; nothing is cached, so callers that need a total more than
            /// once should hold it in a local.
            /// </summary>
            public decimal TotalSow
            {
                get
                {
                    // Operation cost plus product cost. Example: sowings of 50 and 30 with seed of
                    // 200 and 120 give 400.
                    return Sows.Sum(item => item.Item1.OperationCost) + Sows.Sum(item => item.Item2);
                }
            }

            /// <summary>
            /// Only operation cost is counted, as cultivations have no product cost attached.
            /// </summary>
            public decimal TotalCultivation
            {
                get
                {
                    return Cultivations.Sum(item => item.OperationCost);
                }
            }

            /// <summary>
            /// Same pattern as TotalSow. Example: fert operations of 20 and 25 with product costs
            /// of 180 and 120 give 345.
            /// </summary>
            public decimal TotalFert
            {
                get
                {
                    return Ferts.Sum(item => item.Item1.OperationCost) + Ferts.Sum(item => item.Item2);
                }
            }

            public decimal TotalTreatment
            {
                get
                {
                    return Treatments.Sum(item => item.Item1.OperationCost) + Treatments.Sum(item => item.Item2);
                }
            }

            /// <summary>
            /// Operation cost only; the harvest sale price is left out here.
            /// </summary>
            public decimal TotalHarvest
            {
                get
                {
                    return Harvests.Sum(item => item.OperationCost);
                }
            }

            /// <summary>
            /// Example: sow 400, cultivation 150, fert 345, treatment 80 and harvest 120 give 1095.
            /// </summary>
            public decimal TotalCost
            {
                // Harvest operation cost counts here as a cost, while its sale price counts only
                // as income.
                get { return TotalSow + TotalCultivation + TotalFert + TotalTreatment + TotalHarvest; }
            }

            public decimal TotalIncome
            {
                // Income comes only from harvest sale prices.
                get { return Harvests.Sum(item => item.TotalSalePrice); }
            }
        }

        /// <summary>
        /// One group header, detail and footer is printed per crop, in list order.
        /// </summary>
        public rptGrossMarginReport(List<Crop>crops)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Only the reference is kept, so changes made to the list before the report runs
            // appear in the output. A null list would throw at the first FetchData.
            this.crops = crops;
        }

        private void rptGrossMarginReport_ReportStart(object sender, EventArgs e)
        {
            // The unit is read once here so the labels and the per-area values below use the same
            // unit.
            areaUnit = LandReports.CropReport.AreaType;
            lblCostArea.Text = "Cost / " + Units.ToString(areaUnit);
            lblIncomeArea.Text = "Income / " + Units.ToString(areaUnit);
            lblGrossMarginArea.Text = "Gross Margin / " + Units.ToString(areaUnit);

            // The page footer shows the business details and the software footer text on every
            // page.
            txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            picLogo.Image = Images.Software.ReportLogo;
            lblFooter.FormatString = Software.ReportFooter;
            Document.Printer.PrinterName = string.Empty;
            // Resetting the counter lets a re-run start again from the first crop.
            record = 0;
        }
        #endregion
        #region Events

        private void rptGrossMarginReport_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField of the designer controls. CropId drives the
            // group break, and the group footer starts a new page after each crop.
            Fields.Add("CropId");
            Fields.Add("FieldName");
            Fields.Add("CurrentCrop");
            Fields.Add("Variety");
            Fields.Add("TotalArea");
            Fields.Add("CropArea");
            Fields.Add("PreviousYear1");
            Fields.Add("PreviousYear2");
            Fields.Add("PreviousYear3");
            Fields.Add("PreviousCrop1");
            Fields.Add("PreviousCrop2");
            Fields.Add("PreviousCrop3");
            // The remaining six fields are shown in the group footer; the earlier ones are shown
            // in the group header.
            Fields.Add("CostArea");
            Fields.Add("IncomeArea");
            Fields.Add("GrossMarginArea");
            Fields.Add("CostTotal");
            Fields.Add("IncomeTotal");
            Fields.Add("GrossMarginTotal");
        }

        /// <summary>
        /// Called once per record. Each call either ends the data or moves exactly one crop
        /// forward, replacing events with that crop's package.
        /// </summary>
        private void rptGrossMarginReport_FetchData(object sender, FetchEventArgs eArgs)
        {
            // An empty crop list ends the report at once, with no pages of crops.
            eArgs.EOF = record >= crops.Count;
            if ( eArgs.EOF )
            {
                return;
            }

            Crop crop = crops[record];
            // FetchData runs before the detail section formats, so detail_Format always sees the
            // package built here for the current crop.
            events = new EventPackage(crop.CropId);
            // PreviousYearN and PreviousCropN share the same offset N, so each year label sits
            // above the crops of that same year.
            Fields["PreviousYear1"].Value = crop.CroppingYear - 1;
            Fields["PreviousYear2"].Value = crop.CroppingYear - 2;
            Fields["PreviousYear3"].Value = crop.CroppingYear - 3;
            // Each pass makes one CropFactory query, so every crop costs three extra loads for its
            // history.
            for ( int i = 1; i <= 3; i++ )
            {
                List<Crop> previousCrops = CropFactory.LoadFieldYear(crop.FieldId, crop.CroppingYear - i);
                // Several crops in the field that year are joined with commas. A year with no crop
                // shows blank.
                Fields["PreviousCrop" + i].Value = previousCrops.Any() ? string.Join(",", previousCrops.Select(item => Globals.CropTypes.FindName(item.CropType))) : string.Empty;
            }

            // The group header breaks on this value, so two crops with the same id in a row would
            // share one header.
            Fields["CropId"].Value = crop.CropId;
            Fields["FieldName"].Value = crop.FullDesignation();
            Fields["CurrentCrop"].Value = Globals.CropTypes.FindName(crop.CropType);
            Fields["Variety"].Value = crop.CropVariety;
            // Crop areas are held in hectares and converted to the report's area unit for display.
            Fields["TotalArea"].Value = Units.Convert(Hectare, crop.TotalArea, LandReports.CropReport.AreaType);
            Fields["CropArea"].Value = Units.Convert(Hectare, crop.CropArea, LandReports.CropReport.AreaType);

            //set up detail values
            decimal costTotal = events.TotalCost;
            decimal incomeTotal = events.TotalIncome;
            Fields["CostTotal"].Value = costTotal;
            Fields["IncomeTotal"].Value = incomeTotal;
            // This is negative when costs exceed income.
            Fields["GrossMarginTotal"].Value = incomeTotal - costTotal;
            // Per-area figures divide by the crop area converted to the report unit, so a zero
            // crop area throws DivideByZeroException. Example: cost 1200.00 over 2.5 ha in
            // hectares gives 480.00. AwayFromZero rounds 12.345 up to 12.35 rather than to 12.34.
            Fields["CostArea"].Value = Math.Round(costTotal / Units.Convert(Hectare, crop.CropArea, areaUnit), 2, MidpointRounding.AwayFromZero);
            Fields["IncomeArea"].Value = Math.Round(incomeTotal / Units.Convert(Hectare, crop.CropArea, areaUnit), 2, MidpointRounding.AwayFromZero);
            // The unrounded difference is divided and then rounded, so this can differ by a cent
            // from the two rounded columns. Example: 2.006 income and 1.004 cost per area show as
            // 2.01 and 1.00, yet the margin shows 1.00.
            Fields["GrossMarginArea"].Value = Math.Round((incomeTotal - costTotal) / Units.Convert(Hectare, crop.CropArea, areaUnit), 2, MidpointRounding.AwayFromZero);
            // The counter advances only after every field is set, so a throw above leaves it on
            // the same crop.
            record++;
        }

        /// <summary>
        /// Runs once per fetched crop, after FetchData has replaced events.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Before the first fetch no package exists yet, so there is nothing to bind.
            if ( events == null )
            {
                return;
            }

            // New subreports are built for every detail because the lists change with each crop.
            // Harvests feed both the harvest cost and the harvest income subreports.
            subSeed.Report = new rptSeed(events.Sows, areaUnit);
            subCultivation.Report = new rptCultivation(events.Cultivations, areaUnit);
            subFertiliser.Report = new rptFertiliser(events.Ferts, areaUnit);
            subSpray.Report = new rptSpray(events.Treatments, areaUnit);
            // Both harvest subreports get the same list instance, one showing the cost side and
            // one the income side.
            subHarvest.Report = new rptHarvest(events.Harvests, areaUnit);
            subHarvestIncome.Report = new rptHarvestIncome(events.Harvests, areaUnit);
        }

        #endregion

        #region Private declarations
        /// <summary>
        /// Stored areas are converted from this unit.
        /// </summary>
        private const int Hectare = 301;
        /// <summary>
        /// The crops to print, in order; record indexes into it.
        /// </summary>
        private readonly List<Crop> crops;
        /// <summary>
        /// Package for the crop most recently fetched; it is read by detail_Format.
        /// </summary>
        private EventPackage events;
        /// <summary>
        /// Report area unit, set at ReportStart and passed to each subreport.
        /// </summary>
        private int areaUnit;
        /// <summary>
        /// Index of the next crop to fetch; it equals crops.Count once every crop has been printed.
        /// </summary>
        private int record;
        #endregion

        /// <summary>
        /// Adds no disposal of its own and forwards straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label label14;
        private Picture picLogo;
        private ReportInfo lblFooter;
        private TextBox txtBusinessDetails;
        private ReportInfo lblPageNumbers;
        /// <summary>
        /// Group sections keyed on the CropId field; the footer forces a page break after each
        /// group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private Label label3;
        private TextBox textBox4;
        private TextBox textBox9;
        private TextBox textBox12;
        private Line line35;
        private Line line3;
        private Line line5;
        private Line line6;
        private Shape shape2;
        private TextBox textBox15;
        private Line line37;
        private Line line41;
        private Line line42;
        private Line line43;
        private Line line15;
        private Line line17;
        private TextBox textBox16;
        private Label label1;
        private TextBox textBox17;
        private Label label21;
        private TextBox txtTitle;
        private Line line18;
        private Line line21;
        private Line line28;
        private Label label2;
        private Line line39;
        private TextBox textBox18;
        private TextBox textBox14;
        private TextBox textBox3;
        private TextBox textBox1;
        private Label label9;
        private Line line29;
        /// <summary>
        /// Placeholders with zero height and no report until detail_Format assigns one per crop.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subSeed;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subCultivation;
        private Shape shape8;
        private TextBox lblGrossMarginArea;
        private Line line56;
        private Line line57;
        private Line line58;
        private Line line59;
        private Line line60;
        private Line line62;
        private Line line63;
        private TextBox textBox19;
        private TextBox textBox27;
        private TextBox textBox6;
        private TextBox textBox36;
        private Label label4;
        private Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFertiliser;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subSpray;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subHarvest;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subHarvestIncome;
        private Label lblIncomeArea;
        private Label label6;
        private Label lblCostArea;
        private TextBox textBox2;
        private TextBox textBox5;
        private TextBox textBox7;
        private Line line1;
        private Line line2;
        #endregion


        /// <summary>
        /// Sections are added in print order: an empty page header, the CropId group header, the
        /// detail with the six stacked subreports, the group footer with totals, then the page
        /// footer. The header places the oldest previous year leftmost and PreviousYear1 rightmost.
        /// The page is A4 in landscape. The FetchData, ReportStart, DataInitialize and detail
        /// Format handlers are wired here, so none run unless this method has been called from the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
		    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptGrossMarginReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.subSeed = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subCultivation = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFertiliser = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subSpray = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subHarvest = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subHarvestIncome = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblGrossMarginArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line56 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line58 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line59 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line60 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line62 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line63 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblIncomeArea = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCostArea = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossMarginArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCostArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subSeed,
            this.subCultivation,
            this.subFertiliser,
            this.subSpray,
            this.subHarvest,
            this.subHarvestIncome});
            this.detail.Height = 0.312F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subSeed
            // 
            this.subSeed.CloseBorder = false;
            this.subSeed.Height = 0F;
            this.subSeed.Left = 0F;
            this.subSeed.Name = "subSeed";
            this.subSeed.Report = null;
            this.subSeed.ReportName = "subReport1";
            this.subSeed.Top = 0F;
            this.subSeed.Width = 11.21F;
            // 
            // subCultivation
            // 
            this.subCultivation.CloseBorder = false;
            this.subCultivation.Height = 0F;
            this.subCultivation.Left = 0F;
            this.subCultivation.Name = "subCultivation";
            this.subCultivation.Report = null;
            this.subCultivation.ReportName = "subReport1";
            this.subCultivation.Top = 0.06200001F;
            this.subCultivation.Width = 11.2F;
            // 
            // subFertiliser
            // 
            this.subFertiliser.CloseBorder = false;
            this.subFertiliser.Height = 0F;
            this.subFertiliser.Left = 0F;
            this.subFertiliser.Name = "subFertiliser";
            this.subFertiliser.Report = null;
            this.subFertiliser.ReportName = "subReport1";
            this.subFertiliser.Top = 0.125F;
            this.subFertiliser.Width = 11.21F;
            // 
            // subSpray
            // 
            this.subSpray.CloseBorder = false;
            this.subSpray.Height = 0F;
            this.subSpray.Left = 0F;
            this.subSpray.Name = "subSpray";
            this.subSpray.Report = null;
            this.subSpray.ReportName = "subReport1";
            this.subSpray.Top = 0.187F;
            this.subSpray.Width = 11.21F;
            // 
            // subHarvest
            // 
            this.subHarvest.CloseBorder = false;
            this.subHarvest.Height = 0F;
            this.subHarvest.Left = 0F;
            this.subHarvest.Name = "subHarvest";
            this.subHarvest.Report = null;
            this.subHarvest.ReportName = "subReport1";
            this.subHarvest.Top = 0.25F;
            this.subHarvest.Width = 11.21F;
            // 
            // subHarvestIncome
            // 
            this.subHarvestIncome.CloseBorder = false;
            this.subHarvestIncome.Height = 0F;
            this.subHarvestIncome.Left = 0F;
            this.subHarvestIncome.Name = "subHarvestIncome";
            this.subHarvestIncome.Report = null;
            this.subHarvestIncome.ReportName = "subReport1";
            this.subHarvestIncome.Top = 0.312F;
            this.subHarvestIncome.Width = 11.21F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.txtBusinessDetails,
            this.lblPageNumbers});
            this.pageFooter.Height = 0.4583333F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.06200027F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; ddo-char-set: " +
    "0";
            this.lblFooter.Top = 0.188F;
            this.lblFooter.Width = 10.062F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0.06200027F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: le" +
    "ft; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 11F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 10.125F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: ri" +
    "ght; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 0.937F;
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
            this.label14.Width = 11F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 10.625F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox18,
            this.shape2,
            this.textBox14,
            this.textBox3,
            this.textBox1,
            this.label9,
            this.label2,
            this.textBox16,
            this.label1,
            this.textBox17,
            this.label21,
            this.label14,
            this.txtTitle,
            this.picLogo,
            this.label3,
            this.textBox4,
            this.textBox9,
            this.textBox12,
            this.line35,
            this.line3,
            this.line5,
            this.line6,
            this.textBox15,
            this.line37,
            this.line39,
            this.line41,
            this.line42,
            this.line43,
            this.line15,
            this.line17,
            this.line18,
            this.line21,
            this.line28,
            this.line29});
            this.groupHeader1.DataField = "CropId";
            this.groupHeader1.Height = 0.9275837F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            this.textBox18.DataField = "CropArea";
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 5.125F;
            this.textBox18.Name = "textBox18";
            this.textBox18.OutputFormat = resources.GetString("textBox18.OutputFormat");
            this.textBox18.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox18.Text = "88,8888.88";
            this.textBox18.Top = 0.625F;
            this.textBox18.Width = 0.7499998F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Height = 0.251F;
            this.shape2.Left = 0.06200001F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.374F;
            this.shape2.Width = 11F;
            // 
            // textBox14
            // 
            this.textBox14.CanGrow = false;
            this.textBox14.DataField = "PreviousYear1";
            this.textBox14.Height = 0.2499998F;
            this.textBox14.Left = 9.312F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "ddo-char-set: 1";
            this.textBox14.Text = "2013";
            this.textBox14.Top = 0.375F;
            this.textBox14.Width = 1.75F;
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "PreviousYear2";
            this.textBox3.Height = 0.2499998F;
            this.textBox3.Left = 7.562F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "ddo-char-set: 1";
            this.textBox3.Text = "2001";
            this.textBox3.Top = 0.375F;
            this.textBox3.Width = 1.75F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "PreviousYear3";
            this.textBox1.Height = 0.2499998F;
            this.textBox1.Left = 5.875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "ddo-char-set: 1";
            this.textBox1.Text = "2000";
            this.textBox1.Top = 0.3750001F;
            this.textBox1.Width = 1.687F;
            // 
            // label9
            // 
            this.label9.Height = 0.25F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.125F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label9.Text = "Crop Area";
            this.label9.Top = 0.375F;
            this.label9.Width = 0.75F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.375F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label2.Text = "Variety";
            this.label2.Top = 0.375F;
            this.label2.Width = 1.937F;
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            this.textBox16.DataField = "TotalArea";
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 4.376F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = resources.GetString("textBox16.OutputFormat");
            this.textBox16.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox16.Text = "88,8888.88";
            this.textBox16.Top = 0.625F;
            this.textBox16.Width = 0.7489991F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.375F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label1.Text = "Total Area";
            this.label1.Top = 0.375F;
            this.label1.Width = 0.75F;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "CurrentCrop";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 0.125F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox17.Text = "NY8888 8888 88";
            this.textBox17.Top = 0.625F;
            this.textBox17.Width = 2.125F;
            // 
            // label21
            // 
            this.label21.Height = 0.25F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.125F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label21.Text = "Current Crop";
            this.label21.Top = 0.375F;
            this.label21.Width = 2.125F;
            // 
            // txtTitle
            // 
            this.txtTitle.CanGrow = false;
            this.txtTitle.DataField = "FieldName";
            this.txtTitle.Height = 0.312F;
            this.txtTitle.Left = 0.124F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.OutputFormat = resources.GetString("txtTitle.OutputFormat");
            this.txtTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decora" +
    "tion: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.txtTitle.Text = "Job Sheet";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 5.251F;
            // 
            // label3
            // 
            this.label3.Height = 0.312F;
            this.label3.HyperLink = null;
            this.label3.Left = 8.937F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-deco" +
    "ration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "www.agrireports.example";
            this.label3.Top = 0F;
            this.label3.Width = 1.625F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "PreviousCrop3";
            this.textBox4.Height = 0.2499998F;
            this.textBox4.Left = 5.875F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 1";
            this.textBox4.Text = "100.00";
            this.textBox4.Top = 0.625F;
            this.textBox4.Width = 1.687F;
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            this.textBox9.DataField = "PreviousCrop2";
            this.textBox9.Height = 0.2499998F;
            this.textBox9.Left = 7.562F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            this.textBox9.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 1";
            this.textBox9.Text = "100.00";
            this.textBox9.Top = 0.625F;
            this.textBox9.Width = 1.75F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "PreviousCrop1";
            this.textBox12.Height = 0.2499998F;
            this.textBox12.Left = 9.312F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
            this.textBox12.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap; ddo-char-set: 1";
            this.textBox12.Text = "100.00";
            this.textBox12.Top = 0.625F;
            this.textBox12.Width = 1.75F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.06200001F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 11F;
            this.line35.X1 = 0.06200001F;
            this.line35.X2 = 11.062F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.06200001F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.312F;
            this.line3.Width = 11F;
            this.line3.X1 = 0.06200001F;
            this.line3.X2 = 11.062F;
            this.line3.Y1 = 0.312F;
            this.line3.Y2 = 0.312F;
            // 
            // line5
            // 
            this.line5.Height = 0.3129998F;
            this.line5.Left = 0.062F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0.062F;
            this.line5.X2 = 0.062F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.3129998F;
            // 
            // line6
            // 
            this.line6.Height = 0.3129998F;
            this.line6.Left = 11.062F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 11.062F;
            this.line6.X2 = 11.062F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.3129998F;
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            this.textBox15.DataField = "Variety";
            this.textBox15.Height = 0.25F;
            this.textBox15.Left = 2.375F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox15.Text = "NY8888 8888 88";
            this.textBox15.Top = 0.625F;
            this.textBox15.Width = 1.937F;
            // 
            // line37
            // 
            this.line37.Height = 0.001000017F;
            this.line37.Left = 0.06200001F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.374F;
            this.line37.Width = 11F;
            this.line37.X1 = 0.06200001F;
            this.line37.X2 = 11.062F;
            this.line37.Y1 = 0.374F;
            this.line37.Y2 = 0.375F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0.06200001F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.625F;
            this.line39.Width = 11F;
            this.line39.X1 = 0.06200001F;
            this.line39.X2 = 11.062F;
            this.line39.Y1 = 0.625F;
            this.line39.Y2 = 0.625F;
            // 
            // line41
            // 
            this.line41.Height = 0.5000001F;
            this.line41.Left = 11.062F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.375F;
            this.line41.Width = 9.536743E-07F;
            this.line41.X1 = 11.062F;
            this.line41.X2 = 11.062F;
            this.line41.Y1 = 0.375F;
            this.line41.Y2 = 0.8750001F;
            // 
            // line42
            // 
            this.line42.Height = 5.960464E-08F;
            this.line42.Left = 0.06200001F;
            this.line42.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.8750001F;
            this.line42.Width = 11F;
            this.line42.X1 = 0.06200001F;
            this.line42.X2 = 11.062F;
            this.line42.Y1 = 0.8750001F;
            this.line42.Y2 = 0.8750001F;
            // 
            // line43
            // 
            this.line43.Height = 0.5000001F;
            this.line43.Left = 4.376F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0.375F;
            this.line43.Width = 9.536743E-07F;
            this.line43.X1 = 4.376F;
            this.line43.X2 = 4.376001F;
            this.line43.Y1 = 0.375F;
            this.line43.Y2 = 0.8750001F;
            // 
            // line15
            // 
            this.line15.Height = 0.5000001F;
            this.line15.Left = 2.312F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.375F;
            this.line15.Width = 0F;
            this.line15.X1 = 2.312F;
            this.line15.X2 = 2.312F;
            this.line15.Y1 = 0.375F;
            this.line15.Y2 = 0.8750001F;
            // 
            // line17
            // 
            this.line17.Height = 0.5000001F;
            this.line17.Left = 0.062F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.375F;
            this.line17.Width = 0F;
            this.line17.X1 = 0.062F;
            this.line17.X2 = 0.062F;
            this.line17.Y1 = 0.375F;
            this.line17.Y2 = 0.8750001F;
            // 
            // line18
            // 
            this.line18.Height = 0.5000001F;
            this.line18.Left = 5.125F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.375F;
            this.line18.Width = 0F;
            this.line18.X1 = 5.125F;
            this.line18.X2 = 5.125F;
            this.line18.Y1 = 0.375F;
            this.line18.Y2 = 0.8750001F;
            // 
            // line21
            // 
            this.line21.Height = 0.4990001F;
            this.line21.Left = 5.875F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.375F;
            this.line21.Width = 0F;
            this.line21.X1 = 5.875F;
            this.line21.X2 = 5.875F;
            this.line21.Y1 = 0.375F;
            this.line21.Y2 = 0.8740001F;
            // 
            // line28
            // 
            this.line28.Height = 0.499F;
            this.line28.Left = 7.562F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.375F;
            this.line28.Width = 0F;
            this.line28.X1 = 7.562F;
            this.line28.X2 = 7.562F;
            this.line28.Y1 = 0.375F;
            this.line28.Y2 = 0.8740001F;
            // 
            // line29
            // 
            this.line29.Height = 0.4989999F;
            this.line29.Left = 9.312F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0.375F;
            this.line29.Width = 0F;
            this.line29.X1 = 9.312F;
            this.line29.X2 = 9.312F;
            this.line29.Y1 = 0.375F;
            this.line29.Y2 = 0.874F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.lblIncomeArea,
            this.label6,
            this.lblCostArea,
            this.textBox36,
            this.textBox2,
            this.textBox5,
            this.textBox7,
            this.textBox19,
            this.textBox27,
            this.lblGrossMarginArea,
            this.textBox6,
            this.label4,
            this.line56,
            this.line57,
            this.line58,
            this.line60,
            this.line62,
            this.line63,
            this.line11,
            this.line59,
            this.line1,
            this.line2});
            this.groupFooter1.Height = 0.562F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // textBox19
            // 
            this.textBox19.CanGrow = false;
            this.textBox19.DataField = "GrossMarginArea";
            this.textBox19.Height = 0.25F;
            this.textBox19.Left = 7.312F;
            this.textBox19.Name = "textBox19";
            this.textBox19.OutputFormat = resources.GetString("textBox19.OutputFormat");
            this.textBox19.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox19.Text = "#,###,##0.00";
            this.textBox19.Top = 0.312F;
            this.textBox19.Width = 1.812F;
            // 
            // textBox27
            // 
            this.textBox27.CanGrow = false;
            this.textBox27.DataField = "GrossMarginTotal";
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 9.125F;
            this.textBox27.Name = "textBox27";
            this.textBox27.OutputFormat = resources.GetString("textBox27.OutputFormat");
            this.textBox27.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox27.Text = "#,###,##0.00";
            this.textBox27.Top = 0.312F;
            this.textBox27.Width = 1.937F;
            // 
            // shape8
            // 
            this.shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape8.Height = 0.251F;
            this.shape8.Left = 0.06200028F;
            this.shape8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape8.Top = 0.06100002F;
            this.shape8.Width = 11F;
            // 
            // lblGrossMarginArea
            // 
            this.lblGrossMarginArea.CanGrow = false;
            this.lblGrossMarginArea.Height = 0.2499998F;
            this.lblGrossMarginArea.Left = 7.312F;
            this.lblGrossMarginArea.Name = "lblGrossMarginArea";
            this.lblGrossMarginArea.OutputFormat = resources.GetString("lblGrossMarginArea.OutputFormat");
            this.lblGrossMarginArea.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "ddo-char-set: 1";
            this.lblGrossMarginArea.Text = "Gross Margin / ha";
            this.lblGrossMarginArea.Top = 0.062F;
            this.lblGrossMarginArea.Width = 1.813F;
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.Height = 0.2499998F;
            this.textBox6.Left = 9.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "ddo-char-set: 1";
            this.textBox6.Text = "Gross Margin";
            this.textBox6.Top = 0.062F;
            this.textBox6.Width = 1.937001F;
            // 
            // textBox36
            // 
            this.textBox36.CanGrow = false;
            this.textBox36.DataField = "CostArea";
            this.textBox36.Height = 0.25F;
            this.textBox36.Left = 0.062F;
            this.textBox36.Name = "textBox36";
            this.textBox36.OutputFormat = resources.GetString("textBox36.OutputFormat");
            this.textBox36.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox36.Text = "#,###,##0.00";
            this.textBox36.Top = 0.312F;
            this.textBox36.Width = 1.812F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.562F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label4.Text = "Total Income";
            this.label4.Top = 0.062F;
            this.label4.Width = 1.688F;
            // 
            // line56
            // 
            this.line56.Height = 0.0009999834F;
            this.line56.Left = 0.06200028F;
            this.line56.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line56.LineWeight = 1F;
            this.line56.Name = "line56";
            this.line56.Top = 0.06100002F;
            this.line56.Width = 11F;
            this.line56.X1 = 0.06200028F;
            this.line56.X2 = 11.062F;
            this.line56.Y1 = 0.06100002F;
            this.line56.Y2 = 0.062F;
            // 
            // line57
            // 
            this.line57.Height = 0F;
            this.line57.Left = 0.06200028F;
            this.line57.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line57.LineWeight = 1F;
            this.line57.Name = "line57";
            this.line57.Top = 0.312F;
            this.line57.Width = 11F;
            this.line57.X1 = 0.06200028F;
            this.line57.X2 = 11.062F;
            this.line57.Y1 = 0.312F;
            this.line57.Y2 = 0.312F;
            // 
            // line58
            // 
            this.line58.Height = 0.5F;
            this.line58.Left = 9.125F;
            this.line58.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line58.LineWeight = 1F;
            this.line58.Name = "line58";
            this.line58.Top = 0.062F;
            this.line58.Width = 0F;
            this.line58.X1 = 9.125F;
            this.line58.X2 = 9.125F;
            this.line58.Y1 = 0.062F;
            this.line58.Y2 = 0.562F;
            // 
            // line59
            // 
            this.line59.Height = 5.960464E-08F;
            this.line59.Left = 0.06200028F;
            this.line59.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line59.LineWeight = 1F;
            this.line59.Name = "line59";
            this.line59.Top = 0.562F;
            this.line59.Width = 11F;
            this.line59.X1 = 0.06200028F;
            this.line59.X2 = 11.062F;
            this.line59.Y1 = 0.562F;
            this.line59.Y2 = 0.562F;
            // 
            // line60
            // 
            this.line60.Height = 0.5F;
            this.line60.Left = 5.5F;
            this.line60.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line60.LineWeight = 1F;
            this.line60.Name = "line60";
            this.line60.Top = 0.062F;
            this.line60.Width = 1.430511E-06F;
            this.line60.X1 = 5.5F;
            this.line60.X2 = 5.500002F;
            this.line60.Y1 = 0.062F;
            this.line60.Y2 = 0.562F;
            // 
            // line62
            // 
            this.line62.Height = 0.5F;
            this.line62.Left = 0.062F;
            this.line62.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line62.LineWeight = 1F;
            this.line62.Name = "line62";
            this.line62.Top = 0.062F;
            this.line62.Width = 0F;
            this.line62.X1 = 0.062F;
            this.line62.X2 = 0.062F;
            this.line62.Y1 = 0.062F;
            this.line62.Y2 = 0.562F;
            // 
            // line63
            // 
            this.line63.Height = 0.5F;
            this.line63.Left = 7.312F;
            this.line63.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line63.LineWeight = 1F;
            this.line63.Name = "line63";
            this.line63.Top = 0.062F;
            this.line63.Width = 0F;
            this.line63.X1 = 7.312F;
            this.line63.X2 = 7.312F;
            this.line63.Y1 = 0.062F;
            this.line63.Y2 = 0.562F;
            // 
            // line11
            // 
            this.line11.Height = 0.5F;
            this.line11.Left = 11.062F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.062F;
            this.line11.Width = 0F;
            this.line11.X1 = 11.062F;
            this.line11.X2 = 11.062F;
            this.line11.Y1 = 0.062F;
            this.line11.Y2 = 0.562F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "CostTotal";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 1.875F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox2.Text = "#,###,##0.00";
            this.textBox2.Top = 0.312F;
            this.textBox2.Width = 1.812F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "IncomeArea";
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 3.687F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox5.Text = "#,###,##0.00";
            this.textBox5.Top = 0.312F;
            this.textBox5.Width = 1.812F;
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.DataField = "IncomeTotal";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 5.5F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox7.Text = "#,###,##0.00";
            this.textBox7.Top = 0.312F;
            this.textBox7.Width = 1.812F;
            // 
            // line1
            // 
            this.line1.Height = 0.5000001F;
            this.line1.Left = 3.687F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.062F;
            this.line1.Width = 1.907349E-06F;
            this.line1.X1 = 3.687F;
            this.line1.X2 = 3.687002F;
            this.line1.Y1 = 0.062F;
            this.line1.Y2 = 0.562F;
            // 
            // line2
            // 
            this.line2.Height = 0.5000001F;
            this.line2.Left = 1.875F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.062F;
            this.line2.Width = 1.66893E-06F;
            this.line2.X1 = 1.875F;
            this.line2.X2 = 1.875002F;
            this.line2.Y1 = 0.062F;
            this.line2.Y2 = 0.562F;
            // 
            // lblIncomeArea
            // 
            this.lblIncomeArea.Height = 0.25F;
            this.lblIncomeArea.HyperLink = null;
            this.lblIncomeArea.Left = 3.75F;
            this.lblIncomeArea.Name = "lblIncomeArea";
            this.lblIncomeArea.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.lblIncomeArea.Text = "Income / ha";
            this.lblIncomeArea.Top = 0.062F;
            this.lblIncomeArea.Width = 1.688F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.937F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label6.Text = "Total Cost";
            this.label6.Top = 0.062F;
            this.label6.Width = 1.688F;
            // 
            // lblCostArea
            // 
            this.lblCostArea.Height = 0.25F;
            this.lblCostArea.HyperLink = null;
            this.lblCostArea.Left = 0.1249998F;
            this.lblCostArea.Name = "lblCostArea";
            this.lblCostArea.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.lblCostArea.Text = "Cost / ha";
            this.lblCostArea.Top = 0.062F;
            this.lblCostArea.Width = 1.688F;
            // 
            // rptGrossMarginReport
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.3F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.29F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptGrossMarginReport_FetchData);
            this.ReportStart += new System.EventHandler(this.rptGrossMarginReport_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptGrossMarginReport_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossMarginArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCostArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

}
    }
}
