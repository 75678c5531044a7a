/*
 * Prints the deaths section of a holding register for one holding as an unbound ActiveReports
 * section report. On ReportStart the nested Line.Load query pulls grouped death events for the
 * holding between the register's DateFrom and DateTo settings. DataInitialize declares five
 * fields, and each FetchData call copies the row at the record cursor into those fields until the
 * list runs out. The lines list and the record cursor are the only state the handlers share, and
 * ReportStart sets both again on each run. How tags are printed depends on the Tags setting; modes
 * 0 and 1 load each row's tags through TagBundleFactory.
 */
using ValraLin.Data;
using RalveLia.Data;
using ValraLin.Data.Dates;
using RalveLia.Data.Sheep;
using RalveLia.Data.Contacts;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using RalveLia.Data.Interfaces;
using GrapeCity.ActiveReports.SectionReportModel;

using RalveLia.Data.Db.Farm;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2 {
	/// <summary>
	/// Deaths section of the holding register, filled row by row from a list loaded at report start
	/// instead of a bound data source.
	/// </summary>
	public class rptSection4 : GrapeCity.ActiveReports.SectionReport {
		/// <summary>
		/// The holding whose HoldingId filters the query at each report start.
		/// </summary>
		private readonly RalveLia.Data.Contacts.Holding holding;
		/// <summary>
		/// Stays null until ReportStart fills it, so FetchData depends on ReportStart having run
		/// first.
		/// </summary>
		private List<Line> lines;
		/// <summary>
		/// Index of the next entry in lines to hand to FetchData.
		/// </summary>
		private int record;

		/// <summary>
		/// InitializeComponent must run first because it builds the controls and attaches the event
		/// handlers; the holding is kept for ReportStart.
		/// </summary>
		public rptSection4(RalveLia.Data.Contacts.Holding holding) {
			InitializeComponent();
			this.holding = holding;
		}

		private void rptSection4_ReportStart(object sender, System.EventArgs e) {
			// The query runs again on every report start and reads the date range from settings at
			// that moment, so changing the settings between runs changes the rows printed.
			this.lines = Line.Load(this.holding.HoldingId, RalveLia.Data.Settings.SheepReports.HoldingRegister.DateFrom, RalveLia.Data.Settings.SheepReports.HoldingRegister.DateTo);
			if (RalveLia.Data.Settings.SheepReports.HoldingRegister.Tags == 2) {
				this.txtTags.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Italic);
				this.txtTags.ForeColor = System.Drawing.Color.Silver;
			}
			this.Document.Printer.PrinterName = string.Empty;
			// The cursor is reset here so that running the report again starts from the first line
			// rather than at EOF.
			this.record = 0;
		}

		/// <summary>
		/// Declares the unbound fields once per run, before FetchData starts filling them.
		/// </summary>
		private void rptSection4_DataInitialize(object sender, System.EventArgs e) {
			// These names must match the DataField values of the detail text boxes and the keys
			// set in FetchData.
			this.Fields.Add("Date");
			this.Fields.Add("Tags");
			this.Fields.Add("Qty");
			this.Fields.Add("Breed");
			this.Fields.Add("Disposal");
		}

		private void rptSection4_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs) {
			// Assigning EOF inside the test tells ActiveReports whether a record was supplied;
			// once record reaches lines.Count it returns with EOF true, so an empty list prints no
			// detail rows.
			if ((eArgs.EOF = this.record >= this.lines.Count)) return;
			// The EOF test above guarantees record is below lines.Count, so this index is in
			// range.
			Line line = this.lines[this.record];
			// Only month and year are printed, so several rows for different days of one month
			// carry the same label.
			this.Fields["Date"].Value = DateTool.MonthToStringShort(line.EventDate.Month) + " " + line.EventDate.Year.ToString();
			// Qty is the SUM over grouped events, so two death events of 3 and 2 animals with the
			// same group, date, breed, tag storage and location print as one row showing 5.
			this.Fields["Qty"].Value = line.Qty;
			this.Fields["Breed"].Value = line.Breed;
			// MovedTo is a location number, turned into printable text by lookup in the global
			// location list.
			this.Fields["Disposal"].Value = LocationExtensions.FindShortAddress(RalveLia.Data.Globals.Locations, line.MovedTo);
			// Mode 0 prints every tag, 1 cuts the tag string to TagsLength with "…", and 2 prints
			// a dash; any other value assigns nothing to Tags for this record.
			switch (RalveLia.Data.Settings.SheepReports.HoldingRegister.Tags) {
				case 0:
					// Each row loads its tag bundle separately by group id and tag storage, so
					// modes 0 and 1 cost one load per printed row.
					this.Fields["Tags"].Value = RalveLia.Data.Sheep.TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString();
					break;
				case 1:
					// The tag string is passed to Truncate with the TagsLength setting and "…" as
					// the suffix.
					this.Fields["Tags"].Value = RalveLia.Data.Sheep.TagBundleFactory.Load(line.GroupId, line.TagStorage, false).TagString().Truncate(RalveLia.Data.Settings.SheepReports.HoldingRegister.TagsLength, "…");
					break;
				case 2:
					this.Fields["Tags"].Value = "-";
					break;
			}
			// Advancing only after the fields are filled makes the next call return the next line;
			// without it the same row would be handed out forever and EOF never reached.
			this.record++;
		}

		#region Active Reports Designer generated code


		protected override void Dispose( bool disposing ) {
			base.Dispose( disposing );
		}
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader=null;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail=null;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line19=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1=null;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1=null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21=null;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line22=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line23=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line24=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line28=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line29=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line30=null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1=null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2=null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3=null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTags=null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5=null;
		private GrapeCity.ActiveReports.SectionReportModel.Line line31=null;
		/// <summary>
		/// Lays out an A4 landscape page whose printable width is 11.69 - 0.6 - 0.6 = 10.49 inches,
		/// matching PrintWidth. The vertical rules sit at x = 0, 1.437, 4.187, 6.25, 7.875 and
		/// 10.25 in both the page header and the detail, so the column borders line up across
		/// sections; moving one means moving its partner. RepeatToFill on the detail pads each page
		/// with empty ruled rows after the data runs out.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSection4));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTags = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTags)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.label3,
            this.line1,
            this.line2,
            this.label4,
            this.label5,
            this.line5,
            this.line6,
            this.line8,
            this.label7,
            this.line9,
            this.label8,
            this.label9,
            this.line11,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.line19,
            this.line4,
            this.line13});
			this.pageHeader.Height = 1.14F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label2
			// 
			this.label2.Height = 0.313F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.125F;
			this.label2.Name = "label2";
			this.label2.Style = "background-color: #452525; color: White; font-size: 12pt; font-weight: bold; verti" +
    "cal-align: middle";
			this.label2.Text = "Deaths";
			this.label2.Top = 0F;
			this.label2.Width = 10.125F;
			// 
			// label3
			// 
			this.label3.Height = 0.313F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "background-color: #452525; font-size: 10pt; font-weight: normal; text-justify: aut" +
    "o; vertical-align: top";
			this.label3.Text = "";
			this.label3.Top = 0F;
			this.label3.Width = 0.125F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 10.25F;
			this.line1.X1 = 0F;
			this.line1.X2 = 10.25F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.312F;
			this.line2.Width = 10.25F;
			this.line2.X1 = 0F;
			this.line2.X2 = 10.25F;
			this.line2.Y1 = 0.312F;
			this.line2.Y2 = 0.312F;
			// 
			// label4
			// 
			this.label4.Height = 0.1870001F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.06200004F;
			this.label4.Name = "label4";
			this.label4.Style = "";
			this.label4.Text = "1.";
			this.label4.Top = 0.375F;
			this.label4.Width = 0.75F;
			// 
			// label5
			// 
			this.label5.Height = 0.375F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.062F;
			this.label5.Name = "label5";
			this.label5.Style = "";
			this.label5.Text = "Month/Year of death";
			this.label5.Top = 0.687F;
			this.label5.Width = 0.938F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 3.72529E-09F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.6240001F;
			this.line5.Width = 10.25F;
			this.line5.X1 = 3.72529E-09F;
			this.line5.X2 = 10.25F;
			this.line5.Y1 = 0.6240001F;
			this.line5.Y2 = 0.6240001F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 0F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 1.125F;
			this.line6.Width = 10.25F;
			this.line6.X1 = 0F;
			this.line6.X2 = 10.25F;
			this.line6.Y1 = 1.125F;
			this.line6.Y2 = 1.125F;
			// 
			// line8
			// 
			this.line8.Height = 0.813F;
			this.line8.Left = 1.437F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0.312F;
			this.line8.Width = 0F;
			this.line8.X1 = 1.437F;
			this.line8.X2 = 1.437F;
			this.line8.Y1 = 1.125F;
			this.line8.Y2 = 0.312F;
			// 
			// label7
			// 
			this.label7.Height = 0.375F;
			this.label7.HyperLink = null;
			this.label7.Left = 1.5F;
			this.label7.Name = "label7";
			this.label7.Style = "";
			this.label7.Text = "Individual Identification Number (where appropriate)*";
			this.label7.Top = 0.687F;
			this.label7.Width = 2.312F;
			// 
			// line9
			// 
			this.line9.Height = 0.813F;
			this.line9.Left = 4.187F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0.312F;
			this.line9.Width = 0F;
			this.line9.X1 = 4.187F;
			this.line9.X2 = 4.187F;
			this.line9.Y1 = 1.125F;
			this.line9.Y2 = 0.312F;
			// 
			// label8
			// 
			this.label8.Height = 0.1870001F;
			this.label8.HyperLink = null;
			this.label8.Left = 1.5F;
			this.label8.Name = "label8";
			this.label8.Style = "";
			this.label8.Text = "2.";
			this.label8.Top = 0.375F;
			this.label8.Width = 0.687F;
			// 
			// label9
			// 
			this.label9.Height = 0.25F;
			this.label9.HyperLink = null;
			this.label9.Left = 4.25F;
			this.label9.Name = "label9";
			this.label9.Style = "";
			this.label9.Text = "Number of Animals Dead";
			this.label9.Top = 0.687F;
			this.label9.Width = 1.812F;
			// 
			// line11
			// 
			this.line11.Height = 0.813F;
			this.line11.Left = 6.25F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0.312F;
			this.line11.Width = 0F;
			this.line11.X1 = 6.25F;
			this.line11.X2 = 6.25F;
			this.line11.Y1 = 1.125F;
			this.line11.Y2 = 0.312F;
			// 
			// label10
			// 
			this.label10.Height = 0.1870001F;
			this.label10.HyperLink = null;
			this.label10.Left = 4.249001F;
			this.label10.Name = "label10";
			this.label10.Style = "";
			this.label10.Text = "3.";
			this.label10.Top = 0.3750001F;
			this.label10.Width = 0.687F;
			// 
			// label11
			// 
			this.label11.Height = 0.25F;
			this.label11.HyperLink = null;
			this.label11.Left = 6.312F;
			this.label11.Name = "label11";
			this.label11.Style = "";
			this.label11.Text = "Breed if known";
			this.label11.Top = 0.687F;
			this.label11.Width = 1.5F;
			// 
			// label12
			// 
			this.label12.Height = 0.1870001F;
			this.label12.HyperLink = null;
			this.label12.Left = 6.375F;
			this.label12.Name = "label12";
			this.label12.Style = "";
			this.label12.Text = "4.";
			this.label12.Top = 0.375F;
			this.label12.Width = 0.687F;
			// 
			// label13
			// 
			this.label13.Height = 0.1870001F;
			this.label13.HyperLink = null;
			this.label13.Left = 7.937F;
			this.label13.Name = "label13";
			this.label13.Style = "";
			this.label13.Text = "5.";
			this.label13.Top = 0.375F;
			this.label13.Width = 0.687F;
			// 
			// label14
			// 
			this.label14.Height = 0.375F;
			this.label14.HyperLink = null;
			this.label14.Left = 7.937F;
			this.label14.Name = "label14";
			this.label14.Style = "";
			this.label14.Text = "Approved disposal route used**";
			this.label14.Top = 0.687F;
			this.label14.Width = 1.875F;
			// 
			// line19
			// 
			this.line19.Height = 1.125F;
			this.line19.Left = 10.25F;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 0F;
			this.line19.Width = 0F;
			this.line19.X1 = 10.25F;
			this.line19.X2 = 10.25F;
			this.line19.Y1 = 1.125F;
			this.line19.Y2 = 0F;
			// 
			// line4
			// 
			this.line4.Height = 1.125F;
			this.line4.Left = 0F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 0F;
			this.line4.X2 = 0F;
			this.line4.Y1 = 1.125F;
			this.line4.Y2 = 0F;
			// 
			// line13
			// 
			this.line13.Height = 0.813F;
			this.line13.Left = 7.875F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0.312F;
			this.line13.Width = 0F;
			this.line13.X1 = 7.875F;
			this.line13.X2 = 7.875F;
			this.line13.Y1 = 1.125F;
			this.line13.Y2 = 0.312F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line22,
            this.line23,
            this.line24,
            this.line28,
            this.line29,
            this.line30,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.txtTags,
            this.textBox5,
            this.line31});
			this.detail.Height = 0.319F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.RepeatToFill = true;
			// 
			// line22
			// 
			this.line22.AnchorBottom = true;
			this.line22.Height = 0F;
			this.line22.Left = 0F;
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.Top = 0.312F;
			this.line22.Width = 10.25F;
			this.line22.X1 = 0F;
			this.line22.X2 = 10.25F;
			this.line22.Y1 = 0.312F;
			this.line22.Y2 = 0.312F;
			// 
			// line23
			// 
			this.line23.AnchorBottom = true;
			this.line23.Height = 0.312F;
			this.line23.Left = 6.25F;
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.Top = 0F;
			this.line23.Width = 0F;
			this.line23.X1 = 6.25F;
			this.line23.X2 = 6.25F;
			this.line23.Y1 = 0.312F;
			this.line23.Y2 = 0F;
			// 
			// line24
			// 
			this.line24.AnchorBottom = true;
			this.line24.Height = 0.312F;
			this.line24.Left = 7.875F;
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.Top = 0F;
			this.line24.Width = 0F;
			this.line24.X1 = 7.875F;
			this.line24.X2 = 7.875F;
			this.line24.Y1 = 0.312F;
			this.line24.Y2 = 0F;
			// 
			// line28
			// 
			this.line28.AnchorBottom = true;
			this.line28.Height = 0.312F;
			this.line28.Left = 10.25F;
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0F;
			this.line28.Width = 0F;
			this.line28.X1 = 10.25F;
			this.line28.X2 = 10.25F;
			this.line28.Y1 = 0.312F;
			this.line28.Y2 = 0F;
			// 
			// line29
			// 
			this.line29.AnchorBottom = true;
			this.line29.Height = 0.312F;
			this.line29.Left = 4.187F;
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.Top = 0F;
			this.line29.Width = 0F;
			this.line29.X1 = 4.187F;
			this.line29.X2 = 4.187F;
			this.line29.Y1 = 0.312F;
			this.line29.Y2 = 0F;
			// 
			// line30
			// 
			this.line30.AnchorBottom = true;
			this.line30.Height = 0.312F;
			this.line30.Left = 1.437F;
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.Top = 0F;
			this.line30.Width = 0F;
			this.line30.X1 = 1.437F;
			this.line30.X2 = 1.437F;
			this.line30.Y1 = 0.312F;
			this.line30.Y2 = 0F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "Date";
			this.textBox1.Height = 0.2500001F;
			this.textBox1.Left = 0.062F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9.75pt";
			this.textBox1.Text = "textBox1";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 1.313F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "Tags";
			this.textBox2.Height = 0.2500001F;
			this.textBox2.Left = 1.5F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8pt";
			this.textBox2.Text = "textBox1";
			this.textBox2.Top = 0F;
			this.textBox2.Width = 2.625F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "Qty";
			this.textBox3.Height = 0.2500001F;
			this.textBox3.Left = 4.249001F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "font-size: 9.75pt";
			this.textBox3.Text = "textBox1";
			this.textBox3.Top = 0F;
			this.textBox3.Width = 1.938F;
			// 
			// txtTags
			// 
			this.txtTags.DataField = "Breed";
			this.txtTags.Height = 0.2500001F;
			this.txtTags.Left = 6.312F;
			this.txtTags.Name = "txtTags";
			this.txtTags.Style = "font-size: 9.75pt";
			this.txtTags.Text = "textBox1";
			this.txtTags.Top = 0F;
			this.txtTags.Width = 1.5F;
			// 
			// textBox5
			// 
			this.textBox5.DataField = "Disposal";
			this.textBox5.Height = 0.2500001F;
			this.textBox5.Left = 7.937F;
			this.textBox5.Name = "textBox5";
			this.textBox5.Style = "font-size: 9.75pt";
			this.textBox5.Text = "textBox1";
			this.textBox5.Top = 0F;
			this.textBox5.Width = 1.875F;
			// 
			// line31
			// 
			this.line31.AnchorBottom = true;
			this.line31.Height = 0.312F;
			this.line31.Left = 0F;
			this.line31.LineWeight = 1F;
			this.line31.Name = "line31";
			this.line31.Top = 0F;
			this.line31.Width = 0F;
			this.line31.X1 = 0F;
			this.line31.X2 = 0F;
			this.line31.Y1 = 0.312F;
			this.line31.Y2 = 0F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1});
			this.pageFooter.Height = 0.5208335F;
			this.pageFooter.Name = "pageFooter";
			// 
			// label1
			// 
			this.label1.Height = 0.5F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 10.25pt; font-weight: bold";
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.Top = 0F;
			this.label1.Width = 10.375F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label21});
			this.reportHeader1.Height = 0.25F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// label21
			// 
			this.label21.Height = 0.25F;
			this.label21.HyperLink = null;
			this.label21.Left = 0F;
			this.label21.Name = "label21";
			this.label21.Style = "color: #452525; font-size: 14.25pt; font-weight: bold";
			this.label21.Text = "SECTION 4";
			this.label21.Top = 0F;
			this.label21.Width = 1.5F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// rptSection4
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5F;
			this.PageSettings.Margins.Left = 0.6F;
			this.PageSettings.Margins.Right = 0.6F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.49F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                    "size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptSection4_FetchData);
			this.ReportStart += new System.EventHandler(this.rptSection4_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptSection4_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTags)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// Holds one grouped result row; the private setters leave Load as the only place that
		/// fills it.
		/// </summary>
		private class Line {
			public string GroupId { get; private set; }
			public System.DateTime EventDate { get; private set; }
			public string Breed { get; private set; }
			public int Qty { get; private set; }
			public int MovedTo { get; private set; }
			public int TagStorage { get; private set; }

			/// <summary>
			/// Returns one row per distinct group, date, breed, tag storage and location, with Qty
			/// summed over matching events, oldest first.
			/// </summary>
			public static List<Line> Load(int holding, System.DateTime from, System.DateTime to) {
				List<Line> list = new List<Line>();
				// The command is created on the shared farm database connection; only the command
				// and reader are disposed here, not the connection.
				using (System.Data.Common.DbCommand command = RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand()) {
					// The inner join drops events that have no SheepTransport row, and both date
					// bounds are inclusive.
					command.CommandText = "SELECT [SheepEvent].[GroupId], [SheepEvent].[EventDate], [SheepEvent].[Breed], [SheepEvent].[TagStorage], SUM([SheepEvent].[Qty]) AS TotalQty, [SheepTransport].[MovedTo] FROM [SheepEvent] INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId] WHERE [SheepEvent].[Holding] = @Holding AND [SheepEvent].[EventType] = @EventType AND [SheepEvent].[EventDate] >= @From AND [SheepEvent].[EventDate] <= @To GROUP BY [SheepEvent].[GroupId], [SheepEvent].[EventDate], [SheepEvent].[Breed], [SheepEvent].[TagStorage], [SheepTransport].[MovedTo] ORDER BY [SheepEvent].[EventDate] ASC";
					command.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
					// The event type is a fixed value, so only events of type 100 are selected;
					// the other three parameters come from the caller.
					command.AddParameter("@EventType", System.Data.DbType.Int32).Value = 100;
					command.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
					command.AddParameter("@To", System.Data.DbType.DateTime).Value = to;
					using (System.Data.Common.DbDataReader reader = command.ExecuteReader()) {
						while (reader.Read()) {
							Line line = new Line();
							// The direct casts throw InvalidCastException on a NULL column, which
							// aborts the whole load.
							line.GroupId = (string)reader["GroupId"];
							line.EventDate = (System.DateTime)reader["EventDate"];
							line.Breed = (string)reader["Breed"];
							// Convert is used because the type returned for SUM depends on the
							// provider rather than being fixed as int.
							line.Qty = System.Convert.ToInt32(reader["TotalQty"]);
							// MovedTo and TagStorage must come back as int for these unboxing
							// casts; any other integer type from the provider would throw.
							line.MovedTo = (int)reader["MovedTo"];
							line.TagStorage = (int)reader["TagStorage"];
							list.Add(line);
						}
					}
				}
				// An empty list is returned when no rows match, which FetchData treats as
				// immediate EOF.
				return list;
			}
		}
	}
}
