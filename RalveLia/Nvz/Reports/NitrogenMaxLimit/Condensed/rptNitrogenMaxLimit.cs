/*
 * Builds a one-page nitrogen report for the crop group and year held in the shared
 * NitrogenMaxLimit settings. ReportStart fills the fixed text and creates a fresh NMaxLimit. It
 * then loads every crop and fertiliser for each crop type id in the group, sorts them by field and
 * registers each one with that accumulator, keeping the result it returns. FetchData serves a
 * single record, so the detail section formats once. detail_Format then hands the paired lists to
 * three subreports and writes the totals and the pass or fail result from the same accumulator.
 * The group and year are read from settings again at each step rather than captured once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Tools;
using GrapeCity.ActiveReports;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Stock.Enums;

namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Condensed
{
    using static RalveLia.Data.Settings;
    using Images = RalveLia.Common.Images;

    /// <summary>
    /// One-page N max report for the crop group and year held in NitrogenMaxLimit settings. It
    /// lists crops, manures and fertilisers, the totals, the adjusted limit and a pass or fail
    /// result.
    /// </summary>
    public partial class rptNitrogenMaxLimit : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Pairs each loaded crop with the result nmax.AddCrop returned for it, in sorted field
        /// order. LoadCrops sets it and detail_Format reads it, so it is null until ReportStart has
        /// run.
        /// </summary>
        private List<Tuple<Crop, NMaxLimit.CropResults>> crops;
        /// <summary>
        /// Holds every loaded fertiliser in sorted order, including any type that detail_Format's
        /// organic and manufactured filters both reject.
        /// </summary>
        private List<Tuple<Fert, NMaxLimit.FertResults>> ferts;
        /// <summary>
        /// Accumulates every crop and fertiliser added during ReportStart. It is replaced on each
        /// ReportStart.
        /// </summary>
        private NMaxLimit nmax;
        
        /// <summary>Initialize a new instance of the <see cref="rptNitrogenMaxLimit"/> class.</summary>
        public rptNitrogenMaxLimit()
        {
            // Creates the controls and attaches the ReportStart, DataInitialize, FetchData and
            // detail Format handlers. Without this call none of the handlers below would run.
            InitializeComponent();
        }

        /// <summary>Start report event.</summary>
        /// <param name="sender">A <see cref="object"/> that sent the event.</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        private void rptCrop_ReportStart(object sender, EventArgs e)
        {
            // These boxes sit in the detail section and are also bound through DataField to
            // CropName, Year and Before. FetchData writes the same values into those fields.
            this.txtCrop.Text = NMaxCropGroup.ToString(NvzReports.NitrogenMaxLimit.CropGroup);
            this.txtYear.Text = NvzReports.NitrogenMaxLimit.Year.ToString();
            // This is the unadjusted limit for the group and year, shown as a whole number (e.g.
            // 250.4 prints as "250"). The adjusted figure comes from nmax in detail_Format.
            this.txtNitrogenMaxLimit.Text = NMaxCropGroup.NMaxLimit(NvzReports.NitrogenMaxLimit.CropGroup, NvzReports.NitrogenMaxLimit.Year).ToString("#0");
            // The footer text and logo come from global settings, not from the N max data.
            this.txtBusinessDetails.Text = RalveLia.Data.Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = (Image)Images.Software.ReportLogo;
            this.lblFooter.FormatString = RalveLia.Data.Settings.Software.ReportFooter;
            // nmax must exist before LoadCrops and LoadFerts, because both register their items
            // with it. The totals read in detail_Format come from this same instance.
            this.nmax = new NMaxLimit();
            // This sets this.crops. detail_Format reads it without a null check.
            LoadCrops();
            // LoadFerts runs after LoadCrops, so nmax already holds every crop when each
            // fertiliser is added.
            LoadFerts();
            this.Document.Printer.PrinterName = string.Empty;
            // Resetting the counter lets a second run of the same instance fetch its single record
            // again.
            this.record = 0;
        }

        /// <summary>An event handler called during the stage when the report identifies all 
        /// components that should appear on the report.</summary>
        /// <param name="sender">A <see cref="object"/> that sent the event.</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        private void rptCrop_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the keys written in rptCrop_FetchData. Indexing Fields with
            // an undeclared name there would fail.
            this.Fields.Add("CropName");
            // Year holds the raw year value, while Before holds a string that is already
            // formatted.
            this.Fields.Add("Year");
            this.Fields.Add("Before");
        }

        /// <summary>
        /// This counts records served by rptCrop_FetchData. Any value of 1 or more ends the data.
        /// </summary>
        private int record = 0;

        /// <summary>The event handler called when the record is being fetched.</summary>
        /// <param name="sender">A <see cref="object"/> that sent the event.</param>
        /// <param name="eArgs">A <see cref="FetchEventArgs" /> that contains the event data.</param>
        private void rptCrop_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Exactly one record is served, so the detail section, with its subreports and totals,
            // prints once. The second fetch sets EOF before any field is written.
            eArgs.EOF = record >= 1;
            // On the end-of-data fetch, returning early leaves the fields as the first fetch set
            // them.
            if (eArgs.EOF) { return; };

            // These values repeat what ReportStart wrote into the bound text boxes, so both paths
            // show the same crop name, year and unadjusted limit.
            this.Fields["CropName"].Value = NMaxCropGroup.ToString(NvzReports.NitrogenMaxLimit.CropGroup);
            this.Fields["Year"].Value = NvzReports.NitrogenMaxLimit.Year;
            this.Fields["Before"].Value = NMaxCropGroup.NMaxLimit(NvzReports.NitrogenMaxLimit.CropGroup, NvzReports.NitrogenMaxLimit.Year).ToString("#0");
            // After the first fetch record is 1, so the next fetch reports EOF.
            record++;
        }

        #region "Format Events"

        /// <summary>An event handler called during the stage when the section is formatted.</summary>
        /// <param name="sender">A <see cref="object"/> that sent the event.</param>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        private void detail_Format(object sender, EventArgs e)
        {
            // New subreport instances are built on every format pass from the lists made in
            // ReportStart. The crop list is passed whole.
            this.subCrop.Report = new rptCrop(this.crops);
            // Fertilisers are split between the manure and fertiliser subreports by type. A type
            // for which neither IsOrganic nor IsManufactured is true appears in neither list.
            this.subManure.Report = new rptManure(this.ferts.Where(item => FertiliserType.IsOrganic(item.Item1.FertiliserType)).ToList());
            // A type for which both IsOrganic and IsManufactured are true would be listed in both
            // subreports.
            this.subFertiliser.Report = new rptFertiliser(this.ferts.Where(item => FertiliserType.IsManufactured(item.Item1.FertiliserType)).ToList());
            // Unlike the header figure, this limit comes from nmax after every crop and fertiliser
            // has been added. Totals below use "#,##0.00", e.g. 12345.678 prints as "12,345.68".
            this.txtNMaxLimitAfter.Text = nmax.CropLimit(NvzReports.NitrogenMaxLimit.CropGroup, NvzReports.NitrogenMaxLimit.Year).ToString("#0");
            // The layout places "+" and "=" between these boxes, reading Organic + Manufactured =
            // Total Nitrogen. Each figure is a separate call on nmax for the same crop group.
            this.txtOrganic.Text = nmax.TotalManureApplied(NvzReports.NitrogenMaxLimit.CropGroup).ToString("#,##0.00");
            this.txtManufactured.Text = nmax.TotalManufacturedApplied(NvzReports.NitrogenMaxLimit.CropGroup).ToString("#,##0.00");
            this.txtTotalNitrogen.Text = nmax.TotalNitrogenApplied(NvzReports.NitrogenMaxLimit.CropGroup).ToString("#,##0.00");
            // This is the group total limit that feeds the "Total Nitrogen Limit" box. It is a
            // different call from CropLimit above, so the two limits can differ.
            this.txtNMaxLimit.Text = nmax.TotalCropLimit(NvzReports.NitrogenMaxLimit.CropGroup).ToString("#,##0.00");
            // The result is read once so the text and the background colour always agree.
            var passed = nmax.Passed(NvzReports.NitrogenMaxLimit.CropGroup);
            // For example, passed == true gives "Passed" on a pale green shape.
            this.txtResult.Text = passed ? "Passed" : "Failed";
            // Pale green means passed and pale red means failed. The designer's grey shows only if
            // this handler never runs.
            this.shpResult.BackColor = passed ? Color.FromArgb(215, 255, 215) : Color.FromArgb(255, 181, 181);
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Fills this.crops. nmax must already be a new NMaxLimit, because every crop is added to
        /// it here.
        /// </summary>
        private void LoadCrops()
        {
            var cropList = new List<Crop>();
            // One crop group can map to several crop type ids. Their crops are concatenated and
            // then sorted as one list.
            foreach (var id in NMaxCropGroup.ConvertFromGroup(NvzReports.NitrogenMaxLimit.CropGroup))
            {
                // Each id returns the crops of that type for the settings year. If the group maps
                // to no ids, cropList and this.crops stay empty and the crop subreport gets an
                // empty list.
                cropList.AddRange(CropFactory.LoadCropTypeYear(id, NvzReports.NitrogenMaxLimit.Year));
            }
            // Crops are ordered by field name, then OS grid reference, then NG field number.
            // List.Sort is unstable, so items equal on all three keys have no fixed order.
            cropList.Sort((x, y) =>
            {
                // For example, two crops with the same FieldName but grid references "X" and "Y"
                // are ordered by grid reference. NgFieldNumber is compared only if the grid
                // references also match.
                var result = x.FieldName.CompareTo(y.FieldName);
                if (result == 0) { result = x.OsGridReference.CompareTo(y.OsGridReference); }
                if (result == 0) { result = x.NgFieldNumber.CompareTo(y.NgFieldNumber); }
                return result;
            });
            // Each crop is paired with the result nmax returned for it, in sorted order, so the
            // crop subreport rows follow that order.
            this.crops = new List<Tuple<Crop, NMaxLimit.CropResults>>();
            foreach (var crop in cropList)
            {
                // nmax.AddCrop is called in the sorted order, so the accumulator receives the
                // crops in that sequence.
                this.crops.Add(Tuple.Create(crop, nmax.AddCrop(crop)));
            }
        }

        /// <summary>
        /// Fills this.ferts. It relies on nmax holding the crops that LoadCrops added first.
        /// </summary>
        private void LoadFerts()
        {
            var fertList = new List<Fert>();
            foreach (var id in NMaxCropGroup.ConvertFromGroup(NvzReports.NitrogenMaxLimit.CropGroup))
            {
                // Fertilisers are loaded per crop type id and year in the same way as crops. The
                // lists from each id are concatenated before sorting.
                fertList.AddRange(FertFactory.LoadCropTypeYear(id, NvzReports.NitrogenMaxLimit.Year));
            }
            // This uses the same three-key ordering as the crops, so manure and fertiliser rows
            // line up by field with the crop list.
            fertList.Sort((x, y) =>
            {
                var result = x.FieldName.CompareTo(y.FieldName);
                if (result == 0) { result = x.OsGridReference.CompareTo(y.OsGridReference); }
                if (result == 0) { result = x.NgFieldNumber.CompareTo(y.NgFieldNumber); }
                return result;
            });
            // Each fertiliser keeps the result nmax returned when it was added. The organic and
            // manufactured filters in detail_Format keep this sorted order.
            this.ferts = new List<Tuple<Fert, NMaxLimit.FertResults>>();
            foreach (var fert in fertList)
            {
                // Each AddFert result is stored with its fertiliser. The manure and fertiliser
                // subreports receive these pairs after filtering.
                this.ferts.Add(Tuple.Create(fert, nmax.AddFert(fert)));
            }
        }

        #endregion

        #region "ActiveReports Designer generated code"

        /// <summary>
        /// Only calls the base class. The controls created in InitializeComponent get no separate
        /// clean-up here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three sections. The page header holds the title banner, logo and border lines.
        /// The detail section holds the crop, year and limit grid, the three subreports and the
        /// totals and results row. The page footer holds the business details and the ReportInfo
        /// footer. The page is A4 portrait with 0.15-inch margins. The subreports start at zero
        /// height at tops 0.625, 0.75 and 0.875, between the limit grid and the totals row. The
        /// three report-level events are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCrop = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNitrogenMaxLimit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shpResult = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtResult = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNMaxLimitAfter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.subCrop = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subManure = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFertiliser = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNMaxLimit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOrganic = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtManufactured = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalNitrogen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label31)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.label16)).BeginInit();
            ((ISupportInitialize)(this.txtCrop)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.txtYear)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.txtNitrogenMaxLimit)).BeginInit();
            ((ISupportInitialize)(this.txtResult)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.label17)).BeginInit();
            ((ISupportInitialize)(this.txtNMaxLimitAfter)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.txtNMaxLimit)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.txtOrganic)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.txtManufactured)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.txtTotalNitrogen)).BeginInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((ISupportInitialize)(this.lblFooter)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.label31,
            this.picLogo,
            this.line17,
            this.line18,
            this.line19,
            this.line20});
            this.pageHeader.Height = 0.4230833F;
            this.pageHeader.Name = "pageHeader";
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
            this.label14.Width = 7.813001F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "NVZ - N Max Limit";
            this.label1.Top = 0F;
            this.label1.Width = 1.875F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 5.499001F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.ralvelia.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.874999F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7.437F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.3749989F;
            // 
            // label16
            // 
            this.label16.Height = 0.25F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.125F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.label16.Text = "Crop";
            this.label16.Top = 0F;
            this.label16.Width = 0.438F;
            // 
            // txtCrop
            // 
            this.txtCrop.DataField = "CropName";
            this.txtCrop.Height = 0.25F;
            this.txtCrop.Left = 0.125F;
            this.txtCrop.Name = "txtCrop";
            this.txtCrop.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.txtCrop.Text = "textBox8";
            this.txtCrop.Top = 0.25F;
            this.txtCrop.Width = 2.062F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.375F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label2.Text = "Year";
            this.label2.Top = 0F;
            this.label2.Width = 0.7500002F;
            // 
            // txtYear
            // 
            this.txtYear.DataField = "Year";
            this.txtYear.Height = 0.25F;
            this.txtYear.Left = 2.375F;
            this.txtYear.Name = "txtYear";
            this.txtYear.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtYear.Text = "textBox8";
            this.txtYear.Top = 0.25F;
            this.txtYear.Width = 0.75F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.25F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label3.Text = "N Max Limit (before adjustments)";
            this.label3.Top = 0F;
            this.label3.Width = 2.125F;
            // 
            // txtNitrogenMaxLimit
            // 
            this.txtNitrogenMaxLimit.DataField = "Before";
            this.txtNitrogenMaxLimit.Height = 0.25F;
            this.txtNitrogenMaxLimit.Left = 3.25F;
            this.txtNitrogenMaxLimit.Name = "txtNitrogenMaxLimit";
            this.txtNitrogenMaxLimit.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtNitrogenMaxLimit.Text = "textBox8";
            this.txtNitrogenMaxLimit.Top = 0.25F;
            this.txtNitrogenMaxLimit.Width = 2.125F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpResult,
            this.txtResult,
            this.shape3,
            this.label10,
            this.label8,
            this.label9,
            this.shape2,
            this.label17,
            this.txtNMaxLimitAfter,
            this.label16,
            this.txtCrop,
            this.label2,
            this.txtYear,
            this.label3,
            this.txtNitrogenMaxLimit,
            this.line7,
            this.line33,
            this.line34,
            this.line35,
            this.line36,
            this.line37,
            this.line38,
            this.line39,
            this.subCrop,
            this.subManure,
            this.subFertiliser,
            this.shape1,
            this.label4,
            this.txtNMaxLimit,
            this.label5,
            this.txtOrganic,
            this.label6,
            this.txtManufactured,
            this.label7,
            this.txtTotalNitrogen,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.line16});
            this.detail.Height = 1.509916F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shpResult
            // 
            this.shpResult.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shpResult.Height = 0.25F;
            this.shpResult.Left = 6.125001F;
            this.shpResult.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shpResult.Name = "shpResult";
            this.shpResult.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpResult.Top = 1.25F;
            this.shpResult.Width = 1.75F;
            // 
            // txtResult
            // 
            this.txtResult.Height = 0.25F;
            this.txtResult.Left = 6.187F;
            this.txtResult.Name = "txtResult";
            this.txtResult.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtResult.Text = "textBox8";
            this.txtResult.Top = 1.25F;
            this.txtResult.Width = 1.687001F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape3.Height = 0.25F;
            this.shape3.Left = 4.312F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Top = 1F;
            this.shape3.Width = 3.563F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.187F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label10.Text = "Results";
            this.label10.Top = 1F;
            this.label10.Width = 1.687F;
            // 
            // label8
            // 
            this.label8.Height = 0.2500001F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.25F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label8.Text = "+";
            this.label8.Top = 1.25F;
            this.label8.Width = 0.2500001F;
            // 
            // label9
            // 
            this.label9.Height = 0.2500001F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.687F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label9.Text = "=";
            this.label9.Top = 1.25F;
            this.label9.Width = 0.2500001F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape2.Height = 0.25F;
            this.shape2.Left = 0.062F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0F;
            this.shape2.Width = 7.813F;
            // 
            // label17
            // 
            this.label17.Height = 0.25F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.5F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label17.Text = "N Max Limit (after adjustments)";
            this.label17.Top = 0F;
            this.label17.Width = 2.312F;
            // 
            // txtNMaxLimitAfter
            // 
            this.txtNMaxLimitAfter.Height = 0.25F;
            this.txtNMaxLimitAfter.Left = 5.5F;
            this.txtNMaxLimitAfter.Name = "txtNMaxLimitAfter";
            this.txtNMaxLimitAfter.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtNMaxLimitAfter.Text = "textBox8";
            this.txtNMaxLimitAfter.Top = 0.25F;
            this.txtNMaxLimitAfter.Width = 2.312F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.06200001F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 7.813F;
            this.line7.X1 = 0.06200001F;
            this.line7.X2 = 7.875F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0F;
            // 
            // line33
            // 
            this.line33.Height = 0F;
            this.line33.Left = 0.06200001F;
            this.line33.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0.25F;
            this.line33.Width = 7.813F;
            this.line33.X1 = 0.06200001F;
            this.line33.X2 = 7.875F;
            this.line33.Y1 = 0.25F;
            this.line33.Y2 = 0.25F;
            // 
            // line34
            // 
            this.line34.Height = 0F;
            this.line34.Left = 0.06200001F;
            this.line34.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0.5F;
            this.line34.Width = 7.813F;
            this.line34.X1 = 0.06200001F;
            this.line34.X2 = 7.875F;
            this.line34.Y1 = 0.5F;
            this.line34.Y2 = 0.5F;
            // 
            // line35
            // 
            this.line35.Height = 0.4999998F;
            this.line35.Left = 0.06199959F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 4.209578E-07F;
            this.line35.X1 = 0.06200001F;
            this.line35.X2 = 0.06199959F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0.4999998F;
            // 
            // line36
            // 
            this.line36.Height = 0.4999998F;
            this.line36.Left = 2.312F;
            this.line36.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0F;
            this.line36.Width = 0F;
            this.line36.X1 = 2.312F;
            this.line36.X2 = 2.312F;
            this.line36.Y1 = 0F;
            this.line36.Y2 = 0.4999998F;
            // 
            // line37
            // 
            this.line37.Height = 0.4999998F;
            this.line37.Left = 3.186999F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0F;
            this.line37.Width = 9.536743E-07F;
            this.line37.X1 = 3.187F;
            this.line37.X2 = 3.186999F;
            this.line37.Y1 = 0F;
            this.line37.Y2 = 0.4999998F;
            // 
            // line38
            // 
            this.line38.Height = 0.4999998F;
            this.line38.Left = 7.875F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.875F;
            this.line38.X2 = 7.875F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.4999998F;
            // 
            // line39
            // 
            this.line39.Height = 0.4999998F;
            this.line39.Left = 5.437F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0F;
            this.line39.Width = 0F;
            this.line39.X1 = 5.437F;
            this.line39.X2 = 5.437F;
            this.line39.Y1 = 0F;
            this.line39.Y2 = 0.4999998F;
            // 
            // subCrop
            // 
            this.subCrop.CanShrink = false;
            this.subCrop.CloseBorder = false;
            this.subCrop.Height = 0F;
            this.subCrop.Left = 0F;
            this.subCrop.Name = "subCrop";
            this.subCrop.Report = null;
            this.subCrop.ReportName = "subReport1";
            this.subCrop.Top = 0.625F;
            this.subCrop.Width = 7.875F;
            // 
            // subManure
            // 
            this.subManure.CanShrink = false;
            this.subManure.CloseBorder = false;
            this.subManure.Height = 0F;
            this.subManure.Left = 0F;
            this.subManure.Name = "subManure";
            this.subManure.Report = null;
            this.subManure.ReportName = "subReport1";
            this.subManure.Top = 0.7500001F;
            this.subManure.Width = 7.875F;
            // 
            // subFertiliser
            // 
            this.subFertiliser.CanShrink = false;
            this.subFertiliser.CloseBorder = false;
            this.subFertiliser.Height = 0F;
            this.subFertiliser.Left = 0F;
            this.subFertiliser.Name = "subFertiliser";
            this.subFertiliser.Report = null;
            this.subFertiliser.ReportName = "subReport1";
            this.subFertiliser.Top = 0.8750001F;
            this.subFertiliser.Width = 7.875F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape1.Height = 0.25F;
            this.shape1.Left = 0.062F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 1F;
            this.shape1.Width = 4.063F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label4.Text = "Total Nitrogen Limit";
            this.label4.Top = 1F;
            this.label4.Width = 1.687F;
            // 
            // txtNMaxLimit
            // 
            this.txtNMaxLimit.Height = 0.25F;
            this.txtNMaxLimit.Left = 4.375F;
            this.txtNMaxLimit.Name = "txtNMaxLimit";
            this.txtNMaxLimit.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtNMaxLimit.Text = "textBox8";
            this.txtNMaxLimit.Top = 1.25F;
            this.txtNMaxLimit.Width = 1.687001F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.125F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label5.Text = "Organic";
            this.label5.Top = 1F;
            this.label5.Width = 1.125F;
            // 
            // txtOrganic
            // 
            this.txtOrganic.Height = 0.25F;
            this.txtOrganic.Left = 0.125F;
            this.txtOrganic.Name = "txtOrganic";
            this.txtOrganic.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtOrganic.Text = "textBox8";
            this.txtOrganic.Top = 1.25F;
            this.txtOrganic.Width = 1.125F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.562F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label6.Text = "Manufactured";
            this.label6.Top = 1F;
            this.label6.Width = 1.125F;
            // 
            // txtManufactured
            // 
            this.txtManufactured.Height = 0.25F;
            this.txtManufactured.Left = 1.562F;
            this.txtManufactured.Name = "txtManufactured";
            this.txtManufactured.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtManufactured.Text = "textBox8";
            this.txtManufactured.Top = 1.25F;
            this.txtManufactured.Width = 1.125F;
            // 
            // label7
            // 
            this.label7.Height = 0.25F;
            this.label7.HyperLink = null;
            this.label7.Left = 3F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label7.Text = "Total Nitrogen";
            this.label7.Top = 1F;
            this.label7.Width = 1.125F;
            // 
            // txtTotalNitrogen
            // 
            this.txtTotalNitrogen.Height = 0.25F;
            this.txtTotalNitrogen.Left = 2.999F;
            this.txtTotalNitrogen.Name = "txtTotalNitrogen";
            this.txtTotalNitrogen.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.txtTotalNitrogen.Text = "textBox8";
            this.txtTotalNitrogen.Top = 1.25F;
            this.txtTotalNitrogen.Width = 1.125F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.062F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1F;
            this.line1.Width = 4.063F;
            this.line1.X1 = 0.062F;
            this.line1.X2 = 4.125F;
            this.line1.Y1 = 1F;
            this.line1.Y2 = 1F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.06200001F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.25F;
            this.line2.Width = 4.063F;
            this.line2.X1 = 0.06200001F;
            this.line2.X2 = 4.125F;
            this.line2.Y1 = 1.25F;
            this.line2.Y2 = 1.25F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.06200001F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.5F;
            this.line3.Width = 4.063F;
            this.line3.X1 = 0.06200001F;
            this.line3.X2 = 4.125F;
            this.line3.Y1 = 1.5F;
            this.line3.Y2 = 1.5F;
            // 
            // line4
            // 
            this.line4.Height = 0.5F;
            this.line4.Left = 0.0619996F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1F;
            this.line4.Width = 4.097819E-07F;
            this.line4.X1 = 0.06200001F;
            this.line4.X2 = 0.0619996F;
            this.line4.Y1 = 1F;
            this.line4.Y2 = 1.5F;
            // 
            // line5
            // 
            this.line5.Height = 0.5F;
            this.line5.Left = 1.25F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 1F;
            this.line5.Width = 0F;
            this.line5.X1 = 1.25F;
            this.line5.X2 = 1.25F;
            this.line5.Y1 = 1F;
            this.line5.Y2 = 1.5F;
            // 
            // line6
            // 
            this.line6.Height = 0.5F;
            this.line6.Left = 2.686999F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1F;
            this.line6.Width = 9.536743E-07F;
            this.line6.X1 = 2.687F;
            this.line6.X2 = 2.686999F;
            this.line6.Y1 = 1F;
            this.line6.Y2 = 1.5F;
            // 
            // line8
            // 
            this.line8.Height = 0.5F;
            this.line8.Left = 7.875F;
            this.line8.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 1F;
            this.line8.Width = 0F;
            this.line8.X1 = 7.875F;
            this.line8.X2 = 7.875F;
            this.line8.Y1 = 1F;
            this.line8.Y2 = 1.5F;
            // 
            // line9
            // 
            this.line9.Height = 0.5F;
            this.line9.Left = 4.124F;
            this.line9.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 1F;
            this.line9.Width = 0F;
            this.line9.X1 = 4.124F;
            this.line9.X2 = 4.124F;
            this.line9.Y1 = 1F;
            this.line9.Y2 = 1.5F;
            // 
            // line10
            // 
            this.line10.Height = 0.5F;
            this.line10.Left = 1.499F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 1F;
            this.line10.Width = 0F;
            this.line10.X1 = 1.499F;
            this.line10.X2 = 1.499F;
            this.line10.Y1 = 1F;
            this.line10.Y2 = 1.5F;
            // 
            // line11
            // 
            this.line11.Height = 0.5F;
            this.line11.Left = 2.936999F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 1F;
            this.line11.Width = 9.536743E-07F;
            this.line11.X1 = 2.937F;
            this.line11.X2 = 2.936999F;
            this.line11.Y1 = 1F;
            this.line11.Y2 = 1.5F;
            // 
            // line12
            // 
            this.line12.Height = 0.5F;
            this.line12.Left = 4.312F;
            this.line12.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 1F;
            this.line12.Width = 0F;
            this.line12.X1 = 4.312F;
            this.line12.X2 = 4.312F;
            this.line12.Y1 = 1F;
            this.line12.Y2 = 1.5F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 4.312F;
            this.line13.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 1F;
            this.line13.Width = 3.563F;
            this.line13.X1 = 4.312F;
            this.line13.X2 = 7.875F;
            this.line13.Y1 = 1F;
            this.line13.Y2 = 1F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 4.312F;
            this.line14.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 1.25F;
            this.line14.Width = 3.563F;
            this.line14.X1 = 4.312F;
            this.line14.X2 = 7.875F;
            this.line14.Y1 = 1.25F;
            this.line14.Y2 = 1.25F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 4.312F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 1.5F;
            this.line15.Width = 3.563F;
            this.line15.X1 = 4.312F;
            this.line15.X2 = 7.875F;
            this.line15.Y1 = 1.5F;
            this.line15.Y2 = 1.5F;
            // 
            // line16
            // 
            this.line16.Height = 0.5F;
            this.line16.Left = 6.125F;
            this.line16.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 1F;
            this.line16.Width = 0F;
            this.line16.X1 = 6.125F;
            this.line16.X2 = 6.125F;
            this.line16.Y1 = 1F;
            this.line16.Y2 = 1.5F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter});
            this.pageFooter.Height = 0.4166667F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.875F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.188F;
            this.lblFooter.Width = 6.937001F;
            // 
            // line17
            // 
            this.line17.Height = 0F;
            this.line17.Left = 0.06200001F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 7.813F;
            this.line17.X1 = 0.06200001F;
            this.line17.X2 = 7.875F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 0F;
            // 
            // line18
            // 
            this.line18.Height = 0F;
            this.line18.Left = 0.062F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.312F;
            this.line18.Width = 7.813F;
            this.line18.X1 = 0.062F;
            this.line18.X2 = 7.875F;
            this.line18.Y1 = 0.312F;
            this.line18.Y2 = 0.312F;
            // 
            // line19
            // 
            this.line19.Height = 0.313F;
            this.line19.Left = 0.062F;
            this.line19.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 0F;
            this.line19.X1 = 0.062F;
            this.line19.X2 = 0.062F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0.313F;
            // 
            // line20
            // 
            this.line20.Height = 0.313F;
            this.line20.Left = 7.875F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0F;
            this.line20.Width = 0F;
            this.line20.X1 = 7.875F;
            this.line20.X2 = 7.875F;
            this.line20.Y1 = 0F;
            this.line20.Y2 = 0.313F;
            // 
            // rptNitrogenMaxLimit
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.15F;
            this.PageSettings.Margins.Left = 0.15F;
            this.PageSettings.Margins.Right = 0.15F;
            this.PageSettings.Margins.Top = 0.15F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.97F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptCrop_FetchData);
            this.ReportStart += new System.EventHandler(this.rptCrop_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptCrop_DataInitialize);
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label31)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.label16)).EndInit();
            ((ISupportInitialize)(this.txtCrop)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.txtYear)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.txtNitrogenMaxLimit)).EndInit();
            ((ISupportInitialize)(this.txtResult)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.label17)).EndInit();
            ((ISupportInitialize)(this.txtNMaxLimitAfter)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.txtNMaxLimit)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.txtOrganic)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.txtManufactured)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.txtTotalNitrogen)).EndInit();
            ((ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((ISupportInitialize)(this.lblFooter)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Designer-declared controls. The handlers above write to txtCrop, txtYear,
        /// txtNitrogenMaxLimit, txtNMaxLimitAfter, the four total boxes, txtResult, shpResult,
        /// picLogo, txtBusinessDetails, lblFooter and the three subreports.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrop;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYear;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNitrogenMaxLimit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        /// <summary>
        /// The ReportInfo control takes its FormatString from software settings in ReportStart. Its
        /// designer value is null.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNMaxLimitAfter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subManure;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFertiliser;
        /// <summary>
        /// The designer leaves Report set to null. detail_Format assigns a new rptCrop on each
        /// format pass.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subCrop;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNMaxLimit;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrganic;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufactured;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalNitrogen;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        /// <summary>
        /// The designer gives this shape grey fill and line colours. detail_Format overwrites only
        /// BackColor, so the outline stays grey.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpResult;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResult;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        /// <summary>
        /// The lines drawn in grey 169 frame the header banner, while those in grey 128 draw the
        /// detail grids.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;

        #endregion

    }
}
