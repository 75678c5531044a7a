/*
 * Turns a list of fertiliser records into a two-column section report, printing one fixed-height
 * detail band per record with plan values on the left and implementation values on the right.
 * DataInitialize registers fourteen named fields. FetchData then fills them from the next record
 * on each call, and sets EOF once the index reaches the end of the list. detail_Format runs for
 * the band just fetched and hides the right-hand values when the record is still only planned. The
 * record index and current record are shared state between the two handlers, so each band's
 * FetchData must run before its Format.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using System.Collections.Generic;

namespace RalveLia.Nvz.Reports.FieldRecords
{
	/// <summary>
	/// Prints one detail block per fertiliser record, with the planned figures on the left and the
	/// implemented figures on the right.
	/// </summary>
	public class rptExtendedFertiliser : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Bounds the fetch loop and is read through its Count in both handlers.
		/// </summary>
		private readonly List<RalveLia.Data.Land.Fert> ferts;
		/// <summary>
		/// Record filled by the latest FetchData call; detail_Format reads its status, and it stays
		/// null until a record is fetched.
		/// </summary>
		private RalveLia.Data.Land.Fert fert;
		/// <summary>
		/// Index of the next record to fetch, starting at zero; once EOF is reported it equals
		/// ferts.Count.
		/// </summary>
		private int record;
		// Required designer variable.
		// NOTE: The following procedure is required by the ActiveReports Designer
		// It can be modified using the ActiveReports Designer.
		// Do not modify it using the code editor.
		private Detail detail;
		private Line line1;
		private Line line3;
		private Label label15;
		private TextBox textBox11;
		private TextBox textBox6;
		private Label label9;
		private Label label8;
		private TextBox textBox5;
		private TextBox textBox4;
		private Label label7;
		private Shape shape1;
		private Label label5;
		private Label label3;
		private Line line2;
		private Line line4;
		private Line line5;
		private Label label6;
		private TextBox textBox3;
		private Label label1;
		private TextBox textBox1;
		/// <summary>
		/// Right-hand controls bound to the Action fields, which detail_Format hides for planned
		/// records; the textBoxN and labelN controls form the always-visible plan column.
		/// </summary>
		private Label lblNitrogen;
		private TextBox txtNitrogen;
		private TextBox txtManureType;
		private Label lblManureType;
		private Label lblDate;
		private TextBox txtDate;
		private TextBox txtRate;
		private Label lblRate;
		private Label lblArea;
		private TextBox txtArea;
		private Label lblCropAvailable;
		private TextBox txtCropAvailable;
		/// <summary>
		/// Banner in the Implementation column, shown only for records whose status is Plan.
		/// </summary>
		private Label lblNotImplemented;
		private Label label2;
		private TextBox textBox2;
		private Label lblApplicationMethod;
		private TextBox txtApplicationMethod;

		/// <summary>
		/// The list is held by reference and read lazily during FetchData; the Fert objects in it
		/// have their DataMode changed while the report runs.
		/// </summary>
		public rptExtendedFertiliser(List<RalveLia.Data.Land.Fert> ferts)
		 : base()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this.ferts = ferts;
		}

		private void rptExtendedFertiliser_ReportStart(object sender, System.EventArgs eArgs)
		{
			Document.Printer.PrinterName = string.Empty;
		}

		private void rptExtendedFertiliser_DataInitialize(object sender, System.EventArgs eArgs)
		{
			// These names must match the DataField of the text boxes in InitializeComponent, or
			// those boxes print nothing.
			Fields.Add("PlanArea");
			Fields.Add("PlanRate");
			Fields.Add("PlanDate");
			Fields.Add("PlanApplicationMethod");
			Fields.Add("PlanManureType");
			Fields.Add("PlanNitrogen");
			Fields.Add("PlanCropAvailable");

			// The same seven values, filled after the record is switched to Action mode.
			Fields.Add("ActionArea");
			Fields.Add("ActionRate");
			Fields.Add("ActionDate");
			Fields.Add("ActionApplicationMethod");
			Fields.Add("ActionManureType");
			Fields.Add("ActionNitrogen");
			Fields.Add("ActionCropAvailable");


		}

		/// <summary>
		/// The engine calls this once per band until EOF is set, and each call consumes one record.
		/// </summary>
		private void rptExtendedFertiliser_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			// An empty list reports EOF on the first fetch, so no detail section is printed.
			eArgs.EOF = record >= ferts.Count;

			if (eArgs.EOF)
			{
				return;
			}

			fert = ferts[record];

			// The same Fert object is read twice under different data modes. The plan fields must
			// be filled before the switch to ForWhatsAction, because that switch changes what
			// these properties are read under.
			fert.DataMode = (int)RalveLia.Data.Land.Enums.ApplyMode.Plan;

			// The plan rate is converted to capacity or weight according to the kind of the stored
			// plan unit. The suffix follows the same flag: a capacity unit prints m³/ha, and any
			// other unit prints t/ha.
			var isCapacity = ValraLin.Data.Units.IsCapacity(fert.QtyAppliedUnit);
			var usedUnits = isCapacity ? RalveLia.Data.Stock.Enums.UnitType.Capacity : RalveLia.Data.Stock.Enums.UnitType.Weight;
			var rate = ValraLin.Data.Units.Convert(fert.QtyAppliedUnit, fert.RateApplied, usedUnits);

			// For example, 1234.5 is shown as "1,234.50 ha"; the group and decimal separators
			// follow the current culture.
			Fields["PlanArea"].Value = fert.AreaApplied.ToString("#,##0.00") + " ha";
			Fields["PlanRate"].Value = rate.ToString("#,##0.00") + " " + (isCapacity ? "m³" : "t") + "/ha";
			// The plan shows only the month and year, while the action side shows the full day,
			// month and year.
			Fields["PlanDate"].Value = ValraLin.Data.Dates.DateTool.MonthToString(fert.OperationDate.Month) + " " + fert.OperationDate.Year.ToString();
			Fields["PlanApplicationMethod"].Value = fert.ApplicationMethod;
			Fields["PlanManureType"].Value = (fert.ProductOrAction) + " (" + RalveLia.Data.Stock.Enums.FertiliserType.ToString(fert.FertiliserType) + ")";
			Fields["PlanNitrogen"].Value = fert.NitrogenAppliedKgPerHa.ToString("#,##0.00") + " kg N/ha";
			// The crop-available figure comes from the applied nitrogen combined with
			// CropAvailableNitrogen through Percentage, and is labelled in kg N/ha.
			Fields["PlanCropAvailable"].Value = fert.NitrogenAppliedKgPerHa.Percentage(fert.CropAvailableNitrogen).ToString("#,##0.00") + " kg N/ha";


			// From here on, the same properties return the implemented values, and the record is
			// left in Action mode when this call returns.
			fert.DataMode = (int)RalveLia.Data.Land.Enums.ApplyMode.Action;
			// The unit is read again after the mode change, so the actual rate gets its own m³ or
			// t suffix.
			isCapacity = ValraLin.Data.Units.IsCapacity(fert.QtyAppliedUnit);

			// The conversion target is picked from the action unit, in line with the isCapacity
			// flag used for the suffix below.
			rate = ValraLin.Data.Units.Convert(
				fert.QtyAppliedUnit,
				fert.RateApplied,
				ValraLin.Data.Units.IsCapacity(fert.QtyAppliedUnit) ?
				RalveLia.Data.Stock.Enums.UnitType.Capacity
				:
				RalveLia.Data.Stock.Enums.UnitType.Weight
			);

			Fields["ActionArea"].Value = fert.AreaApplied.ToString("#,##0.00") + " ha";
			Fields["ActionRate"].Value = rate.ToString("#,##0.00") + " " + (isCapacity ? "m³" : "t") + "/ha";
			// Prints the day without a leading zero, the full month name from the current culture,
			// and a four-digit year.
			Fields["ActionDate"].Value = fert.OperationDate.ToString("d MMMM yyyy");
			Fields["ActionApplicationMethod"].Value = fert.ApplicationMethod;
			Fields["ActionManureType"].Value = fert.ProductOrAction + " (" + RalveLia.Data.Stock.Enums.FertiliserType.ToString(fert.FertiliserType) + ")";
			Fields["ActionNitrogen"].Value = fert.NitrogenAppliedKgPerHa.ToString("#,##0.00") + " kg N/ha";
			Fields["ActionCropAvailable"].Value = fert.NitrogenAppliedKgPerHa.Percentage(fert.CropAvailableNitrogen).ToString("#,##0.00") + " kg N/ha";

			// The index advances only after the fields are filled, so detail_Format still sees
			// this record through the fert field.
			record++;

			return;
		}

		/// <summary>
		/// Runs after a FetchData that returned a record, so record is already one past the fert
		/// being shown.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			// With no records, fert was never assigned, so there is nothing to toggle.
			if ((ferts.Count == 0) || (record > ferts.Count))
			{
				return;
			}

			// Any status other than Planned counts as implemented, and the actual-side labels and
			// values are shown for it.
			var implemented = !(fert.OperationStatus == RalveLia.Data.Land.Enums.PlanStatus.Plan);

			// For planned-only records, the right-hand column shows just the NOT IMPLEMENTED
			// banner instead of the action values.
			lblNotImplemented.Visible = !implemented;

			// Labels and values are toggled as one set, so the right-hand column shows either the
			// full set or only the banner.
			lblArea.Visible = implemented;
			lblRate.Visible = implemented;
			lblDate.Visible = implemented;
			lblApplicationMethod.Visible = implemented;
			lblManureType.Visible = implemented;
			lblNitrogen.Visible = implemented;
			lblCropAvailable.Visible = implemented;

			txtArea.Visible = implemented;
			txtRate.Visible = implemented;
			txtDate.Visible = implemented;
			txtApplicationMethod.Visible = implemented;
			txtManureType.Visible = implemented;
			txtNitrogen.Visible = implemented;
			txtCropAvailable.Visible = implemented;

		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the single detail band with CanGrow off and KeepTogether on, so each record
		/// prints as one block that is not split across pages. Plan boxes sit at left 1.5 and
		/// action boxes at 7.125, and each DataField ties a box to a field added in DataInitialize.
		/// The FetchData, ReportStart, DataInitialize and Format handlers are attached here, so a
		/// renamed handler must be renamed here too.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RalveLia.Nvz.Reports.FieldRecords.rptExtendedFertiliser));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblNitrogen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtNitrogen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtManureType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblManureType = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblRate = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblArea = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCropAvailable = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCropAvailable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblNotImplemented = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblApplicationMethod = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtApplicationMethod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNitrogen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNitrogen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManureType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblManureType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCropAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCropAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotImplemented)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplicationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanGrow = false;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtNitrogen,
            this.txtManureType,
            this.lblNotImplemented,
            this.line1,
            this.label15,
            this.textBox11,
            this.textBox6,
            this.label9,
            this.label8,
            this.textBox5,
            this.textBox4,
            this.label7,
            this.label6,
            this.textBox3,
            this.label5,
            this.label3,
            this.line2,
            this.line4,
            this.label1,
            this.textBox1,
            this.lblNitrogen,
            this.lblManureType,
            this.lblDate,
            this.txtDate,
            this.txtRate,
            this.lblRate,
            this.lblArea,
            this.txtArea,
            this.lblCropAvailable,
            this.txtCropAvailable,
            this.line3,
            this.line5,
            this.label2,
            this.textBox2,
            this.lblApplicationMethod,
            this.txtApplicationMethod});
			this.detail.Height = 1.693944F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.Tan;
			this.shape1.Height = 0.26F;
			this.shape1.Left = 0.125F;
			this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape1.Top = 0F;
			this.shape1.Width = 11.25F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.125F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 1.687F;
			this.line1.Width = 11.25F;
			this.line1.X1 = 0.125F;
			this.line1.X2 = 11.375F;
			this.line1.Y1 = 1.687F;
			this.line1.Y2 = 1.687F;
			// 
			// label15
			// 
			this.label15.Height = 0.1879999F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.187F;
			this.label15.Name = "label15";
			this.label15.Style = "font-weight: bold; text-align: right";
			this.label15.Text = "N Content:";
			this.label15.Top = 1.25F;
			this.label15.Width = 1.25F;
			// 
			// textBox11
			// 
			this.textBox11.CanGrow = false;
			this.textBox11.DataField = "PlanNitrogen";
			this.textBox11.Height = 0.187F;
			this.textBox11.Left = 1.5F;
			this.textBox11.Name = "textBox11";
			this.textBox11.Text = "textBox3";
			this.textBox11.Top = 1.2495F;
			this.textBox11.Width = 4.187F;
			// 
			// textBox6
			// 
			this.textBox6.CanGrow = false;
			this.textBox6.DataField = "PlanManureType";
			this.textBox6.Height = 0.187F;
			this.textBox6.Left = 1.5F;
			this.textBox6.Name = "textBox6";
			this.textBox6.Text = "textBox3";
			this.textBox6.Top = 1.062F;
			this.textBox6.Width = 4.187F;
			// 
			// label9
			// 
			this.label9.Height = 0.1879999F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.187F;
			this.label9.Name = "label9";
			this.label9.Style = "font-weight: bold; text-align: right";
			this.label9.Text = "Manure Type:";
			this.label9.Top = 1.0625F;
			this.label9.Width = 1.25F;
			// 
			// label8
			// 
			this.label8.Height = 0.1879999F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.187F;
			this.label8.Name = "label8";
			this.label8.Style = "font-weight: bold; text-align: right";
			this.label8.Text = "Month Planned:";
			this.label8.Top = 0.687F;
			this.label8.Width = 1.25F;
			// 
			// textBox5
			// 
			this.textBox5.CanGrow = false;
			this.textBox5.DataField = "PlanDate";
			this.textBox5.Height = 0.187F;
			this.textBox5.Left = 1.5F;
			this.textBox5.Name = "textBox5";
			this.textBox5.Text = "textBox3";
			this.textBox5.Top = 0.687F;
			this.textBox5.Width = 4.187F;
			// 
			// textBox4
			// 
			this.textBox4.CanGrow = false;
			this.textBox4.DataField = "PlanRate";
			this.textBox4.Height = 0.187F;
			this.textBox4.Left = 1.5F;
			this.textBox4.Name = "textBox4";
			this.textBox4.Text = "textBox3";
			this.textBox4.Top = 0.5F;
			this.textBox4.Width = 4.187F;
			// 
			// label7
			// 
			this.label7.Height = 0.1879999F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.187F;
			this.label7.Name = "label7";
			this.label7.Style = "font-weight: bold; text-align: right";
			this.label7.Text = "Application Rate:";
			this.label7.Top = 0.5F;
			this.label7.Width = 1.25F;
			// 
			// label6
			// 
			this.label6.Height = 0.1879999F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.187F;
			this.label6.Name = "label6";
			this.label6.Style = "font-weight: bold; text-align: right";
			this.label6.Text = "Application Area:";
			this.label6.Top = 0.312F;
			this.label6.Width = 1.25F;
			// 
			// textBox3
			// 
			this.textBox3.CanGrow = false;
			this.textBox3.DataField = "PlanArea";
			this.textBox3.Height = 0.187F;
			this.textBox3.Left = 1.5F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Text = "textBox3";
			this.textBox3.Top = 0.312F;
			this.textBox3.Width = 4.187F;
			// 
			// label5
			// 
			this.label5.Height = 0.25F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.562F;
			this.label5.Name = "label5";
			this.label5.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.label5.Text = "Plan";
			this.label5.Top = 0.01F;
			this.label5.Width = 4.75F;
			// 
			// label3
			// 
			this.label3.Height = 0.25F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.187F;
			this.label3.Name = "label3";
			this.label3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
			this.label3.Text = "Implementation";
			this.label3.Top = 0.01F;
			this.label3.Width = 4.75F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.125F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.26F;
			this.line2.Width = 11.25F;
			this.line2.X1 = 0.125F;
			this.line2.X2 = 11.375F;
			this.line2.Y1 = 0.26F;
			this.line2.Y2 = 0.26F;
			// 
			// line4
			// 
			this.line4.Height = 1.687F;
			this.line4.Left = 0.125F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 1.192093E-07F;
			this.line4.Width = 0F;
			this.line4.X1 = 0.125F;
			this.line4.X2 = 0.125F;
			this.line4.Y1 = 1.687F;
			this.line4.Y2 = 1.192093E-07F;
			// 
			// label1
			// 
			this.label1.Height = 0.1879999F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.187F;
			this.label1.Name = "label1";
			this.label1.Style = "font-weight: bold; text-align: right";
			this.label1.Text = "Crop Available N:";
			this.label1.Top = 1.438F;
			this.label1.Width = 1.25F;
			// 
			// textBox1
			// 
			this.textBox1.CanGrow = false;
			this.textBox1.DataField = "PlanCropAvailable";
			this.textBox1.Height = 0.187F;
			this.textBox1.Left = 1.5F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Text = "textBox3";
			this.textBox1.Top = 1.438F;
			this.textBox1.Width = 4.187F;
			// 
			// lblNitrogen
			// 
			this.lblNitrogen.Height = 0.1879999F;
			this.lblNitrogen.HyperLink = null;
			this.lblNitrogen.Left = 5.812F;
			this.lblNitrogen.Name = "lblNitrogen";
			this.lblNitrogen.Style = "font-weight: bold; text-align: right";
			this.lblNitrogen.Text = "N Content:";
			this.lblNitrogen.Top = 1.2495F;
			this.lblNitrogen.Width = 1.25F;
			// 
			// txtNitrogen
			// 
			this.txtNitrogen.CanGrow = false;
			this.txtNitrogen.DataField = "ActionNitrogen";
			this.txtNitrogen.Height = 0.187F;
			this.txtNitrogen.Left = 7.125F;
			this.txtNitrogen.Name = "txtNitrogen";
			this.txtNitrogen.Text = "textBox3";
			this.txtNitrogen.Top = 1.249F;
			this.txtNitrogen.Width = 4.187F;
			// 
			// txtManureType
			// 
			this.txtManureType.CanGrow = false;
			this.txtManureType.DataField = "ActionManureType";
			this.txtManureType.Height = 0.187F;
			this.txtManureType.Left = 7.125F;
			this.txtManureType.Name = "txtManureType";
			this.txtManureType.Text = "textBox3";
			this.txtManureType.Top = 1.062F;
			this.txtManureType.Width = 4.187F;
			// 
			// lblManureType
			// 
			this.lblManureType.Height = 0.1879999F;
			this.lblManureType.HyperLink = null;
			this.lblManureType.Left = 5.812F;
			this.lblManureType.Name = "lblManureType";
			this.lblManureType.Style = "font-weight: bold; text-align: right";
			this.lblManureType.Text = "Manure Type:";
			this.lblManureType.Top = 1.062F;
			this.lblManureType.Width = 1.25F;
			// 
			// lblDate
			// 
			this.lblDate.Height = 0.1879999F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 5.812F;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "font-weight: bold; text-align: right";
			this.lblDate.Text = "Date Performed:";
			this.lblDate.Top = 0.687F;
			this.lblDate.Width = 1.25F;
			// 
			// txtDate
			// 
			this.txtDate.CanGrow = false;
			this.txtDate.DataField = "ActionDate";
			this.txtDate.Height = 0.187F;
			this.txtDate.Left = 7.125F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Text = "textBox3";
			this.txtDate.Top = 0.687F;
			this.txtDate.Width = 4.187F;
			// 
			// txtRate
			// 
			this.txtRate.CanGrow = false;
			this.txtRate.DataField = "ActionRate";
			this.txtRate.Height = 0.187F;
			this.txtRate.Left = 7.125F;
			this.txtRate.Name = "txtRate";
			this.txtRate.Text = "textBox3";
			this.txtRate.Top = 0.5F;
			this.txtRate.Width = 4.187F;
			// 
			// lblRate
			// 
			this.lblRate.Height = 0.1879999F;
			this.lblRate.HyperLink = null;
			this.lblRate.Left = 5.812F;
			this.lblRate.Name = "lblRate";
			this.lblRate.Style = "font-weight: bold; text-align: right";
			this.lblRate.Text = "Application Rate:";
			this.lblRate.Top = 0.5F;
			this.lblRate.Width = 1.25F;
			// 
			// lblArea
			// 
			this.lblArea.Height = 0.1879999F;
			this.lblArea.HyperLink = null;
			this.lblArea.Left = 5.812F;
			this.lblArea.Name = "lblArea";
			this.lblArea.Style = "font-weight: bold; text-align: right";
			this.lblArea.Text = "Application Area:";
			this.lblArea.Top = 0.312F;
			this.lblArea.Width = 1.25F;
			// 
			// txtArea
			// 
			this.txtArea.CanGrow = false;
			this.txtArea.DataField = "ActionArea";
			this.txtArea.Height = 0.187F;
			this.txtArea.Left = 7.125F;
			this.txtArea.Name = "txtArea";
			this.txtArea.Text = "textBox3";
			this.txtArea.Top = 0.312F;
			this.txtArea.Width = 4.187F;
			// 
			// lblCropAvailable
			// 
			this.lblCropAvailable.Height = 0.1879999F;
			this.lblCropAvailable.HyperLink = null;
			this.lblCropAvailable.Left = 5.812F;
			this.lblCropAvailable.Name = "lblCropAvailable";
			this.lblCropAvailable.Style = "font-weight: bold; text-align: right";
			this.lblCropAvailable.Text = "Crop Available N:";
			this.lblCropAvailable.Top = 1.4375F;
			this.lblCropAvailable.Width = 1.25F;
			// 
			// txtCropAvailable
			// 
			this.txtCropAvailable.CanGrow = false;
			this.txtCropAvailable.DataField = "ActionCropAvailable";
			this.txtCropAvailable.Height = 0.187F;
			this.txtCropAvailable.Left = 7.125F;
			this.txtCropAvailable.Name = "txtCropAvailable";
			this.txtCropAvailable.Text = "textBox3";
			this.txtCropAvailable.Top = 1.4375F;
			this.txtCropAvailable.Width = 4.187F;
			// 
			// line3
			// 
			this.line3.Height = 1.677F;
			this.line3.Left = 5.75F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.01F;
			this.line3.Width = 4.768372E-07F;
			this.line3.X1 = 5.75F;
			this.line3.X2 = 5.75F;
			this.line3.Y1 = 1.687F;
			this.line3.Y2 = 0.01F;
			// 
			// line5
			// 
			this.line5.Height = 1.677F;
			this.line5.Left = 11.375F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.01F;
			this.line5.Width = 9.536743E-07F;
			this.line5.X1 = 11.375F;
			this.line5.X2 = 11.375F;
			this.line5.Y1 = 1.687F;
			this.line5.Y2 = 0.01F;
			// 
			// lblNotImplemented
			// 
			this.lblNotImplemented.Height = 0.312F;
			this.lblNotImplemented.HyperLink = null;
			this.lblNotImplemented.Left = 5.875F;
			this.lblNotImplemented.Name = "lblNotImplemented";
			this.lblNotImplemented.Style = "color: Silver; font-size: 20pt; text-align: center";
			this.lblNotImplemented.Text = "NOT IMPLEMENTED";
			this.lblNotImplemented.Top = 0.6909722F;
			this.lblNotImplemented.Width = 5.375F;
			// 
			// label2
			// 
			this.label2.Height = 0.1879999F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.187F;
			this.label2.Name = "label2";
			this.label2.Style = "font-weight: bold; text-align: right";
			this.label2.Text = "App Method:";
			this.label2.Top = 0.8750001F;
			this.label2.Width = 1.25F;
			// 
			// textBox2
			// 
			this.textBox2.CanGrow = false;
			this.textBox2.DataField = "PlanApplicationMethod";
			this.textBox2.Height = 0.187F;
			this.textBox2.Left = 1.5F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Text = "textBox3";
			this.textBox2.Top = 0.8750001F;
			this.textBox2.Width = 4.187F;
			// 
			// lblApplicationMethod
			// 
			this.lblApplicationMethod.Height = 0.1879999F;
			this.lblApplicationMethod.HyperLink = null;
			this.lblApplicationMethod.Left = 5.812F;
			this.lblApplicationMethod.Name = "lblApplicationMethod";
			this.lblApplicationMethod.Style = "font-weight: bold; text-align: right";
			this.lblApplicationMethod.Text = "App Method:";
			this.lblApplicationMethod.Top = 0.875F;
			this.lblApplicationMethod.Width = 1.25F;
			// 
			// txtApplicationMethod
			// 
			this.txtApplicationMethod.CanGrow = false;
			this.txtApplicationMethod.DataField = "ActionApplicationMethod";
			this.txtApplicationMethod.Height = 0.187F;
			this.txtApplicationMethod.Left = 7.125F;
			this.txtApplicationMethod.Name = "txtApplicationMethod";
			this.txtApplicationMethod.Text = "textBox3";
			this.txtApplicationMethod.Top = 0.875F;
			this.txtApplicationMethod.Width = 4.187F;
			// 
			// rptExtendedFertiliser
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 11.39F;
			this.Sections.Add(this.detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
					"ize: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
					"", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptExtendedFertiliser_FetchData);
			this.ReportStart += new System.EventHandler(this.rptExtendedFertiliser_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptExtendedFertiliser_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNitrogen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNitrogen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblManureType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCropAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCropAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotImplemented)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplicationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplicationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
