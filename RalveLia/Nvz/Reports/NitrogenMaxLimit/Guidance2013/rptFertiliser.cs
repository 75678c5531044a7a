/*
 * Produces a printable A4 report of manufactured nitrogen applications for the crop group and year
 * held in NvzReports.NitrogenMaxLimit. At report start the matching Fert records are loaded for
 * every crop type in that group and then sorted. The FetchData handler then supplies one record
 * per call, walking the list with the record index. Each record is passed to the supplied
 * NMaxLimit through AddFert, and the crop-available nitrogen it returns fills the rate and total
 * columns. The report footer sums the Nitrogen field as a grand total.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Land;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using RalveLia.Data.Nvz.Tools;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Nvz.Enums;
using static RalveLia.Data.Settings;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Guidance2013
{
    public class rptFertiliser : SectionReport
    {
        /// <summary>
        /// Supplied by the caller; every fetched record is added to it in sorted order, so it
        /// accumulates across the whole run.
        /// </summary>
        private readonly NMaxLimit limit;
        /// <summary>
        /// Built afresh in ReportStart and read by index in FetchData.
        /// </summary>
        private List<Fert> ferts;
        /// <summary>
        /// Position of the next record that FetchData will emit.
        /// </summary>
        private int record;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrop;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYear;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33;

        public rptFertiliser(NMaxLimit limit)
        {
            // Builds the layout and wires the event handlers; they only fire once the report is
            // run, by which time limit is set.
            InitializeComponent();
            this.limit = limit;
        }

        private void rptFertiliser_ReportStart(object sender, EventArgs e)
        {
            this.ferts = new List<Fert>();
            // A crop group can expand to several crop types, so their records are appended into
            // one list before sorting.
            foreach (int cropType in NMaxCropGroup.ConvertFromGroup(NvzReports.NitrogenMaxLimit.CropGroup))
                this.ferts.AddRange(FertFactory.LoadManufacturedCropTypeYear(cropType, NvzReports.NitrogenMaxLimit.Year));
            // Orders rows by field name, then by OS grid reference, then by field number. For
            // example, two fields both named "Top" are ordered by their grid references.
            this.ferts.Sort((x, y) =>
            {
                int order = x.FieldName.CompareTo(y.FieldName);
                if (order == 0)
                    order = x.OsGridReference.CompareTo(y.OsGridReference);
                if (order == 0)
                    order = x.NgFieldNumber.CompareTo(y.NgFieldNumber);
                return order;
            });
            // Fills the page-header captions with the same crop group and year that drove the
            // load.
            this.txtCrop.Text = NMaxCropGroup.ToString(NvzReports.NitrogenMaxLimit.CropGroup);
            this.txtYear.Text = NvzReports.NitrogenMaxLimit.Year.ToString();
            this.txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = (System.Drawing.Image)Images.Software.ReportLogo;
            this.lblFooter.FormatString = Software.ReportFooter;
            this.Document.Printer.PrinterName = string.Empty;
            // Resetting the index makes a rerun start again at the first record.
            this.record = 0;
        }

        private void rptFertiliser_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values bound in InitializeComponent; textBox13
            // also reads "Nitrogen" for the footer total.
            this.Fields.Add("FieldName");
            this.Fields.Add("Area");
            this.Fields.Add("Rate");
            this.Fields.Add("Nitrogen");
        }

        private void rptFertiliser_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Sets EOF and stops once the index passes the list end. With 3 records, calls at
            // index 0, 1 and 2 fill rows and the fourth call ends the data. An empty list ends on
            // the first call, so no detail rows are printed.
            if (eArgs.EOF = this.record >= this.ferts.Count)
                return;
            Fert fert = this.ferts[this.record];
            // The returned crop-available nitrogen drives both the Rate and Nitrogen columns.
            NMaxLimit.FertResults fertResults = this.limit.AddFert(fert);
            this.Fields["FieldName"].Value = (object)fert.FieldName;
            // The values are stored as preformatted strings; for example an area of 2.5 becomes
            // "2.50".
            this.Fields["Area"].Value = (object)fert.AreaApplied.ToString("#0.00");
            // The rate is the nitrogen spread over the applied area. For example, 120 kg over 2.5
            // ha gives "48.00", and 1234.5 kg would display as "1,234.50".
            this.Fields["Rate"].Value = (object)(fertResults.CropAvailableNitrogen / fert.AreaApplied).ToString("#,##0.00");
            this.Fields["Nitrogen"].Value = (object)fertResults.CropAvailableNitrogen.ToString("#,##0.00");
            // The index advances only after a row is filled, so the next call reads the following
            // record.
            ++this.record;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five sections: a title bar with logo, column captions with grid lines, one
        /// bound detail row, a page footer with business details, and a report footer with the
        /// running grand total of Nitrogen. It then hooks up the FetchData, ReportStart and
        /// DataInitialize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptFertiliser));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCrop = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)this.label22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCrop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBusinessDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label22,
            this.label19,
            this.label17,
            this.label15,
            this.label12,
            this.label10,
            this.label16,
            this.txtCrop,
            this.label2,
            this.txtYear,
            this.line1,
            this.line2,
            this.label4,
            this.line4,
            this.line11,
            this.line13,
            this.line14,
            this.line15,
            this.line33});
            this.pageHeader.Height = 0.881F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.shape1.Height = 0.6250001F;
            this.shape1.Left = 0.06200004F;
            this.shape1.LineColor = System.Drawing.Color.Transparent;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0.25F;
            this.shape1.Width = 7.75F;
            // 
            // label22
            // 
            this.label22.Height = 0.1875F;
            this.label22.HyperLink = null;
            this.label22.Left = 6.062F;
            this.label22.Name = "label22";
            this.label22.Style = "font-weight: bold; text-align: center";
            this.label22.Text = "kg/N";
            this.label22.Top = 0.687F;
            this.label22.Width = 1.688F;
            // 
            // label19
            // 
            this.label19.Height = 0.1875F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.25F;
            this.label19.Name = "label19";
            this.label19.Style = "font-weight: bold; text-align: center";
            this.label19.Text = "kg N/ha";
            this.label19.Top = 0.687F;
            this.label19.Width = 1.687F;
            // 
            // label17
            // 
            this.label17.Height = 0.1875F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.562F;
            this.label17.Name = "label17";
            this.label17.Style = "font-weight: bold; text-align: center";
            this.label17.Text = "ha";
            this.label17.Top = 0.687F;
            this.label17.Width = 1.563F;
            // 
            // label15
            // 
            this.label15.Height = 0.313F;
            this.label15.HyperLink = null;
            this.label15.Left = 2.562F;
            this.label15.Name = "label15";
            this.label15.Style = "font-weight: bold; text-align: center";
            this.label15.Text = "Area fertiliser applied";
            this.label15.Top = 0.312F;
            this.label15.Width = 1.562001F;
            // 
            // label12
            // 
            this.label12.Height = 0.313F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.25F;
            this.label12.Name = "label12";
            this.label12.Style = "font-weight: bold; text-align: center";
            this.label12.Text = "Total nitrogen rate";
            this.label12.Top = 0.312F;
            this.label12.Width = 1.688F;
            // 
            // label10
            // 
            this.label10.Height = 0.3750001F;
            this.label10.HyperLink = null;
            this.label10.Left = 6F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: bold; text-align: center";
            this.label10.Text = "Total amount of nitrogen applied to the field";
            this.label10.Top = 0.312F;
            this.label10.Width = 1.812F;
            // 
            // label16
            // 
            this.label16.Height = 0.1869999F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.062F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label16.Text = "Crop:";
            this.label16.Top = 0F;
            this.label16.Width = 0.438F;
            // 
            // txtCrop
            // 
            this.txtCrop.Height = 0.188F;
            this.txtCrop.Left = 0.562F;
            this.txtCrop.Name = "txtCrop";
            this.txtCrop.Style = "color: #3B5998; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtCrop.Text = "textBox8";
            this.txtCrop.Top = 0F;
            this.txtCrop.Width = 1.937F;
            // 
            // label2
            // 
            this.label2.Height = 0.1869999F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.625F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Year:";
            this.label2.Top = 0F;
            this.label2.Width = 0.437F;
            // 
            // txtYear
            // 
            this.txtYear.Height = 0.188F;
            this.txtYear.Left = 3.125F;
            this.txtYear.Name = "txtYear";
            this.txtYear.Style = "color: #3B5998; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtYear.Text = "textBox8";
            this.txtYear.Top = 0F;
            this.txtYear.Width = 1.187F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.06200001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.25F;
            this.line1.Width = 7.748999F;
            this.line1.X1 = 0.06200001F;
            this.line1.X2 = 7.810999F;
            this.line1.Y1 = 0.25F;
            this.line1.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.Height = 0.6240001F;
            this.line2.Left = 0.062F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.25F;
            this.line2.Width = 4.097819E-08F;
            this.line2.X1 = 0.062F;
            this.line2.X2 = 0.06200004F;
            this.line2.Y1 = 0.25F;
            this.line2.Y2 = 0.8740001F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.125F;
            this.label4.Name = "label4";
            this.label4.Style = "font-weight: bold; text-align: center";
            this.label4.Text = "Field name/reference";
            this.label4.Top = 0.312F;
            this.label4.Width = 2.312F;
            // 
            // line4
            // 
            this.line4.Height = 0.624F;
            this.line4.Left = 7.812F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.25F;
            this.line4.Width = 0F;
            this.line4.X1 = 7.812F;
            this.line4.X2 = 7.812F;
            this.line4.Y1 = 0.25F;
            this.line4.Y2 = 0.874F;
            // 
            // line11
            // 
            this.line11.Height = 0.624F;
            this.line11.Left = 6F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.25F;
            this.line11.Width = 0F;
            this.line11.X1 = 6F;
            this.line11.X2 = 6F;
            this.line11.Y1 = 0.25F;
            this.line11.Y2 = 0.874F;
            // 
            // line13
            // 
            this.line13.Height = 0.623F;
            this.line13.Left = 4.187F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.25F;
            this.line13.Width = 0F;
            this.line13.X1 = 4.187F;
            this.line13.X2 = 4.187F;
            this.line13.Y1 = 0.25F;
            this.line13.Y2 = 0.873F;
            // 
            // line14
            // 
            this.line14.Height = 0.623F;
            this.line14.Left = 2.5F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.25F;
            this.line14.Width = 0F;
            this.line14.X1 = 2.5F;
            this.line14.X2 = 2.5F;
            this.line14.Y1 = 0.25F;
            this.line14.Y2 = 0.873F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 0.06200001F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.8750001F;
            this.line15.Width = 7.748999F;
            this.line15.X1 = 0.06200001F;
            this.line15.X2 = 7.810999F;
            this.line15.Y1 = 0.8750001F;
            this.line15.Y2 = 0.8750001F;
            // 
            // line33
            // 
            this.line33.Height = 0F;
            this.line33.Left = 2.5F;
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0.687F;
            this.line33.Width = 5.312001F;
            this.line33.X1 = 2.5F;
            this.line33.X2 = 7.812001F;
            this.line33.Y1 = 0.687F;
            this.line33.Y2 = 0.687F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox6,
            this.textBox7,
            this.textBox12,
            this.line16,
            this.line17,
            this.line18,
            this.line23,
            this.line24,
            this.line27});
            this.detail.Height = 0.193F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Area";
            this.textBox3.Height = 0.1870001F;
            this.textBox3.Left = 2.562F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: center";
            this.textBox3.Text = "textBox3";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.563F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Rate";
            this.textBox6.Height = 0.1870001F;
            this.textBox6.Left = 4.25F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "text-align: center";
            this.textBox6.Text = "textBox3";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 1.687F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "Nitrogen";
            this.textBox7.Height = 0.1870001F;
            this.textBox7.Left = 6.062F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "text-align: center";
            this.textBox7.Text = "textBox3";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 1.688F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "FieldName";
            this.textBox12.Height = 0.1870001F;
            this.textBox12.Left = 0.125F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "text-align: left";
            this.textBox12.Text = "textBox3";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 2.375F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.187F;
            this.line16.Left = 0.062F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 4.097819E-08F;
            this.line16.X1 = 0.062F;
            this.line16.X2 = 0.06200004F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.187F;
            // 
            // line17
            // 
            this.line17.AnchorBottom = true;
            this.line17.Height = 0.187F;
            this.line17.Left = 2.5F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0F;
            this.line17.X1 = 2.5F;
            this.line17.X2 = 2.5F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 0.187F;
            // 
            // line18
            // 
            this.line18.AnchorBottom = true;
            this.line18.Height = 0.187F;
            this.line18.Left = 4.187F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 0F;
            this.line18.X1 = 4.187F;
            this.line18.X2 = 4.187F;
            this.line18.Y1 = 0F;
            this.line18.Y2 = 0.187F;
            // 
            // line23
            // 
            this.line23.AnchorBottom = true;
            this.line23.Height = 0.187F;
            this.line23.Left = 7.812F;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 7.812F;
            this.line23.X2 = 7.812F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0.187F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0.187F;
            this.line24.Left = 6F;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 6F;
            this.line24.X2 = 6F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.187F;
            // 
            // line27
            // 
            this.line27.AnchorBottom = true;
            this.line27.Height = 0F;
            this.line27.Left = 0.062F;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.187F;
            this.line27.Width = 7.748999F;
            this.line27.X1 = 0.062F;
            this.line27.X2 = 7.810999F;
            this.line27.Y1 = 0.187F;
            this.line27.Y2 = 0.187F;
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
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: center; ddo-char-set: 0";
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
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.picLogo});
            this.reportHeader1.Height = 0.375F;
            this.reportHeader1.Name = "reportHeader1";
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
            this.label14.Width = 7.75F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "NVZ - N Max Limit - Manufactured Nitrogen Applications";
            this.label1.Top = 0F;
            this.label1.Width = 5.437F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 6.312F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 1.437F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label27,
            this.textBox13,
            this.line28,
            this.line29,
            this.line30,
            this.label26,
            this.line31,
            this.line32});
            this.reportFooter1.Height = 0.2083334F;
            this.reportFooter1.KeepTogether = true;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label27
            // 
            this.label27.Height = 0.187F;
            this.label27.HyperLink = null;
            this.label27.Left = 5.688001F;
            this.label27.Name = "label27";
            this.label27.Style = "font-weight: bold; text-align: center";
            this.label27.Text = "C =";
            this.label27.Top = 0F;
            this.label27.Width = 0.3119998F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "Nitrogen";
            this.textBox13.Height = 0.187F;
            this.textBox13.Left = 6.062F;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = resources.GetString("textBox13.OutputFormat");
            this.textBox13.Style = "text-align: center";
            this.textBox13.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox13.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox13.Text = "textBox3";
            this.textBox13.Top = 0F;
            this.textBox13.Width = 1.688F;
            // 
            // line28
            // 
            this.line28.Height = 0.187F;
            this.line28.Left = 6F;
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0F;
            this.line28.Width = 0F;
            this.line28.X1 = 6F;
            this.line28.X2 = 6F;
            this.line28.Y1 = 0F;
            this.line28.Y2 = 0.187F;
            // 
            // line29
            // 
            this.line29.Height = 0.187F;
            this.line29.Left = 7.813F;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 7.813F;
            this.line29.X2 = 7.813F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.187F;
            // 
            // line30
            // 
            this.line30.Height = 0.187F;
            this.line30.Left = 0.06200001F;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 0.06200001F;
            this.line30.X2 = 0.06200001F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.187F;
            // 
            // label26
            // 
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.5F;
            this.label26.Name = "label26";
            this.label26.Style = "font-weight: bold; text-align: right";
            this.label26.Text = "TOTAL AMOUNT OF N FROM MANUFACTURED NITROGEN FERTILISER";
            this.label26.Top = 0F;
            this.label26.Width = 5.125F;
            // 
            // line31
            // 
            this.line31.Height = 0.187F;
            this.line31.Left = 5.688001F;
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0F;
            this.line31.Width = 0F;
            this.line31.X1 = 5.688001F;
            this.line31.X2 = 5.688001F;
            this.line31.Y1 = 0F;
            this.line31.Y2 = 0.187F;
            // 
            // line32
            // 
            this.line32.Height = 0F;
            this.line32.Left = 0.062F;
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0.187F;
            this.line32.Width = 7.751F;
            this.line32.X1 = 0.062F;
            this.line32.X2 = 7.813F;
            this.line32.Y1 = 0.187F;
            this.line32.Y2 = 0.187F;
            // 
            // rptFertiliser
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
            this.PrintWidth = 7.874F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptFertiliser_FetchData);
            this.ReportStart += new System.EventHandler(this.rptFertiliser_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptFertiliser_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)this.label22).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label17).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label15).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label16).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCrop).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBusinessDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label27).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label26).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
