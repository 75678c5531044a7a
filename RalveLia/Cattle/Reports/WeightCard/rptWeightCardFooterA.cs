/*
 * Builds a report section that shows a weight chart beside three gain figures. The constructor
 * stores the event list and puts three caller-supplied strings into text boxes. When the detail
 * section formats, a WeightColumnChart is filled from the stored events and sized to the picture
 * control in pixels. It is then drawn to a bitmap that becomes the picture's image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.Charts.WeightCharts;

namespace RalveLia.Cattle.Reports.WeightCard
{
	public class rptWeightCardFooterA : GrapeCity.ActiveReports.SectionReport
	{
		private readonly List<Event> events;

		public rptWeightCardFooterA(List<Event> events, string dlwg, string wlwg, string lastgain)
		{
			InitializeComponent();

			this.events = events;

			// The three values arrive as text and replace the designer placeholder text.
			this.txtDlwg.Text = dlwg;
			this.txtWlwg.Text = wlwg;
			this.txtLastGain.Text = lastgain;
		}

		private void rptWeightCardFooterA_ReportStart(object sender, EventArgs e)
		{
			this.Document.Printer.PrinterName = string.Empty;

		}

		private void detail_Format(object sender, EventArgs e)
		{
			using (WeightColumnChart chart = new WeightColumnChart())
			{
				chart.Weights = this.events;

				// A graphics object for the screen is used only to read its horizontal and
				// vertical DPI.
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					// Control sizes are in inches, so multiplying by DPI gives pixels; at 96 DPI,
					// 4.687 × 96 = 449.952 rounds to 450 and 1.688 × 96 = 162.048 rounds to 162.
					int width = Convert.ToInt32(this.picChart.Width * g.DpiX);
					int height = Convert.ToInt32(this.picChart.Height * g.DpiY);

					chart.Size = new Size(width, height);
					this.picChart.Image = chart.DrawToBitmap(width, height);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
        private Detail detail;
		private Picture picChart;
		private Label label20;
		private Label label21;
		private Label label13;
		private Label label18;
		private Line line10;
		private Label label6;
		private Label label9;
		private Line line11;
		private Label label10;
		private Line line13;
		private Line line17;
		private TextBox txtDlwg;
		private Label label12;
		private Line line18;
		private Line line20;
		private TextBox txtWlwg;
		private Label label19;
		private Line line21;
		private TextBox txtLastGain;
		private Label label22;
		private Line line22;
		private Line line15;
		#endregion

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptWeightCardFooterA));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.picChart = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtDlwg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtWlwg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtLastGain = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDlwg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWlwg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picChart,
            this.label20,
            this.label21,
            this.label13,
            this.label18,
            this.line10,
            this.label6,
            this.label9,
            this.line11,
            this.label10,
            this.line13,
            this.line17,
            this.txtDlwg,
            this.label12,
            this.line18,
            this.line20,
            this.txtWlwg,
            this.label19,
            this.line21,
            this.txtLastGain,
            this.label22,
            this.line22,
            this.line15});
            this.detail.Height = 1.851F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // picChart
            // 
            this.picChart.Height = 1.688F;
            this.picChart.HyperLink = null;
            this.picChart.Left = 0F;
            this.picChart.Name = "picChart";
            this.picChart.Top = 0.187F;
            this.picChart.Width = 4.687F;
            // 
            // label20
            // 
            this.label20.Height = 0.187F;
            this.label20.HyperLink = null;
            this.label20.Left = 4.687F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: #EAF1DD";
            this.label20.Text = "";
            this.label20.Top = 1.2505F;
            this.label20.Width = 2.563F;
            // 
            // label21
            // 
            this.label21.Height = 0.187F;
            this.label21.HyperLink = null;
            this.label21.Left = 4.75F;
            this.label21.Name = "label21";
            this.label21.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle";
            this.label21.Text = "Daily Gain Since Last";
            this.label21.Top = 1.2505F;
            this.label21.Width = 1.812F;
            // 
            // label13
            // 
            this.label13.Height = 0.187F;
            this.label13.HyperLink = null;
            this.label13.Left = 4.687F;
            this.label13.Name = "label13";
            this.label13.Style = "background-color: #EAF1DD";
            this.label13.Text = "";
            this.label13.Top = 0.625F;
            this.label13.Width = 2.563F;
            // 
            // label18
            // 
            this.label18.Height = 0.187F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.75F;
            this.label18.Name = "label18";
            this.label18.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle";
            this.label18.Text = "Weekly Live Weight Gain";
            this.label18.Top = 0.625F;
            this.label18.Width = 1.812F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 1.875F;
            this.line10.Width = 7.251F;
            this.line10.X1 = 0F;
            this.line10.X2 = 7.251F;
            this.line10.Y1 = 1.875F;
            this.line10.Y2 = 1.875F;
            // 
            // label6
            // 
            this.label6.Height = 0.187F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: #EAF1DD; font-size: 9pt";
            this.label6.Text = "";
            this.label6.Top = 0F;
            this.label6.Width = 7.25F;
            // 
            // label9
            // 
            this.label9.Height = 0.187F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.06200001F;
            this.label9.Name = "label9";
            this.label9.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle";
            this.label9.Text = "Weight Progression";
            this.label9.Top = 0F;
            this.label9.Width = 1.375F;
            // 
            // line11
            // 
            this.line11.Height = 1.875F;
            this.line11.Left = 4.687F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 4.687F;
            this.line11.X2 = 4.687F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 1.875F;
            // 
            // label10
            // 
            this.label10.Height = 0.187F;
            this.label10.HyperLink = null;
            this.label10.Left = 4.75F;
            this.label10.Name = "label10";
            this.label10.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle";
            this.label10.Text = "Daily Live Weight Gain";
            this.label10.Top = 0F;
            this.label10.Width = 1.812F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0F;
            this.line13.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.187F;
            this.line13.Width = 7.251F;
            this.line13.X1 = 0F;
            this.line13.X2 = 7.251F;
            this.line13.Y1 = 0.187F;
            this.line13.Y2 = 0.187F;
            // 
            // line17
            // 
            this.line17.Height = 1.875F;
            this.line17.Left = 7.25F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0F;
            this.line17.X1 = 7.25F;
            this.line17.X2 = 7.25F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 1.875F;
            // 
            // txtDlwg
            // 
            this.txtDlwg.Height = 0.3125F;
            this.txtDlwg.Left = 4.75F;
            this.txtDlwg.Name = "txtDlwg";
            this.txtDlwg.OutputFormat = "#,##0.00";
            this.txtDlwg.Style = "color: Black; font-size: 16pt; text-align: center; vertical-align: middle";
            this.txtDlwg.Text = "88,888";
            this.txtDlwg.Top = 0.2495F;
            this.txtDlwg.Width = 2.437F;
            // 
            // label12
            // 
            this.label12.Height = 0.188F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.75F;
            this.label12.Name = "label12";
            this.label12.Style = "color: Gray; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.label12.Text = "kg/day";
            this.label12.Top = 0.375F;
            this.label12.Width = 0.4380002F;
            // 
            // line18
            // 
            this.line18.Height = 0F;
            this.line18.Left = 4.687F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.625F;
            this.line18.Width = 2.563F;
            this.line18.X1 = 4.687F;
            this.line18.X2 = 7.25F;
            this.line18.Y1 = 0.625F;
            this.line18.Y2 = 0.625F;
            // 
            // line20
            // 
            this.line20.Height = 0F;
            this.line20.Left = 4.687F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.812F;
            this.line20.Width = 2.563F;
            this.line20.X1 = 4.687F;
            this.line20.X2 = 7.25F;
            this.line20.Y1 = 0.812F;
            this.line20.Y2 = 0.812F;
            // 
            // txtWlwg
            // 
            this.txtWlwg.Height = 0.3125F;
            this.txtWlwg.Left = 4.75F;
            this.txtWlwg.Name = "txtWlwg";
            this.txtWlwg.OutputFormat = "#,##0.00";
            this.txtWlwg.Style = "color: Black; font-size: 16pt; text-align: center; vertical-align: middle";
            this.txtWlwg.Text = "88,888";
            this.txtWlwg.Top = 0.875F;
            this.txtWlwg.Width = 2.437F;
            // 
            // label19
            // 
            this.label19.Height = 0.188F;
            this.label19.HyperLink = null;
            this.label19.Left = 6.686999F;
            this.label19.Name = "label19";
            this.label19.Style = "color: Gray; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.label19.Text = "kg/week";
            this.label19.Top = 1F;
            this.label19.Width = 0.5F;
            // 
            // line21
            // 
            this.line21.Height = 0F;
            this.line21.Left = 4.687F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 1.4375F;
            this.line21.Width = 2.563F;
            this.line21.X1 = 4.687F;
            this.line21.X2 = 7.25F;
            this.line21.Y1 = 1.4375F;
            this.line21.Y2 = 1.4375F;
            // 
            // txtLastGain
            // 
            this.txtLastGain.Height = 0.3125F;
            this.txtLastGain.Left = 4.75F;
            this.txtLastGain.Name = "txtLastGain";
            this.txtLastGain.OutputFormat = "#,##0.00";
            this.txtLastGain.Style = "color: Black; font-size: 16pt; text-align: center; vertical-align: middle";
            this.txtLastGain.Text = "88,888";
            this.txtLastGain.Top = 1.5005F;
            this.txtLastGain.Width = 2.437F;
            // 
            // label22
            // 
            this.label22.Height = 0.188F;
            this.label22.HyperLink = null;
            this.label22.Left = 6.75F;
            this.label22.Name = "label22";
            this.label22.Style = "color: Gray; font-size: 8.25pt; text-align: right; vertical-align: middle";
            this.label22.Text = "kg/day";
            this.label22.Top = 1.625F;
            this.label22.Width = 0.4379996F;
            // 
            // line22
            // 
            this.line22.Height = 0F;
            this.line22.Left = 4.687F;
            this.line22.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 1.25F;
            this.line22.Width = 2.563F;
            this.line22.X1 = 4.687F;
            this.line22.X2 = 7.25F;
            this.line22.Y1 = 1.25F;
            this.line22.Y2 = 1.25F;
            // 
            // line15
            // 
            this.line15.Height = 1.875F;
            this.line15.Left = 0F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 0F;
            this.line15.X1 = 0F;
            this.line15.X2 = 0F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 1.875F;
            // 
            // rptWeightCardFooterA
            // 
            this.MasterReport = false;
            this.CompatibilityMode = GrapeCity.ActiveReports.Document.CompatibilityModes.CrossPlatform;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.27F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptWeightCardFooterA_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDlwg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWlwg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
