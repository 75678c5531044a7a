/*
 * Builds a landscape A4 section report with one block per crop that belongs to the given fields in
 * the report year. Each block shows soil and SNS details, the planned values beside the
 * implemented ones, and a fertiliser sub-report for that crop. ReportStart loads and filters the
 * data, then the engine calls FetchData once per crop. FetchData copies one crop into named
 * unbound fields and stores it in crop so that detail_Format can set what is visible for that
 * block. The fields crops, ferts, crop and record carry this state between the handlers, so
 * ReportStart must run before any fetch.
 */
using RalveLia.Data;
using RalveLia.Data.Land;
using static RalveLia.Data.Settings;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using ValraLin.Data.Dates;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Enums = RalveLia.Data.Land.Enums;
namespace RalveLia.Nvz.Reports.FieldRecords
{
	/// <summary>
	/// Prints one detail section per crop of the chosen year on the given fields.
	/// </summary>
	public class rptExtended : SectionReport
	{
		/// <summary>
		/// The fields passed in by the caller; only their FieldId values are read, in ReportStart.
		/// </summary>
		private readonly List<Field> fields;

		/// <summary>
		/// Null until ReportStart fills it; FetchData and detail_Format both read it.
		/// </summary>
		private List<Crop> crops;

		/// <summary>
		/// Every fertiliser application for the year, on any field; detail_Format picks out each
		/// crop's applications by CropId.
		/// </summary>
		private List<Fert> ferts;

		/// <summary>
		/// The crop last fetched, written by FetchData and read by detail_Format for the same
		/// detail section.
		/// </summary>
		private Crop crop;

		/// <summary>
		/// Index of the next crop to fetch. While a detail is being formatted it is one past the
		/// current crop's index.
		/// </summary>
		private int record;

		private PageHeader pageHeader;

		private Detail detail;

		private PageFooter pageFooter;

		private TextBox txtBusinessDetails;

		private ReportInfo lblFooter;

		private Label label14;

		private Label label1;

		private Line line1;

		private Shape shape1;

		private Label label4;

		private Label label3;

		private Label label5;

		private TextBox textBox2;

		private TextBox textBox1;

		private Label label2;

		private Line line5;

		private Line line6;

		private Line line2;

		private Line line3;

		private Line line4;

		private Line line7;

		private Label label13;

		private Label label6;

		private TextBox textBox3;

		private Label label7;

		private TextBox textBox4;

		private Label label8;

		private TextBox textBox5;

		private Label label9;

		private TextBox textBox6;

		private Line line8;

		private Label label10;

		private TextBox textBox7;

		private Label label11;

		private TextBox textBox8;

		private Label label12;

		private TextBox textBox9;

		private TextBox textBox10;

		private Label label15;

		private TextBox textBox11;

		private Label lblArea;

		private TextBox txtArea;

		private Label lblCropType;

		private TextBox txtCropType;

		private Label lblActualYield;

		private TextBox txtExpectedYield;

		private Label lblDate;

		private TextBox txtDate;

		private Label lblNotImplemented;

		private SubReport subFertiliser;

		private ReportHeader reportHeader1;

		private ReportFooter reportFooter1;

		private TextBox txtActualYield;

		private Label lblExpectedYield;

		private Label label16;

		private TextBox textBox12;

		private Line line35;

		private Line line9;

		private Line line37;

		private Line line10;

		private Label label31;

		private Picture picLogo;

		/// <summary>
		/// Only builds the layout and keeps the list; no data is loaded until the report runs and
		/// raises ReportStart.
		/// </summary>
		public rptExtended(List<Field> fields)
		{
			InitializeComponent();
			this.fields = fields;
		}

		private void rptExtended_ReportStart(object sender, EventArgs e)
		{
			// Only crops whose FieldId belongs to one of the chosen fields are kept.
			List<int> fieldIds = (from item in fields
				select item.FieldId).ToList();
			crops = new List<Crop>();
			// Crops keep the order LoadYear returns them in, and that order is the print order.
			foreach (Crop yearCrop in CropFactory.LoadYear(NvzReports.FieldRecords.Year))
			{
				if (fieldIds.Contains(yearCrop.FieldId))
				{
					crops.Add(yearCrop);
				}
			}
			// Loaded for the whole year without a field filter; matching by CropId in
			// detail_Format limits each sub-report to one crop.
			ferts = FertFactory.LoadYear(NvzReports.FieldRecords.Year);
			txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
			picLogo.Image = Common.Images.Software.ReportLogo;
			lblFooter.FormatString = Software.ReportFooter;
			// When this option is set, each crop record starts a new page.
			detail.NewPage = (NvzReports.FieldRecords.NewPage ? NewPage.After : NewPage.None);
			base.Document.Printer.PrinterName = string.Empty;
			// Reset so a rerun starts again at the first crop.
			record = 0;
		}

		/// <summary>
		/// FetchData sets values through these same names, so each name must be registered here
		/// before fetching starts.
		/// </summary>
		private void rptExtended_DataInitialize(object sender, EventArgs e)
		{
			// These names must match the DataField of the detail text boxes.
			base.Fields.Add("FieldName");
			base.Fields.Add("Year");
			base.Fields.Add("SoilType");
			base.Fields.Add("PreviousCrop");
			base.Fields.Add("Sns");
			base.Fields.Add("SnsMethod");
			base.Fields.Add("Nitrogen");
			base.Fields.Add("PlanArea");
			base.Fields.Add("PlanCropType");
			base.Fields.Add("PlanYield");
			base.Fields.Add("PlanDate");
			base.Fields.Add("PlanNoFertiliser");
			base.Fields.Add("ActionArea");
			base.Fields.Add("ActionCropType");
			base.Fields.Add("ActionExpectedYield");
			base.Fields.Add("ActionDate");
			base.Fields.Add("ActionActualYield");
		}

		/// <summary>
		/// The engine calls this repeatedly, one crop per call, until EOF is set to true.
		/// </summary>
		private void rptExtended_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Sets EOF and tests it in one step. An empty crop list ends the report before any
			// detail prints.
			if (eArgs.EOF = (record >= crops.Count))
			{
				return;
			}
			// Kept in the field, not a local, so that detail_Format sees this crop.
			crop = crops[record];
			base.Fields["FieldName"].Value = "Field Name: " + crop.Field.FullDesignation();
			base.Fields["Year"].Value = "Year: " + crop.CroppingYear;
			base.Fields["SoilType"].Value = Enums.SoilType.ToString(crop.SoilType);
			base.Fields["PreviousCrop"].Value = Globals.CropTypes.FindName(crop.PreviousCrop);
			// Sns below zero is a category code rather than a measurement: -100, -101 and -102
			// print as Low, Medium and High. Any other value prints in kg N/ha, so 1234.5 shows as
			// "1,234.50 kg N/ha".
			if (crop.Sns == -100m)
			{
				base.Fields["Sns"].Value = "Low";
			}
			else if (crop.Sns == -101m)
			{
				base.Fields["Sns"].Value = "Medium";
			}
			else if (crop.Sns == -102m)
			{
				base.Fields["Sns"].Value = "High";
			}
			else
			{
				base.Fields["Sns"].Value = crop.Sns.ToString("#,##0.00") + " kg N/ha";
			}
			base.Fields["SnsMethod"].Value = crop.SnsMethod;
			// Always printed as a number: 180 shows as "180.00 kg N/ha".
			base.Fields["Nitrogen"].Value = crop.NitrogenRequirement.ToString("#,##0.00") + " kg N/ha";
			// Area, crop type, yield and date are read through DataMode on the same crop object,
			// so every plan field must be filled before switching to Actual.
			crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Plan;
			// FirstOrDefault gives null when no crop type matches. The ?. and null checks below
			// turn that into an empty name and a "-" yield.
			CropType cropType = Globals.CropTypes.FirstOrDefault((CropType x) => x.TypeId == crop.CropType);
			// Printed without a unit: 12.5 shows as "12.50".
			base.Fields["PlanArea"].Value = crop.CropArea.ToString("#,##0.00");
			base.Fields["PlanCropType"].Value = cropType?.CropName ?? string.Empty;
			// Shows "-" when the crop type is unknown or has no yield; otherwise 7.46 shows as
			// "7.5 tonne".
			base.Fields["PlanYield"].Value = ((cropType == null || cropType.Yield == decimal.Zero) ? "-" : (crop.ExpectedYield.ToString("#0.0") + " tonne"));
			// The plan gives month and year only; the actual date below adds the day. BLANK_DATE
			// prints "-".
			base.Fields["PlanDate"].Value = ((crop.CropDate == Constants.BLANK_DATE) ? "-" : (DateTool.MonthToString(crop.CropDate.Month) + " " + crop.CropDate.Year));
			// The box is labelled "Applying Fert:", so NoFertiliser being true prints "No".
			base.Fields["PlanNoFertiliser"].Value = (crop.NoFertiliser ? "No" : "Yes");
			crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Action;
			// The lookup runs again because CropType now reads the Action value, which may differ
			// from the planned one.
			cropType = Globals.CropTypes.FirstOrDefault((CropType item) => item.TypeId == crop.CropType);
			base.Fields["ActionArea"].Value = crop.CropArea.ToString("#,##0.00");
			base.Fields["ActionCropType"].Value = cropType?.CropName ?? string.Empty;
			base.Fields["ActionExpectedYield"].Value = ((cropType == null || cropType.Yield == decimal.Zero) ? "-" : (crop.ExpectedYield.ToString("#0.0") + " tonne"));
			// Prints the day number, then DateTool's month text, then the year, unless the date
			// equals BLANK_DATE.
			base.Fields["ActionDate"].Value = ((crop.CropDate == Constants.BLANK_DATE) ? "-" : (crop.CropDate.Day + " " + DateTool.MonthToString(crop.CropDate.Month) + " " + crop.CropDate.Year));
			// This yield has no "-" case: a FinalYield of 0 prints "0.0 tonne".
			base.Fields["ActionActualYield"].Value = crop.FinalYield.ToString("#0.0") + " tonne";
			// Advanced only after filling the fields, so detail_Format reads the current row from
			// crop, not from record.
			record++;
		}

		private void detail_Format(object sender, EventArgs e)
		{
			// Guards against an empty crop list, where FetchData has set no crop.
			if (crops.Count == 0 || record > crops.Count)
			{
				return;
			}
			// Planned crops hide the actual-side fields and show the NOT IMPLEMENTED label instead.
			bool implemented = crop.CropStatus != RalveLia.Data.Land.Enums.PlanStatus.Plan;
			// The label and the eleven implementation controls are opposites: exactly one side
			// shows, depending on whether CropStatus is Plan.
			lblNotImplemented.Visible = !implemented;
			lblArea.Visible = implemented;
			lblCropType.Visible = implemented;
			lblExpectedYield.Visible = implemented;
			lblDate.Visible = implemented;
			lblActualYield.Visible = implemented;
			txtArea.Visible = implemented;
			txtCropType.Visible = implemented;
			txtExpectedYield.Visible = implemented;
			txtDate.Visible = implemented;
			txtActualYield.Visible = implemented;
			// A new sub-report is built for each detail, holding only this crop's applications.
			rptExtendedFertiliser report = new rptExtendedFertiliser((from item in ferts
				where item.CropId == crop.CropId
				select item).ToList());
			// The sub-report is replaced on every detail, so no crop's applications carry over
			// into the next block.
			subFertiliser.Report = report;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out five sections, sets landscape A4 with narrow margins, and wires the
		/// ReportStart, DataInitialize, FetchData and detail Format handlers. The detail has
		/// KeepTogether set, so the engine tries to keep one crop's block on one page.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RalveLia.Nvz.Reports.FieldRecords.rptExtended));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblNotImplemented = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblArea = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCropType = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCropType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblActualYield = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtExpectedYield = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.subFertiliser = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.txtActualYield = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblExpectedYield = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotImplemented)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCropType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCropType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActualYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExpectedYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActualYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExpectedYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label31,
            this.picLogo,
            this.label1,
            this.line35,
            this.line9,
            this.line37,
            this.line10});
			this.pageHeader.Height = 0.385f;
			this.pageHeader.Name = "pageHeader";
			this.label14.Height = 0.312f;
			this.label14.HyperLink = null;
			this.label14.Left = 0.125f;
			this.label14.Name = "label14";
			this.label14.Style = "background-color: #B7C5D9";
			this.label14.Text = "";
			this.label14.Top = 0f;
			this.label14.Width = 11.25f;
			this.label31.Height = 0.312f;
			this.label31.HyperLink = null;
			this.label31.Left = 9f;
			this.label31.Name = "label31";
			this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decor" +
    "oration: none; vertical-align: bottom; ddo-char-set: 0";
			this.label31.Text = "www.fieldrecords.example";
			this.label31.Top = 0f;
			this.label31.Width = 1.874999F;
			this.picLogo.Height = 0.312f;
			this.picLogo.HyperLink = null;
			this.picLogo.Left = 10.938f;
			this.picLogo.Name = "picLogo";
			this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
			this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picLogo.Top = 0f;
			this.picLogo.Width = 0.3749989F;
			this.label1.Height = 0.312f;
			this.label1.HyperLink = null;
			this.label1.Left = 0.188f;
			this.label1.Name = "label1";
			this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decora" +
    "tion: none; vertical-align: middle; ddo-char-set: 0";
			this.label1.Text = "NVZ - Field Records";
			this.label1.Top = 0f;
			this.label1.Width = 8.875f;
			this.line35.Height = 0f;
			this.line35.Left = 0.125f;
			this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.line35.LineWeight = 1f;
			this.line35.Name = "line35";
			this.line35.Top = 0f;
			this.line35.Width = 11.311F;
			this.line35.X1 = 0.125f;
			this.line35.X2 = 11.436f;
			this.line35.Y1 = 0f;
			this.line35.Y2 = 0f;
			this.line9.Height = 0f;
			this.line9.Left = 0.125f;
			this.line9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.line9.LineWeight = 1f;
			this.line9.Name = "line9";
			this.line9.Top = 0.312f;
			this.line9.Width = 11.311F;
			this.line9.X1 = 0.125f;
			this.line9.X2 = 11.436f;
			this.line9.Y1 = 0.312f;
			this.line9.Y2 = 0.312f;
			this.line37.Height = 0.313f;
			this.line37.Left = 0.125f;
			this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.line37.LineWeight = 1f;
			this.line37.Name = "line37";
			this.line37.Top = 0f;
			this.line37.Width = 0f;
			this.line37.X1 = 0.125f;
			this.line37.X2 = 0.125f;
			this.line37.Y1 = 0f;
			this.line37.Y2 = 0.313f;
			this.line10.Height = 0.313f;
			this.line10.Left = 11.375f;
			this.line10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.line10.LineWeight = 1f;
			this.line10.Name = "line10";
			this.line10.Top = 0f;
			this.line10.Width = 0f;
			this.line10.X1 = 11.375f;
			this.line10.X2 = 11.375f;
			this.line10.Y1 = 0f;
			this.line10.Y2 = 0.313f;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label16,
            this.lblNotImplemented,
            this.label13,
            this.shape1,
            this.label4,
            this.label3,
            this.label5,
            this.textBox2,
            this.textBox1,
            this.label2,
            this.line1,
            this.line5,
            this.line6,
            this.line2,
            this.line3,
            this.line4,
            this.line7,
            this.label6,
            this.textBox3,
            this.label7,
            this.textBox4,
            this.label8,
            this.textBox5,
            this.label9,
            this.textBox6,
            this.line8,
            this.label10,
            this.textBox7,
            this.label11,
            this.textBox8,
            this.label12,
            this.textBox9,
            this.textBox10,
            this.label15,
            this.textBox11,
            this.lblArea,
            this.txtArea,
            this.lblCropType,
            this.txtCropType,
            this.lblActualYield,
            this.txtExpectedYield,
            this.lblDate,
            this.txtDate,
            this.subFertiliser,
            this.txtActualYield,
            this.lblExpectedYield,
            this.textBox12});
			this.detail.Height = 1.569944F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			this.label16.Height = 0.1879999F;
			this.label16.HyperLink = null;
			this.label16.Left = 3.875f;
			this.label16.Name = "label16";
			this.label16.Style = "font-weight: bold; text-align: right";
			this.label16.Text = "Applying Fert:";
			this.label16.Top = 1.312f;
			this.label16.Width = 1.125f;
			this.lblNotImplemented.Height = 0.312f;
			this.lblNotImplemented.HyperLink = null;
			this.lblNotImplemented.Left = 7.687f;
			this.lblNotImplemented.Name = "lblNotImplemented";
			this.lblNotImplemented.Style = "color: Silver; font-size: 20pt; text-align: center";
			this.lblNotImplemented.Text = "NOT IMPLEMENTED";
			this.lblNotImplemented.Top = 0.812f;
			this.lblNotImplemented.Width = 3.625f;
			this.label13.Height = 0.1879999F;
			this.label13.HyperLink = null;
			this.label13.Left = 3.875f;
			this.label13.Name = "label13";
			this.label13.Style = "font-weight: bold; text-align: right";
			this.label13.Text = "Planting Month:";
			this.label13.Top = 1.125f;
			this.label13.Width = 1.125f;
			this.shape1.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.shape1.Height = 0.25f;
			this.shape1.Left = 0.1250002f;
			this.shape1.LineColor = System.Drawing.Color.Transparent;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape1.Top = 0.25f;
			this.shape1.Width = 11.25f;
			this.label4.Height = 0.25f;
			this.label4.HyperLink = null;
			this.label4.Left = 8.312f;
			this.label4.Name = "label4";
			this.label4.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.label4.Text = "Implementation";
			this.label4.Top = 0.25f;
			this.label4.Width = 2.375f;
			this.label3.Height = 0.25f;
			this.label3.HyperLink = null;
			this.label3.Left = 4.562f;
			this.label3.Name = "label3";
			this.label3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.label3.Text = "Plan";
			this.label3.Top = 0.25f;
			this.label3.Width = 2.375f;
			this.label5.Height = 0.25f;
			this.label5.HyperLink = null;
			this.label5.Left = 0.8120002f;
			this.label5.Name = "label5";
			this.label5.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.label5.Text = "Soil Nitrogen Supply (SNS)";
			this.label5.Top = 0.25f;
			this.label5.Width = 2.375f;
			this.textBox2.DataField = "Year";
			this.textBox2.Height = 0.25f;
			this.textBox2.Left = 10f;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-weight: bold; text-align: right; vertical-align: middle";
			this.textBox2.Text = "Year: 2000";
			this.textBox2.Top = 0f;
			this.textBox2.Width = 1.312F;
			this.textBox1.DataField = "FieldName";
			this.textBox1.Height = 0.25f;
			this.textBox1.Left = 1.125f;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-weight: bold; vertical-align: middle";
			this.textBox1.Text = "Field: name";
			this.textBox1.Top = 0f;
			this.textBox1.Width = 7.75f;
			this.label2.Height = 0.25f;
			this.label2.HyperLink = null;
			this.label2.Left = 0.1870003f;
			this.label2.Name = "label2";
			this.label2.Style = "font-weight: bold; vertical-align: middle";
			this.label2.Text = "CROP PLAN";
			this.label2.Top = 0f;
			this.label2.Width = 0.875f;
			this.line1.Height = 0f;
			this.line1.Left = 0.125f;
			this.line1.LineWeight = 1f;
			this.line1.Name = "line1";
			this.line1.Top = 0f;
			this.line1.Width = 11.25f;
			this.line1.X1 = 0.125f;
			this.line1.X2 = 11.375f;
			this.line1.Y1 = 0f;
			this.line1.Y2 = 0f;
			this.line5.Height = 1.313f;
			this.line5.Left = 3.875f;
			this.line5.LineWeight = 1f;
			this.line5.Name = "line5";
			this.line5.Top = 0.25f;
			this.line5.Width = 0f;
			this.line5.X1 = 3.875f;
			this.line5.X2 = 3.875f;
			this.line5.Y1 = 0.25f;
			this.line5.Y2 = 1.563f;
			this.line6.Height = 1.313f;
			this.line6.Left = 7.625f;
			this.line6.LineWeight = 1f;
			this.line6.Name = "line6";
			this.line6.Top = 0.25f;
			this.line6.Width = 0f;
			this.line6.X1 = 7.625f;
			this.line6.X2 = 7.625f;
			this.line6.Y1 = 0.25f;
			this.line6.Y2 = 1.563f;
			this.line2.Height = 1.563f;
			this.line2.Left = 0.125f;
			this.line2.LineWeight = 1f;
			this.line2.Name = "line2";
			this.line2.Top = 0f;
			this.line2.Width = 0f;
			this.line2.X1 = 0.125f;
			this.line2.X2 = 0.125f;
			this.line2.Y1 = 0f;
			this.line2.Y2 = 1.563f;
			this.line3.Height = 1.563f;
			this.line3.Left = 11.375f;
			this.line3.LineWeight = 1f;
			this.line3.Name = "line3";
			this.line3.Top = 0f;
			this.line3.Width = 0f;
			this.line3.X1 = 11.375f;
			this.line3.X2 = 11.375f;
			this.line3.Y1 = 0f;
			this.line3.Y2 = 1.563f;
			this.line4.Height = 0f;
			this.line4.Left = 0.1250002f;
			this.line4.LineWeight = 1f;
			this.line4.Name = "line4";
			this.line4.Top = 0.25f;
			this.line4.Width = 11.25f;
			this.line4.X1 = 0.1250002f;
			this.line4.X2 = 11.375f;
			this.line4.Y1 = 0.25f;
			this.line4.Y2 = 0.25f;
			this.line7.Height = 0f;
			this.line7.Left = 0.1250002f;
			this.line7.LineWeight = 1f;
			this.line7.Name = "line7";
			this.line7.Top = 0.5f;
			this.line7.Width = 11.25f;
			this.line7.X1 = 0.1250002f;
			this.line7.X2 = 11.375f;
			this.line7.Y1 = 0.5f;
			this.line7.Y2 = 0.5f;
			this.label6.Height = 0.1879999F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.187f;
			this.label6.Name = "label6";
			this.label6.Style = "font-weight: bold; text-align: right";
			this.label6.Text = "Soil Type:";
			this.label6.Top = 0.562f;
			this.label6.Width = 1.063f;
			this.textBox3.CanGrow = false;
			this.textBox3.DataField = "SoilType";
			this.textBox3.Height = 0.187f;
			this.textBox3.Left = 1.312f;
			this.textBox3.Name = "textBox3";
			this.textBox3.Text = "textBox3";
			this.textBox3.Top = 0.562f;
			this.textBox3.Width = 2.5f;
			this.label7.Height = 0.1879999F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.1870002f;
			this.label7.Name = "label7";
			this.label7.Style = "font-weight: bold; text-align: right";
			this.label7.Text = "Previous Crop:";
			this.label7.Top = 0.7500001f;
			this.label7.Width = 1.063f;
			this.textBox4.CanGrow = false;
			this.textBox4.DataField = "PreviousCrop";
			this.textBox4.Height = 0.187f;
			this.textBox4.Left = 1.312f;
			this.textBox4.Name = "textBox4";
			this.textBox4.Text = "textBox3";
			this.textBox4.Top = 0.7495002f;
			this.textBox4.Width = 2.5f;
			this.label8.Height = 0.1879999F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.1870002f;
			this.label8.Name = "label8";
			this.label8.Style = "font-weight: bold; text-align: right";
			this.label8.Text = "SNS:";
			this.label8.Top = 0.937f;
			this.label8.Width = 1.063f;
			this.textBox5.CanGrow = false;
			this.textBox5.DataField = "Sns";
			this.textBox5.Height = 0.187f;
			this.textBox5.Left = 1.312f;
			this.textBox5.Name = "textBox5";
			this.textBox5.Text = "textBox3";
			this.textBox5.Top = 0.937f;
			this.textBox5.Width = 2.5f;
			this.label9.Height = 0.1879999F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.1870002f;
			this.label9.Name = "label9";
			this.label9.Style = "font-weight: bold; text-align: right";
			this.label9.Text = "SNS Method:";
			this.label9.Top = 1.125f;
			this.label9.Width = 1.063f;
			this.textBox6.CanGrow = false;
			this.textBox6.DataField = "SnsMethod";
			this.textBox6.Height = 0.187f;
			this.textBox6.Left = 1.312f;
			this.textBox6.Name = "textBox6";
			this.textBox6.Text = "textBox3";
			this.textBox6.Top = 1.1245f;
			this.textBox6.Width = 2.5f;
			this.line8.Height = 0f;
			this.line8.Left = 0.1250002f;
			this.line8.LineWeight = 1f;
			this.line8.Name = "line8";
			this.line8.Top = 1.562f;
			this.line8.Width = 11.25f;
			this.line8.X1 = 0.1250002f;
			this.line8.X2 = 11.375f;
			this.line8.Y1 = 1.562f;
			this.line8.Y2 = 1.562f;
			this.label10.Height = 0.1879999F;
			this.label10.HyperLink = null;
			this.label10.Left = 3.937f;
			this.label10.Name = "label10";
			this.label10.Style = "font-weight: bold; text-align: right";
			this.label10.Text = "Area:";
			this.label10.Top = 0.562f;
			this.label10.Width = 1.063f;
			this.textBox7.CanGrow = false;
			this.textBox7.DataField = "PlanArea";
			this.textBox7.Height = 0.187f;
			this.textBox7.Left = 5.062f;
			this.textBox7.Name = "textBox7";
			this.textBox7.Text = "textBox3";
			this.textBox7.Top = 0.562f;
			this.textBox7.Width = 2.5f;
			this.label11.Height = 0.1879999F;
			this.label11.HyperLink = null;
			this.label11.Left = 3.937f;
			this.label11.Name = "label11";
			this.label11.Style = "font-weight: bold; text-align: right";
			this.label11.Text = "Crop Type:";
			this.label11.Top = 0.75f;
			this.label11.Width = 1.063f;
			this.textBox8.CanGrow = false;
			this.textBox8.DataField = "PlanCropType";
			this.textBox8.Height = 0.187f;
			this.textBox8.Left = 5.062f;
			this.textBox8.Name = "textBox8";
			this.textBox8.Text = "textBox3";
			this.textBox8.Top = 0.7495F;
			this.textBox8.Width = 2.5f;
			this.label12.Height = 0.1879999F;
			this.label12.HyperLink = null;
			this.label12.Left = 3.937f;
			this.label12.Name = "label12";
			this.label12.Style = "font-weight: bold; text-align: right";
			this.label12.Text = "Expected Yield:";
			this.label12.Top = 0.937f;
			this.label12.Width = 1.063f;
			this.textBox9.CanGrow = false;
			this.textBox9.DataField = "PlanYield";
			this.textBox9.Height = 0.187f;
			this.textBox9.Left = 5.062f;
			this.textBox9.Name = "textBox9";
			this.textBox9.Text = "textBox3";
			this.textBox9.Top = 0.937f;
			this.textBox9.Width = 2.5f;
			this.textBox10.CanGrow = false;
			this.textBox10.DataField = "PlanDate";
			this.textBox10.Height = 0.187f;
			this.textBox10.Left = 5.062f;
			this.textBox10.Name = "textBox10";
			this.textBox10.Text = "textBox3";
			this.textBox10.Top = 1.1245F;
			this.textBox10.Width = 2.5f;
			this.label15.Height = 0.1879999F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.1870003f;
			this.label15.Name = "label15";
			this.label15.Style = "font-weight: bold; text-align: right";
			this.label15.Text = "N Requirement:";
			this.label15.Top = 1.3125f;
			this.label15.Width = 1.063f;
			this.textBox11.CanGrow = false;
			this.textBox11.DataField = "Nitrogen";
			this.textBox11.Height = 0.187f;
			this.textBox11.Left = 1.312f;
			this.textBox11.Name = "textBox11";
			this.textBox11.Text = "textBox3";
			this.textBox11.Top = 1.312f;
			this.textBox11.Width = 2.5f;
			this.lblArea.Height = 0.1879999F;
			this.lblArea.HyperLink = null;
			this.lblArea.Left = 7.687f;
			this.lblArea.Name = "lblArea";
			this.lblArea.Style = "font-weight: bold; text-align: right";
			this.lblArea.Text = "Area:";
			this.lblArea.Top = 0.562f;
			this.lblArea.Width = 1.063f;
			this.txtArea.CanGrow = false;
			this.txtArea.DataField = "ActionArea";
			this.txtArea.Height = 0.187f;
			this.txtArea.Left = 8.812f;
			this.txtArea.Name = "txtArea";
			this.txtArea.Text = "textBox3";
			this.txtArea.Top = 0.562f;
			this.txtArea.Width = 2.5f;
			this.lblCropType.Height = 0.1879999F;
			this.lblCropType.HyperLink = null;
			this.lblCropType.Left = 7.687f;
			this.lblCropType.Name = "lblCropType";
			this.lblCropType.Style = "font-weight: bold; text-align: right";
			this.lblCropType.Text = "Crop Type:";
			this.lblCropType.Top = 0.75f;
			this.lblCropType.Width = 1.063f;
			this.txtCropType.CanGrow = false;
			this.txtCropType.DataField = "ActionCropType";
			this.txtCropType.Height = 0.187f;
			this.txtCropType.Left = 8.812f;
			this.txtCropType.Name = "txtCropType";
			this.txtCropType.Text = "textBox3";
			this.txtCropType.Top = 0.7495F;
			this.txtCropType.Width = 2.5f;
			this.lblActualYield.Height = 0.1879999F;
			this.lblActualYield.HyperLink = null;
			this.lblActualYield.Left = 7.687f;
			this.lblActualYield.Name = "lblActualYield";
			this.lblActualYield.Style = "font-weight: bold; text-align: right";
			this.lblActualYield.Text = "Actual Yield:";
			this.lblActualYield.Top = 1.312f;
			this.lblActualYield.Width = 1.063f;
			this.txtExpectedYield.CanGrow = false;
			this.txtExpectedYield.DataField = "ActionExpectedYield";
			this.txtExpectedYield.Height = 0.187f;
			this.txtExpectedYield.Left = 8.812f;
			this.txtExpectedYield.Name = "txtExpectedYield";
			this.txtExpectedYield.Text = "textBox3";
			this.txtExpectedYield.Top = 0.937f;
			this.txtExpectedYield.Width = 2.5f;
			this.lblDate.Height = 0.1879999F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 7.687f;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "font-weight: bold; text-align: right";
			this.lblDate.Text = "Date Planted:";
			this.lblDate.Top = 1.125f;
			this.lblDate.Width = 1.063f;
			this.txtDate.CanGrow = false;
			this.txtDate.DataField = "ActionDate";
			this.txtDate.Height = 0.187f;
			this.txtDate.Left = 8.812f;
			this.txtDate.Name = "txtDate";
			this.txtDate.Text = "textBox3";
			this.txtDate.Top = 1.1245F;
			this.txtDate.Width = 2.5f;
			this.subFertiliser.CloseBorder = false;
			this.subFertiliser.Height = 0f;
			this.subFertiliser.Left = 0f;
			this.subFertiliser.Name = "subFertiliser";
			this.subFertiliser.Report = null;
			this.subFertiliser.ReportName = "subReport1";
			this.subFertiliser.Top = 1.562f;
			this.subFertiliser.Width = 11.39f;
			this.txtActualYield.CanGrow = false;
			this.txtActualYield.DataField = "ActionActualYield";
			this.txtActualYield.Height = 0.187f;
			this.txtActualYield.Left = 8.812f;
			this.txtActualYield.Name = "txtActualYield";
			this.txtActualYield.Text = "textBox3";
			this.txtActualYield.Top = 1.312f;
			this.txtActualYield.Width = 2.5f;
			this.lblExpectedYield.Height = 0.1879999F;
			this.lblExpectedYield.HyperLink = null;
			this.lblExpectedYield.Left = 7.687f;
			this.lblExpectedYield.Name = "lblExpectedYield";
			this.lblExpectedYield.Style = "font-weight: bold; text-align: right";
			this.lblExpectedYield.Text = "Expected Yield:";
			this.lblExpectedYield.Top = 0.937f;
			this.lblExpectedYield.Width = 1.063f;
			this.textBox12.CanGrow = false;
			this.textBox12.DataField = "PlanNoFertiliser";
			this.textBox12.Height = 0.187f;
			this.textBox12.Left = 5.062f;
			this.textBox12.Name = "textBox12";
			this.textBox12.Text = "textBox3";
			this.textBox12.Top = 1.312F;
			this.textBox12.Width = 2.5f;
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter});
			this.pageFooter.Height = 0.417f;
			this.pageFooter.Name = "pageFooter";
			this.txtBusinessDetails.Height = 0.188f;
			this.txtBusinessDetails.Left = 0.125f;
			this.txtBusinessDetails.Name = "txtBusinessDetails";
			this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: le" +
    "ft; ddo-char-set: 0";
			this.txtBusinessDetails.Text = "textBox17";
			this.txtBusinessDetails.Top = 0f;
			this.txtBusinessDetails.Width = 11.25f;
			this.lblFooter.CanGrow = false;
			this.lblFooter.FormatString = null;
			this.lblFooter.Height = 0.187f;
			this.lblFooter.Left = 0.125f;
			this.lblFooter.Name = "lblFooter";
			this.lblFooter.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; ddo-char-set: 0";
			this.lblFooter.Top = 0.188f;
			this.lblFooter.Width = 10.312f;
			this.reportHeader1.Height = 0f;
			this.reportHeader1.Name = "reportHeader1";
			this.reportFooter1.Height = 0f;
			this.reportFooter1.Name = "reportFooter1";
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.2f;
			this.PageSettings.Margins.Left = 0.1f;
			this.PageSettings.Margins.Right = 0.2f;
			this.PageSettings.Margins.Top = 0.2f;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 11.39F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
    "ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptExtended_FetchData);
			this.ReportStart += new System.EventHandler(this.rptExtended_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptExtended_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotImplemented)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCropType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCropType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActualYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExpectedYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActualYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblExpectedYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
