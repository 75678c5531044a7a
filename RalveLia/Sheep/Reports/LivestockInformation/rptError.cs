/*
 * Turns a list of LiError entries into an ActiveReports section report, with one bordered row per
 * entry showing its code and message under a coloured title. The constructor stores the list and
 * sets the title, ReportStart resets the row cursor, DataInitialize declares the fields, and
 * FetchData supplies one entry per call.
 */
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
	/// <summary>
	/// Summary description for rptError.
	/// </summary>
	public class rptError : GrapeCity.ActiveReports.SectionReport
	{
        private readonly List<LiError> errors;

        /// <summary>
        /// Index of the next entry FetchData will emit.
        /// </summary>
        private int record;

		public rptError(List<LiError> errors, int severity)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.errors = errors;
            // Severity 0 gives "Errors" on pink; any other value gives "Warnings" on yellow.
            lblTitle.Text = severity == 0 ? "Errors" : "Warnings";
            lblTitle.BackColor = severity == 0 ? Color.FromArgb(255, 200, 200) : Color.FromArgb(255, 255, 130);
		}

        private void rptError_ReportStart(object sender, EventArgs e)
        {
            Document.Printer.PrinterName = string.Empty;
            // Resetting here lets a rerun start again from the first entry.
            record = 0;
        }

        private void rptError_DataInitialize(object sender, EventArgs e)
        {
            // These names match the DataField values of the two detail text boxes.
            Fields.Add("Code");
            Fields.Add("Message");
        }

        private void rptError_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it at once: with 3 entries, the fourth call sees 3
            // >= 3 and ends the data, and an empty list yields no rows.
            if (eArgs.EOF = record >= errors.Count)
                return;

            Fields["Code"].Value = errors[record].Code;
            Fields["Message"].Value = errors[record].Message;
            record++;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
		{
			base.Dispose( disposing );
		}
        #endregion

        #region ActiveReports Designer generated code
        private Detail detail;
		private ReportHeader reportHeader1;
		private ReportFooter reportFooter1;
		private Label lblTitle;
		private TextBox textBox32;
		private TextBox textBox1;
		private Line line4;
		private Line line41;
		private Line line5;
		private Line line6;
		private Line line1;
		private Line line2;
		private Line line3;
		private Line line7;

		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(rptError));
			this.detail = new Detail();
			this.textBox32 = new TextBox();
			this.textBox1 = new TextBox();
			this.line4 = new Line();
			this.line5 = new Line();
			this.line6 = new Line();
			this.line7 = new Line();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.lblTitle = new Label();
			this.line41 = new Line();
			this.line1 = new Line();
			this.line2 = new Line();
			this.line3 = new Line();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.detail.Controls.AddRange(new ARControl[]{this.textBox32, this.textBox1, this.line4, this.line5, this.line6, this.line7});
			this.detail.Height = 0.25f;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			//
			// textBox32
			//
			this.textBox32.DataField = "Message";
			this.textBox32.Height = 0.25f;
			this.textBox32.Left = 1.1870f;
			this.textBox32.Name = "textBox32";
			this.textBox32.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
			this.textBox32.Text = "UK 888 888 888 888";
			this.textBox32.Top = 0f;
			this.textBox32.Width = 6.125f;
			//
			// textBox1
			//
			this.textBox1.DataField = "Code";
			this.textBox1.Height = 0.25f;
			this.textBox1.Left = 0.125f;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
			this.textBox1.Text = "UK 888 888 888 888";
			this.textBox1.Top = 0f;
			this.textBox1.Width = 1f;
			//
			// line4
			//
			this.line4.AnchorBottom = true;
			this.line4.Height = 0.25f;
			this.line4.Left = 0.0619998f;
			this.line4.LineColor = Color.FromArgb(128, 128, 128);
			this.line4.LineWeight = 1f;
			this.line4.Name = "line4";
			this.line4.Top = 0f;
			this.line4.Width = 1.974404E-07f;
			this.line4.X1 = 0.062f;
			this.line4.X2 = 0.0619998f;
			this.line4.Y1 = 0.25f;
			this.line4.Y2 = 0f;
			//
			// line5
			//
			this.line5.AnchorBottom = true;
			this.line5.Height = 0.25f;
			this.line5.Left = 7.375f;
			this.line5.LineColor = Color.FromArgb(128, 128, 128);
			this.line5.LineWeight = 1f;
			this.line5.Name = "line5";
			this.line5.Top = 0f;
			this.line5.Width = 0f;
			this.line5.X1 = 7.375f;
			this.line5.X2 = 7.375f;
			this.line5.Y1 = 0.25f;
			this.line5.Y2 = 0f;
			//
			// line6
			//
			this.line6.AnchorBottom = true;
			this.line6.Height = 0f;
			this.line6.Left = 0.06200001f;
			this.line6.LineColor = Color.FromArgb(128, 128, 128);
			this.line6.LineWeight = 1f;
			this.line6.Name = "line6";
			this.line6.Top = 0.25f;
			this.line6.Width = 7.313f;
			this.line6.X1 = 0.06200001f;
			this.line6.X2 = 7.375f;
			this.line6.Y1 = 0.25f;
			this.line6.Y2 = 0.25f;
			//
			// line7
			//
			this.line7.AnchorBottom = true;
			this.line7.Height = 0.25f;
			this.line7.Left = 1.125f;
			this.line7.LineColor = Color.FromArgb(128, 128, 128);
			this.line7.LineWeight = 1f;
			this.line7.Name = "line7";
			this.line7.Top = 0f;
			this.line7.Width = 0f;
			this.line7.X1 = 1.125f;
			this.line7.X2 = 1.125f;
			this.line7.Y1 = 0.25f;
			this.line7.Y2 = 0f;
			//
			// reportHeader1
			//
			this.reportHeader1.Controls.AddRange(new ARControl[]{this.lblTitle, this.line41, this.line1, this.line2, this.line3});
			this.reportHeader1.Name = "reportHeader1";
			//
			// lblTitle
			//
			this.lblTitle.Height = 0.25f;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 0.062f;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-vertical: none";
			this.lblTitle.Text = "Errors";
			this.lblTitle.Top = 0f;
			this.lblTitle.Width = 7.313001f;
			//
			// line41
			//
			this.line41.Height = 0f;
			this.line41.Left = 0.06200001f;
			this.line41.LineColor = Color.FromArgb(128, 128, 128);
			this.line41.LineWeight = 1f;
			this.line41.Name = "line41";
			this.line41.Top = 0f;
			this.line41.Width = 7.313f;
			this.line41.X1 = 0.06200001f;
			this.line41.X2 = 7.375f;
			this.line41.Y1 = 0f;
			this.line41.Y2 = 0f;
			//
			// line1
			//
			this.line1.Height = 0f;
			this.line1.Left = 0.06200001f;
			this.line1.LineColor = Color.FromArgb(128, 128, 128);
			this.line1.LineWeight = 1f;
			this.line1.Name = "line1";
			this.line1.Top = 0.25f;
			this.line1.Width = 7.313f;
			this.line1.X1 = 0.06200001f;
			this.line1.X2 = 7.375f;
			this.line1.Y1 = 0.25f;
			this.line1.Y2 = 0.25f;
			//
			// line2
			//
			this.line2.Height = 0.25f;
			this.line2.Left = 0.0619998f;
			this.line2.LineColor = Color.FromArgb(128, 128, 128);
			this.line2.LineWeight = 1f;
			this.line2.Name = "line2";
			this.line2.Top = 0f;
			this.line2.Width = 1.974404E-07f;
			this.line2.X1 = 0.062f;
			this.line2.X2 = 0.0619998f;
			this.line2.Y1 = 0.25f;
			this.line2.Y2 = 0f;
			//
			// line3
			//
			this.line3.Height = 0.25f;
			this.line3.Left = 7.375f;
			this.line3.LineColor = Color.FromArgb(128, 128, 128);
			this.line3.LineWeight = 1f;
			this.line3.Name = "line3";
			this.line3.Top = 0f;
			this.line3.Width = 0f;
			this.line3.X1 = 7.375f;
			this.line3.X2 = 7.375f;
			this.line3.Y1 = 0.25f;
			this.line3.Y2 = 0f;
			//
			// reportFooter1
			//
			this.reportFooter1.Height = 0.06f;
			this.reportFooter1.Name = "reportFooter1";
			//
			// rptError
			//
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0f;
			this.PageSettings.Margins.Left = 0f;
			this.PageSettings.Margins.Right = 0f;
			this.PageSettings.Margins.Top = 0f;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291f;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716f;
			this.PrintWidth = 7.437f;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptError_FetchData);
			this.ReportStart += new System.EventHandler(this.rptError_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptError_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
        #endregion
    }
}
