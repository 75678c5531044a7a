/*
 * Lists manure storage vessels as rows of description and capacity, with a grand total of capacity
 * in the footer. The data is unbound: DataInitialize declares the two fields, ReportStart resets
 * the row cursor, and each FetchData call copies one vessel into the fields. These handlers are
 * attached at the end of InitializeComponent.
 */
using RalveLia.Data.Nvz.ManureStorage;
using static RalveLia.Data.Settings;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;

namespace RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage
{
	public class rptVessels : SectionReport
	{
		private readonly List<Vessel> vessels;
		/// <summary>
		/// Index of the next vessel to fetch. It is reset in ReportStart, so a second run starts
		/// again from the first vessel.
		/// </summary>
		private int record;

		private Detail detail;
		private TextBox textBox1;
		private Line line9;
		private TextBox textBox4;
		private Line line7;
		private Line line12;
		private Line line13;
		private TextBox textBox8;
		private Label label5;
		private Line line4;
		private Line line8;
		private Line line24;
		private Line line25;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter2;
		private Shape shape3;
		private Label label1;
		private Label label2;
		private Line line10;
		private Line line11;
		private Line line14;
		private Line line15;
		private Line line16;
		private Label label52;

		public rptVessels(List<Vessel> vessels)
		{
			InitializeComponent();

			this.vessels = vessels;
		}

		private void rptVessels_ReportStart(object sender, EventArgs e)
		{
			Document.Printer.PrinterName = string.Empty;

			record = 0;
		}

		private void rptVessels_DataInitialize(object sender, EventArgs e)
		{
			Fields.Add("Description");
			Fields.Add("Capacity");
		}

		private void rptVessels_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Sets EOF and tests it in one step. With 3 vessels, calls 0 to 2 fill rows and the
			// fourth call ends the data. An empty list ends at once.
			if (eArgs.EOF = record >= vessels.Count)
				return;

			Vessel vessel = vessels[record];

			// The calculation method goes on a second line only when the setting is on and the
			// method is not empty.
			if (NvzReports.ManureStorage.ShowStorageFormula && !vessel.CalculationMethod.Empty())
				Fields["Description"].Value = $"{vessel.Description}{Environment.NewLine}{vessel.CalculationMethod}";
			else
				Fields["Description"].Value = vessel.Description;

			Fields["Capacity"].Value = vessel.Capacity;

			// Advances only after the fields are filled, so the next call reads the next vessel.
			record++;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// textBox8 in the footer totals the Capacity field across all fetched rows through
		/// SummaryType.GrandTotal.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(rptVessels));
			detail = new Detail();
			textBox1 = new TextBox();
			line9 = new Line();
			textBox4 = new TextBox();
			line7 = new Line();
			line12 = new Line();
			line13 = new Line();
			textBox8 = new TextBox();
			label5 = new Label();
			line4 = new Line();
			line8 = new Line();
			line24 = new Line();
			line25 = new Line();
			groupHeader1 = new GroupHeader();
			shape3 = new Shape();
			label1 = new Label();
			label2 = new Label();
			line10 = new Line();
			line11 = new Line();
			line14 = new Line();
			line15 = new Line();
			line16 = new Line();
			groupFooter2 = new GroupFooter();
			label52 = new Label();
			((ISupportInitialize)textBox1).BeginInit();
			((ISupportInitialize)textBox4).BeginInit();
			((ISupportInitialize)textBox8).BeginInit();
			((ISupportInitialize)label5).BeginInit();
			((ISupportInitialize)label1).BeginInit();
			((ISupportInitialize)label2).BeginInit();
			((ISupportInitialize)label52).BeginInit();
			((ISupportInitialize)this).BeginInit();

			// detail
			detail.Controls.AddRange(new ARControl[] { textBox1, line9, textBox4, line7, line12, line13 });
			detail.Height = 0.1845277f;
			detail.KeepTogether = true;
			detail.Name = "detail";

			// textBox1
			textBox1.DataField = "Description";
			textBox1.Height = 0.188f;
			textBox1.Left = 0.125f;
			textBox1.Name = "textBox1";
			textBox1.Style = "font-size: 9pt";
			textBox1.Text = "textBox1";
			textBox1.Top = 0f;
			textBox1.Width = 6.562f;

			// line9
			line9.AnchorBottom = true;
			line9.Height = 0.1885f;
			line9.Left = 0.062f;
			line9.LineColor = Color.Gray;
			line9.LineWeight = 1f;
			line9.Name = "line9";
			line9.Top = 0f;
			line9.Width = 0f;
			line9.X1 = 0.062f;
			line9.X2 = 0.062f;
			line9.Y1 = 0f;
			line9.Y2 = 0.1885f;

			// textBox4
			textBox4.DataField = "Capacity";
			textBox4.Height = 0.1880001f;
			textBox4.Left = 6.75f;
			textBox4.Name = "textBox4";
			textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			textBox4.Style = "font-size: 9pt; text-align: right";
			textBox4.Text = "textBox1";
			textBox4.Top = 0f;
			textBox4.Width = 1f;

			// line7
			line7.AnchorBottom = true;
			line7.Height = 0f;
			line7.Left = 0.062f;
			line7.LineColor = Color.Gray;
			line7.LineWeight = 1f;
			line7.Name = "line7";
			line7.Top = 0.187f;
			line7.Width = 7.75f;
			line7.X1 = 0.062f;
			line7.X2 = 7.812f;
			line7.Y1 = 0.187f;
			line7.Y2 = 0.187f;

			// line12
			line12.AnchorBottom = true;
			line12.Height = 0.1885f;
			line12.Left = 6.75f;
			line12.LineColor = Color.Gray;
			line12.LineWeight = 1f;
			line12.Name = "line12";
			line12.Top = 0f;
			line12.Width = 0f;
			line12.X1 = 6.75f;
			line12.X2 = 6.75f;
			line12.Y1 = 0f;
			line12.Y2 = 0.1885f;

			// line13
			line13.AnchorBottom = true;
			line13.Height = 0.1885f;
			line13.Left = 7.812f;
			line13.LineColor = Color.Gray;
			line13.LineWeight = 1f;
			line13.Name = "line13";
			line13.Top = 0f;
			line13.Width = 0f;
			line13.X1 = 7.812f;
			line13.X2 = 7.812f;
			line13.Y1 = 0f;
			line13.Y2 = 0.1885f;

			// textBox8
			textBox8.DataField = "Capacity";
			textBox8.Height = 0.187f;
			textBox8.Left = 6.75f;
			textBox8.Name = "textBox8";
			textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
			textBox8.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
			textBox8.SummaryType = SummaryType.GrandTotal;
			textBox8.Text = "textBox1";
			textBox8.Top = 0f;
			textBox8.Width = 1f;

			// label5
			label5.Height = 0.187f;
			label5.HyperLink = null;
			label5.Left = 2.5f;
			label5.Name = "label5";
			label5.Style = "font-size: 9pt; font-weight: normal; text-align: right";
			label5.Text = "Total existing storage capacity (m³)";
			label5.Top = 0f;
			label5.Width = 4.187f;

			// line4
			line4.Height = 0.1894999f;
			line4.Left = 6.75f;
			line4.LineColor = Color.Gray;
			line4.LineWeight = 1f;
			line4.Name = "line4";
			line4.Top = 0f;
			line4.Width = 0f;
			line4.X1 = 6.75f;
			line4.X2 = 6.75f;
			line4.Y1 = 0f;
			line4.Y2 = 0.1894999f;

			// line8
			line8.Height = 0.1894999f;
			line8.Left = 7.812f;
			line8.LineColor = Color.Gray;
			line8.LineWeight = 1f;
			line8.Name = "line8";
			line8.Top = 0f;
			line8.Width = 0f;
			line8.X1 = 7.812f;
			line8.X2 = 7.812f;
			line8.Y1 = 0f;
			line8.Y2 = 0.1894999f;

			// line24
			line24.Height = 0f;
			line24.Left = 0.062f;
			line24.LineColor = Color.Gray;
			line24.LineWeight = 1f;
			line24.Name = "line24";
			line24.Top = 0.187f;
			line24.Width = 7.75f;
			line24.X1 = 0.062f;
			line24.X2 = 7.812f;
			line24.Y1 = 0.187f;
			line24.Y2 = 0.187f;

			// line25
			line25.Height = 0.1894999f;
			line25.Left = 0.062f;
			line25.LineColor = Color.Gray;
			line25.LineWeight = 1f;
			line25.Name = "line25";
			line25.Top = 0f;
			line25.Width = 0f;
			line25.X1 = 0.062f;
			line25.X2 = 0.062f;
			line25.Y1 = 0f;
			line25.Y2 = 0.1894999f;

			// groupHeader1
			groupHeader1.Controls.AddRange(new ARControl[] { shape3, label1, label2, line10, line11, line14, line15, line16 });
			groupHeader1.Height = 0.3020833f;
			groupHeader1.KeepTogether = true;
			groupHeader1.Name = "groupHeader1";

			// shape3
			shape3.BackColor = Color.FromArgb(234, 241, 221);
			shape3.Height = 0.25f;
			shape3.Left = 0.062f;
			shape3.LineColor = Color.FromArgb(234, 241, 221);
			shape3.Name = "shape3";
			shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			shape3.Top = 0.062f;
			shape3.Width = 7.75f;

			// label1
			label1.Height = 0.25f;
			label1.HyperLink = null;
			label1.Left = 0.125f;
			label1.Name = "label1";
			label1.Style = "font-size: 9pt; font-weight: normal; text-align: left; vertical-align: middle";
			label1.Text = "Storage Facilities";
			label1.Top = 0.062f;
			label1.Width = 2.875f;

			// label2
			label2.Height = 0.25f;
			label2.HyperLink = null;
			label2.Left = 6.812f;
			label2.Name = "label2";
			label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
			label2.Text = "Capacity (m³)";
			label2.Top = 0.062f;
			label2.Width = 0.9380004f;

			// line10
			line10.Height = 0.25f;
			line10.Left = 6.75f;
			line10.LineColor = Color.FromArgb(128, 128, 128);
			line10.LineWeight = 1f;
			line10.Name = "line10";
			line10.Top = 0.062f;
			line10.Width = 0f;
			line10.X1 = 6.75f;
			line10.X2 = 6.75f;
			line10.Y1 = 0.062f;
			line10.Y2 = 0.312f;

			// line11
			line11.Height = 0.25f;
			line11.Left = 0.062f;
			line11.LineColor = Color.FromArgb(128, 128, 128);
			line11.LineWeight = 1f;
			line11.Name = "line11";
			line11.Top = 0.062f;
			line11.Width = 4.097819e-08f;
			line11.X1 = 0.06200004f;
			line11.X2 = 0.062f;
			line11.Y1 = 0.062f;
			line11.Y2 = 0.312f;

			// line14
			line14.Height = 0.25f;
			line14.Left = 7.812f;
			line14.LineColor = Color.FromArgb(128, 128, 128);
			line14.LineWeight = 1f;
			line14.Name = "line14";
			line14.Top = 0.062f;
			line14.Width = 0f;
			line14.X1 = 7.812f;
			line14.X2 = 7.812f;
			line14.Y1 = 0.062f;
			line14.Y2 = 0.312f;

			// line15
			line15.Height = 0f;
			line15.Left = 0.062f;
			line15.LineColor = Color.FromArgb(128, 128, 128);
			line15.LineWeight = 1f;
			line15.Name = "line15";
			line15.Top = 0.062f;
			line15.Width = 7.750001f;
			line15.X1 = 0.062f;
			line15.X2 = 7.812001f;
			line15.Y1 = 0.062f;
			line15.Y2 = 0.062f;

			// line16
			line16.Height = 0f;
			line16.Left = 0.062f;
			line16.LineColor = Color.FromArgb(128, 128, 128);
			line16.LineWeight = 1f;
			line16.Name = "line16";
			line16.Top = 0.312f;
			line16.Width = 7.750001f;
			line16.X1 = 0.062f;
			line16.X2 = 7.812001f;
			line16.Y1 = 0.312f;
			line16.Y2 = 0.312f;

			// groupFooter2
			groupFooter2.Controls.AddRange(new ARControl[] { label52, textBox8, label5, line4, line8, line24, line25 });
			groupFooter2.Height = 0.1979167f;
			groupFooter2.KeepTogether = true;
			groupFooter2.Name = "groupFooter2";

			// label52
			label52.Height = 0.187f;
			label52.HyperLink = null;
			label52.Left = 0.06200001f;
			label52.Name = "label52";
			label52.Style = "background-color: #EFEFFF";
			label52.Text = "";
			label52.Top = 0f;
			label52.Width = 7.75f;

			// rptVessels
			MasterReport = false;
			PageSettings.DefaultPaperSize = false;
			PageSettings.Margins.Bottom = 0.2f;
			PageSettings.Margins.Left = 0.2f;
			PageSettings.Margins.Right = 0.2f;
			PageSettings.Margins.Top = 0.2f;
			PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			PageSettings.PaperHeight = 11.69291f;
			PageSettings.PaperKind = PaperKind.A4;
			PageSettings.PaperWidth = 8.267716f;
			PrintWidth = 7.87f;
			Sections.Add(groupHeader1);
			Sections.Add(detail);
			Sections.Add(groupFooter2);
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			FetchData += new FetchEventHandler(rptVessels_FetchData);
			ReportStart += new EventHandler(rptVessels_ReportStart);
			DataInitialize += new EventHandler(rptVessels_DataInitialize);
			((ISupportInitialize)textBox1).EndInit();
			((ISupportInitialize)textBox4).EndInit();
			((ISupportInitialize)textBox8).EndInit();
			((ISupportInitialize)label5).EndInit();
			((ISupportInitialize)label1).EndInit();
			((ISupportInitialize)label2).EndInit();
			((ISupportInitialize)label52).EndInit();
			((ISupportInitialize)this).EndInit();
		}
	}
}
