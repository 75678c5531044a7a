/*
 * Builds an A4 slurry-volume table from a list of livestock entries, fed one row at a time as
 * unbound data. The constructor puts pig entries first and works out each group's storage-period
 * total. ReportStart resets the row cursor, and DataInitialize declares the field names the
 * controls bind to. FetchData then fills those fields from the current entry until the list runs
 * out. Rows are grouped on the Group field, and each group footer shows a per-month subtotal plus
 * the storage-period total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data.Nvz.ManureStorage;
using RalveLia.Data.Nvz.Enums;

namespace RalveLia.Nvz.Reports.ManureStorage.SlurryStorage
{
	public class rptLivestock : GrapeCity.ActiveReports.SectionReport
	{
		private readonly List<Livestock> livestock;
		private decimal pigTotal;
		private decimal otherTotal;

		/// <summary>
		/// Index of the next entry FetchData will emit; reset to 0 in ReportStart so a rerun starts
		/// again at the first entry.
		/// </summary>
		private int record;

		private Detail detail;
		private Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private Shape shape1;
		private Line line1;
		private Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private Line line3;
		private Line line5;
		private Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private Line line7;
		private Line line10;
		private Line line11;
		private Line line12;
		private Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private Line line16;
		private Line line19;
		private Line line14;
		private Line line15;
		private Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label52;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private Line line26;
		private Line line27;
		private Line line28;
		private Line line29;
		private Line line30;
		private Line line31;
		private Line line32;
		private GroupHeader groupHeader2;
		private GroupFooter groupFooter2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGrandTotal;
		private Line line17;

		public rptLivestock(List<Livestock> livestock)
		{
			InitializeComponent();
			// A group breaks whenever the Group value changes, so pig entries are sorted ahead of
			// all others to keep each group in one run; OrderBy is stable, so input order holds
			// within each group.
			this.livestock = livestock.OrderBy(item => LivestockExcreta.IsPig(item.LivestockType) ? 0 : 1).ToList();
			// Monthly volume is scaled by the storage period, 6 months for pigs and 5 for others;
			// e.g. a pig entry with TotalExcreta 2.5 adds 15 to pigTotal.
			pigTotal = livestock.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.TotalExcreta * 6);
			otherTotal = livestock.Where(item => LivestockExcreta.IsNotPig(item.LivestockType)).Sum(item => item.TotalExcreta * 5);
		}

		private void rptLivestock_ReportStart(object sender, EventArgs e)
		{
			this.Document.Printer.PrinterName = string.Empty;
			record = 0;
		}

		private void rptLivestock_DataInitialize(object sender, EventArgs e)
		{
			// These names must match the DataField values set in InitializeComponent, or the bound
			// controls show nothing.
			Fields.Add("Group");
			Fields.Add("GroupTotal");
			Fields.Add("LivestockType");
			Fields.Add("Qty");
			Fields.Add("Proportion");
			Fields.Add("Nitrogen");
			Fields.Add("Total");
			Fields.Add("GrandTotal");
		}

		private void rptLivestock_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			// Sets and tests EOF in one step: once the cursor passes the last entry the engine
			// stops, and an empty list ends before any row is printed.
			if (eArgs.EOF = record >= livestock.Count)
			{
				return;
			}

			var item = livestock[record];

			if (LivestockExcreta.IsPig(item.LivestockType))
			{
				Fields["Group"].Value = "Pigs";
				Fields["GroupTotal"].Value = "Total volume of slurry produced for the six month storage period (m³)";
				// Every row of a group carries the same total, so the group footer shows that
				// group's value.
				Fields["GrandTotal"].Value = pigTotal;
			}
			else
			{
				Fields["Group"].Value = "Cattle, Sheep, Goats etc.";
				Fields["GroupTotal"].Value = "Total volume of slurry produced for the five month storage period (m³)";
				Fields["GrandTotal"].Value = otherTotal;
			}
			Fields["LivestockType"].Value = LivestockExcreta.ToString(item.LivestockType);
			Fields["Qty"].Value = item.Qty;
			Fields["Proportion"].Value = item.ProportionSlurry;
			Fields["Nitrogen"].Value = item.Excreta;
			Fields["Total"].Value = item.TotalExcreta;

			// Advanced only after the fields are filled, so each call emits exactly one entry.
			record++;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a column header that repeats on each page, a group title band keyed on Group,
		/// one detail row, and a footer holding the running per-group subtotal of Total and the
		/// storage-period total.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptLivestock));
			this.shape1 = new Shape();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line8 = new Line();
			this.line1 = new Line();
			this.line2 = new Line();
			this.line3 = new Line();
			this.line5 = new Line();
			this.line6 = new Line();
			this.line18 = new Line();
			this.line4 = new Line();
			this.detail = new Detail();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line9 = new Line();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line7 = new Line();
			this.line10 = new Line();
			this.line11 = new Line();
			this.line12 = new Line();
			this.line13 = new Line();
			this.line20 = new Line();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line16 = new Line();
			this.line19 = new Line();
			this.line14 = new Line();
			this.line15 = new Line();
			this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.groupHeader1 = new GroupHeader();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line26 = new Line();
			this.line27 = new Line();
			this.line28 = new Line();
			this.line29 = new Line();
			this.line30 = new Line();
			this.line31 = new Line();
			this.line32 = new Line();
			this.groupFooter1 = new GroupFooter();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line17 = new Line();
			this.groupHeader2 = new GroupHeader();
			this.groupFooter2 = new GroupFooter();
			((ISupportInitialize)(this.label4)).BeginInit();
			((ISupportInitialize)(this.label6)).BeginInit();
			((ISupportInitialize)(this.label3)).BeginInit();
			((ISupportInitialize)(this.label7)).BeginInit();
			((ISupportInitialize)(this.label5)).BeginInit();
			((ISupportInitialize)(this.textBox6)).BeginInit();
			((ISupportInitialize)(this.textBox1)).BeginInit();
			((ISupportInitialize)(this.textBox2)).BeginInit();
			((ISupportInitialize)(this.textBox3)).BeginInit();
			((ISupportInitialize)(this.textBox4)).BeginInit();
			((ISupportInitialize)(this.textBox5)).BeginInit();
			((ISupportInitialize)(this.label10)).BeginInit();
			((ISupportInitialize)(this.label52)).BeginInit();
			((ISupportInitialize)(this.label2)).BeginInit();
			((ISupportInitialize)(this.textBox7)).BeginInit();
			((ISupportInitialize)(this.label1)).BeginInit();
			((ISupportInitialize)(this.txtGrandTotal)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// shape1
			// 
			this.shape1.BackColor = Color.FromArgb(234, 241, 221);
			this.shape1.Height = 0.8750001F;
			this.shape1.Left = 0.06200001F;
			this.shape1.LineColor = Color.FromArgb(234, 241, 221);
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape1.Top = 0.062F;
			this.shape1.Width = 7.75F;
			// 
			// label4
			// 
			this.label4.Height = 0.438F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.125F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label4.Text = "Livestock type on slurry or\r\npart slurry based system";
			this.label4.Top = 0.124F;
			this.label4.Width = 2.875F;
			// 
			// label6
			// 
			this.label6.Height = 0.5F;
			this.label6.HyperLink = null;
			this.label6.Left = 6.75F;
			this.label6.Name = "label6";
			this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label6.Text = "Volume\r\nproduced each\r\nmonth (m³)";
			this.label6.Top = 0.124F;
			this.label6.Width = 1.062999F;
			// 
			// label3
			// 
			this.label3.Height = 0.7500001F;
			this.label3.HyperLink = null;
			this.label3.Left = 4.625F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: top";
			this.label3.Text = "Proportion of\r\nexcreta collected\r\nas slurry\r\n(e.g. Half = 0.5,\r\nAll = 1.0)";
			this.label3.Top = 0.124F;
			this.label3.Width = 1.062F;
			// 
			// label7
			// 
			this.label7.Height = 0.75F;
			this.label7.HyperLink = null;
			this.label7.Left = 3.562F;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label7.Text = "Number of\r\nlivestock units\r\non slurry or\r\npart slurry\r\nbased system";
			this.label7.Top = 0.124F;
			this.label7.Width = 1.062F;
			// 
			// label5
			// 
			this.label5.Height = 0.6880001F;
			this.label5.HyperLink = null;
			this.label5.Left = 5.687F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label5.Text = "Volume per\r\nlivestock unit\r\n(or place) per\r\nmonth (m³)";
			this.label5.Top = 0.124F;
			this.label5.Width = 1.063001F;
			// 
			// line8
			// 
			this.line8.Height = 0.8755F;
			this.line8.Left = 5.687F;
			this.line8.LineColor = Color.Gray;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0.062F;
			this.line8.Width = 0F;
			this.line8.X1 = 5.687F;
			this.line8.X2 = 5.687F;
			this.line8.Y1 = 0.062F;
			this.line8.Y2 = 0.9375F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.062F;
			this.line1.LineColor = Color.Gray;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.062F;
			this.line1.Width = 7.75F;
			this.line1.X1 = 0.062F;
			this.line1.X2 = 7.812F;
			this.line1.Y1 = 0.062F;
			this.line1.Y2 = 0.062F;
			// 
			// line2
			// 
			this.line2.Height = 0.8755F;
			this.line2.Left = 0.062F;
			this.line2.LineColor = Color.Gray;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.062F;
			this.line2.Width = 0F;
			this.line2.X1 = 0.062F;
			this.line2.X2 = 0.062F;
			this.line2.Y1 = 0.062F;
			this.line2.Y2 = 0.9375F;
			// 
			// line3
			// 
			this.line3.Height = 0.8755F;
			this.line3.Left = 7.812F;
			this.line3.LineColor = Color.Gray;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.062F;
			this.line3.Width = 0F;
			this.line3.X1 = 7.812F;
			this.line3.X2 = 7.812F;
			this.line3.Y1 = 0.062F;
			this.line3.Y2 = 0.9375F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0.062F;
			this.line5.LineColor = Color.Gray;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.9370001F;
			this.line5.Width = 7.75F;
			this.line5.X1 = 0.062F;
			this.line5.X2 = 7.812F;
			this.line5.Y1 = 0.9370001F;
			this.line5.Y2 = 0.9370001F;
			// 
			// line6
			// 
			this.line6.Height = 0.8755F;
			this.line6.Left = 4.625F;
			this.line6.LineColor = Color.Gray;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.062F;
			this.line6.Width = 0F;
			this.line6.X1 = 4.625F;
			this.line6.X2 = 4.625F;
			this.line6.Y1 = 0.062F;
			this.line6.Y2 = 0.9375F;
			// 
			// line18
			// 
			this.line18.Height = 0.8755F;
			this.line18.Left = 6.75F;
			this.line18.LineColor = Color.Gray;
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.Top = 0.062F;
			this.line18.Width = 0F;
			this.line18.X1 = 6.75F;
			this.line18.X2 = 6.75F;
			this.line18.Y1 = 0.062F;
			this.line18.Y2 = 0.9375F;
			// 
			// line4
			// 
			this.line4.Height = 0.8755F;
			this.line4.Left = 3.562F;
			this.line4.LineColor = Color.Gray;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.062F;
			this.line4.Width = 0F;
			this.line4.X1 = 3.562F;
			this.line4.X2 = 3.562F;
			this.line4.Y1 = 0.062F;
			this.line4.Y2 = 0.9375F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new ARControl[] {
				this.textBox6,
				this.textBox1,
				this.textBox2,
				this.line9,
				this.textBox3,
				this.textBox4,
				this.line7,
				this.line10,
				this.line11,
				this.line12,
				this.line13,
				this.line20});
			this.detail.Height = 0.16175F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// textBox6
			// 
			this.textBox6.DataField = "Qty";
			this.textBox6.Height = 0.1880001F;
			this.textBox6.Left = 3.562F;
			this.textBox6.Name = "textBox6";
			this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
			this.textBox6.Style = "font-size: 9pt; text-align: right";
			this.textBox6.Text = "textBox1";
			this.textBox6.Top = 0F;
			this.textBox6.Width = 1F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "LivestockType";
			this.textBox1.Height = 0.188F;
			this.textBox1.Left = 0.125F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt";
			this.textBox1.Text = "textBox1";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 3.375F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "Proportion";
			this.textBox2.Height = 0.1880001F;
			this.textBox2.Left = 4.625F;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
			this.textBox2.Style = "font-size: 9pt; text-align: right";
			this.textBox2.Text = "textBox1";
			this.textBox2.Top = 0F;
			this.textBox2.Width = 1F;
			// 
			// line9
			// 
			this.line9.AnchorBottom = true;
			this.line9.Height = 0.1885F;
			this.line9.Left = 0.062F;
			this.line9.LineColor = Color.Gray;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0F;
			this.line9.Width = 0F;
			this.line9.X1 = 0.062F;
			this.line9.X2 = 0.062F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0.1885F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "Nitrogen";
			this.textBox3.Height = 0.1880001F;
			this.textBox3.Left = 5.687F;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
			this.textBox3.Style = "font-size: 9pt; text-align: right";
			this.textBox3.Text = "textBox1";
			this.textBox3.Top = 0F;
			this.textBox3.Width = 1F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "Total";
			this.textBox4.Height = 0.1880001F;
			this.textBox4.Left = 6.75F;
			this.textBox4.Name = "textBox4";
			this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			this.textBox4.Style = "font-size: 9pt; text-align: right";
			this.textBox4.Text = "textBox1";
			this.textBox4.Top = 0F;
			this.textBox4.Width = 1F;
			// 
			// line7
			// 
			this.line7.AnchorBottom = true;
			this.line7.Height = 0F;
			this.line7.Left = 0.062F;
			this.line7.LineColor = Color.Gray;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0.187F;
			this.line7.Width = 7.75F;
			this.line7.X1 = 0.062F;
			this.line7.X2 = 7.812F;
			this.line7.Y1 = 0.187F;
			this.line7.Y2 = 0.187F;
			// 
			// line10
			// 
			this.line10.AnchorBottom = true;
			this.line10.Height = 0.1885F;
			this.line10.Left = 4.625F;
			this.line10.LineColor = Color.Gray;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0F;
			this.line10.Width = 0F;
			this.line10.X1 = 4.625F;
			this.line10.X2 = 4.625F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.1885F;
			// 
			// line11
			// 
			this.line11.AnchorBottom = true;
			this.line11.Height = 0.1885F;
			this.line11.Left = 5.687F;
			this.line11.LineColor = Color.Gray;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0F;
			this.line11.Width = 0F;
			this.line11.X1 = 5.687F;
			this.line11.X2 = 5.687F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.1885F;
			// 
			// line12
			// 
			this.line12.AnchorBottom = true;
			this.line12.Height = 0.1885F;
			this.line12.Left = 6.75F;
			this.line12.LineColor = Color.Gray;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0F;
			this.line12.Width = 0F;
			this.line12.X1 = 6.75F;
			this.line12.X2 = 6.75F;
			this.line12.Y1 = 0F;
			this.line12.Y2 = 0.1885F;
			// 
			// line13
			// 
			this.line13.AnchorBottom = true;
			this.line13.Height = 0.1885F;
			this.line13.Left = 7.812F;
			this.line13.LineColor = Color.Gray;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0F;
			this.line13.Width = 0F;
			this.line13.X1 = 7.812F;
			this.line13.X2 = 7.812F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.1885F;
			// 
			// line20
			// 
			this.line20.AnchorBottom = true;
			this.line20.Height = 0.1885F;
			this.line20.Left = 3.562F;
			this.line20.LineColor = Color.Gray;
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.Top = 0F;
			this.line20.Width = 0F;
			this.line20.X1 = 3.562F;
			this.line20.X2 = 3.562F;
			this.line20.Y1 = 0F;
			this.line20.Y2 = 0.1885F;
			// 
			// textBox5
			// 
			this.textBox5.DataField = "Total";
			this.textBox5.Height = 0.187F;
			this.textBox5.Left = 6.75F;
			this.textBox5.Name = "textBox5";
			this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
			this.textBox5.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
			this.textBox5.SummaryGroup = "groupHeader1";
			this.textBox5.SummaryRunning = SummaryRunning.Group;
			this.textBox5.SummaryType = SummaryType.SubTotal;
			this.textBox5.Text = "textBox1";
			this.textBox5.Top = 0F;
			this.textBox5.Width = 1F;
			// 
			// label10
			// 
			this.label10.Height = 0.187F;
			this.label10.HyperLink = null;
			this.label10.Left = 2F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 9pt; font-weight: normal; text-align: right";
			this.label10.Text = "Total volume of slurry produced per month (m³)";
			this.label10.Top = 0F;
			this.label10.Width = 4.686999F;
			// 
			// line16
			// 
			this.line16.Height = 0.375F;
			this.line16.Left = 6.75F;
			this.line16.LineColor = Color.Gray;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 0F;
			this.line16.Width = 0F;
			this.line16.X1 = 6.75F;
			this.line16.X2 = 6.75F;
			this.line16.Y1 = 0F;
			this.line16.Y2 = 0.375F;
			// 
			// line19
			// 
			this.line19.Height = 0.375F;
			this.line19.Left = 7.812F;
			this.line19.LineColor = Color.Gray;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 0F;
			this.line19.Width = 0F;
			this.line19.X1 = 7.812F;
			this.line19.X2 = 7.812F;
			this.line19.Y1 = 0F;
			this.line19.Y2 = 0.375F;
			// 
			// line14
			// 
			this.line14.Height = 0F;
			this.line14.Left = 0.06199997F;
			this.line14.LineColor = Color.Gray;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0.187F;
			this.line14.Width = 7.75F;
			this.line14.X1 = 0.06199997F;
			this.line14.X2 = 7.812F;
			this.line14.Y1 = 0.187F;
			this.line14.Y2 = 0.187F;
			// 
			// line15
			// 
			this.line15.Height = 0.3774999F;
			this.line15.Left = 0.06199997F;
			this.line15.LineColor = Color.Gray;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 0F;
			this.line15.Width = 2.980232E-08F;
			this.line15.X1 = 0.062F;
			this.line15.X2 = 0.06199997F;
			this.line15.Y1 = 0F;
			this.line15.Y2 = 0.3774999F;
			// 
			// label52
			// 
			this.label52.Height = 0.375F;
			this.label52.HyperLink = null;
			this.label52.Left = 0.062F;
			this.label52.Name = "label52";
			this.label52.Style = "background-color: #EFEFFF";
			this.label52.Text = "";
			this.label52.Top = 0F;
			this.label52.Width = 7.75F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new ARControl[] {
				this.label2,
				this.textBox7,
				this.line26,
				this.line27,
				this.line28,
				this.line29,
				this.line30,
				this.line31,
				this.line32});
			this.groupHeader1.DataField = "Group";
			this.groupHeader1.Height = 0.1770834F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// label2
			// 
			this.label2.Height = 0.187F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.06200001F;
			this.label2.Name = "label2";
			this.label2.Style = "background-color: #FFFFC8";
			this.label2.Text = "";
			this.label2.Top = 0F;
			this.label2.Width = 7.75F;
			// 
			// textBox7
			// 
			this.textBox7.DataField = "Group";
			this.textBox7.Height = 0.188F;
			this.textBox7.Left = 0.125F;
			this.textBox7.Name = "textBox7";
			this.textBox7.Style = "font-size: 9pt";
			this.textBox7.Text = "textBox1";
			this.textBox7.Top = 0F;
			this.textBox7.Width = 3.375F;
			// 
			// line26
			// 
			this.line26.Height = 0.18775F;
			this.line26.Left = 0.062F;
			this.line26.LineColor = Color.FromArgb(128, 128, 128);
			this.line26.LineWeight = 1F;
			this.line26.Name = "line26";
			this.line26.Top = 0F;
			this.line26.Width = 0.002000369F;
			this.line26.X1 = 0.062F;
			this.line26.X2 = 0.06400037F;
			this.line26.Y1 = 0F;
			this.line26.Y2 = 0.18775F;
			// 
			// line27
			// 
			this.line27.Height = 0.18775F;
			this.line27.Left = 7.812F;
			this.line27.LineColor = Color.FromArgb(128, 128, 128);
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.Top = 0F;
			this.line27.Width = 0.002001286F;
			this.line27.X1 = 7.812F;
			this.line27.X2 = 7.814001F;
			this.line27.Y1 = 0F;
			this.line27.Y2 = 0.18775F;
			// 
			// line28
			// 
			this.line28.Height = 0F;
			this.line28.Left = 0.062F;
			this.line28.LineColor = Color.FromArgb(128, 128, 128);
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0.187F;
			this.line28.Width = 7.750001F;
			this.line28.X1 = 0.062F;
			this.line28.X2 = 7.812001F;
			this.line28.Y1 = 0.187F;
			this.line28.Y2 = 0.187F;
			// 
			// line29
			// 
			this.line29.AnchorBottom = true;
			this.line29.Height = 0.1885F;
			this.line29.Left = 4.625F;
			this.line29.LineColor = Color.FromArgb(128, 128, 128);
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.Top = 0F;
			this.line29.Width = 0F;
			this.line29.X1 = 4.625F;
			this.line29.X2 = 4.625F;
			this.line29.Y1 = 0F;
			this.line29.Y2 = 0.1885F;
			// 
			// line30
			// 
			this.line30.AnchorBottom = true;
			this.line30.Height = 0.1885F;
			this.line30.Left = 5.687F;
			this.line30.LineColor = Color.FromArgb(128, 128, 128);
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.Top = 0F;
			this.line30.Width = 0F;
			this.line30.X1 = 5.687F;
			this.line30.X2 = 5.687F;
			this.line30.Y1 = 0F;
			this.line30.Y2 = 0.1885F;
			// 
			// line31
			// 
			this.line31.AnchorBottom = true;
			this.line31.Height = 0.1885F;
			this.line31.Left = 6.75F;
			this.line31.LineColor = Color.FromArgb(128, 128, 128);
			this.line31.LineWeight = 1F;
			this.line31.Name = "line31";
			this.line31.Top = 0F;
			this.line31.Width = 0F;
			this.line31.X1 = 6.75F;
			this.line31.X2 = 6.75F;
			this.line31.Y1 = 0F;
			this.line31.Y2 = 0.1885F;
			// 
			// line32
			// 
			this.line32.AnchorBottom = true;
			this.line32.Height = 0.1885F;
			this.line32.Left = 3.562F;
			this.line32.LineColor = Color.FromArgb(128, 128, 128);
			this.line32.LineWeight = 1F;
			this.line32.Name = "line32";
			this.line32.Top = 0F;
			this.line32.Width = 0F;
			this.line32.X1 = 3.562F;
			this.line32.X2 = 3.562F;
			this.line32.Y1 = 0F;
			this.line32.Y2 = 0.1885F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new ARControl[] {
				this.label52,
				this.label1,
				this.txtGrandTotal,
				this.textBox5,
				this.label10,
				this.line16,
				this.line19,
				this.line14,
				this.line15,
				this.line17});
			this.groupFooter1.Height = 0.3541667F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// label1
			// 
			this.label1.DataField = "GroupTotal";
			this.label1.Height = 0.187F;
			this.label1.HyperLink = null;
			this.label1.Left = 1.937F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: right";
			this.label1.Text = "Total volume of slurry produced for the X month storage period (m³)";
			this.label1.Top = 0.187F;
			this.label1.Width = 4.749999F;
			// 
			// txtGrandTotal
			// 
			this.txtGrandTotal.DataField = "GrandTotal";
			this.txtGrandTotal.Height = 0.187F;
			this.txtGrandTotal.Left = 6.75F;
			this.txtGrandTotal.Name = "txtGrandTotal";
			this.txtGrandTotal.OutputFormat = resources.GetString("txtGrandTotal.OutputFormat");
			this.txtGrandTotal.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
			this.txtGrandTotal.Text = "textBox1";
			this.txtGrandTotal.Top = 0.187F;
			this.txtGrandTotal.Width = 1F;
			// 
			// line17
			// 
			this.line17.Height = 0F;
			this.line17.Left = 0.062F;
			this.line17.LineColor = Color.FromArgb(128, 128, 128);
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.Top = 0.375F;
			this.line17.Width = 7.750001F;
			this.line17.X1 = 0.062F;
			this.line17.X2 = 7.812001F;
			this.line17.Y1 = 0.375F;
			this.line17.Y2 = 0.375F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new ARControl[] {
				this.shape1,
				this.label4,
				this.label6,
				this.label3,
				this.label7,
				this.label5,
				this.line8,
				this.line1,
				this.line2,
				this.line3,
				this.line5,
				this.line6,
				this.line18,
				this.line4});
			this.groupHeader2.Height = 0.9270834F;
			this.groupHeader2.KeepTogether = true;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.RepeatStyle = RepeatStyle.OnPage;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// rptLivestock
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.2F;
			this.PageSettings.Margins.Left = 0.2F;
			this.PageSettings.Margins.Right = 0.2F;
			this.PageSettings.Margins.Top = 0.2F;
			this.PageSettings.Orientation = PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.87F;
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
			this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptLivestock_FetchData);
			this.ReportStart += new EventHandler(this.rptLivestock_ReportStart);
			this.DataInitialize += new EventHandler(this.rptLivestock_DataInitialize);
			((ISupportInitialize)(this.label4)).EndInit();
			((ISupportInitialize)(this.label6)).EndInit();
			((ISupportInitialize)(this.label3)).EndInit();
			((ISupportInitialize)(this.label7)).EndInit();
			((ISupportInitialize)(this.label5)).EndInit();
			((ISupportInitialize)(this.textBox6)).EndInit();
			((ISupportInitialize)(this.textBox1)).EndInit();
			((ISupportInitialize)(this.textBox2)).EndInit();
			((ISupportInitialize)(this.textBox3)).EndInit();
			((ISupportInitialize)(this.textBox4)).EndInit();
			((ISupportInitialize)(this.textBox5)).EndInit();
			((ISupportInitialize)(this.label10)).EndInit();
			((ISupportInitialize)(this.label52)).EndInit();
			((ISupportInitialize)(this.label2)).EndInit();
			((ISupportInitialize)(this.textBox7)).EndInit();
			((ISupportInitialize)(this.label1)).EndInit();
			((ISupportInitialize)(this.txtGrandTotal)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}
	}
}
