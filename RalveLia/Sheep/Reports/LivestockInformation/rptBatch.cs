/*
 * Renders a list of batches as an A4 section report, with a grey title band followed by one
 * bordered row per batch showing its animal total and batch number. The engine raises ReportStart
 * to reset the cursor, then DataInitialize to register the Qty and FlockMark fields, then
 * FetchData once per row. The record index shared by these handlers walks the list until it passes
 * the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using DDCssLib;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
    public class rptBatch : SectionReport
    {
        private readonly List<ILiBatch> batches;
        /// <summary>
        /// Index of the next batch to emit; it is reset at report start so a rerun begins again at
        /// the first batch.
        /// </summary>
        private int record;

        // standard controls
        private Detail detail;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label lblTitle;
        private Line line41;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private TextBox textBox32;
        private TextBox textBox1;
        private Line line7;

        public rptBatch(List<ILiBatch> batches)
            : this(batches, "Flock Marks")
        {
        }

        public rptBatch(List<ILiBatch> batches, string title)
        {
            this.InitializeComponent();

            this.batches = batches;

            // Set after InitializeComponent, which would otherwise leave the designer title in
            // place.
            this.lblTitle.Text = title;
        }

        private void rptBatch_ReportStart(object sender, EventArgs e)
        {
            this.Document.Printer.PrinterName = string.Empty;

            this.record = 0;
        }

        private void rptBatch_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the detail text boxes for them to
            // bind.
            this.Fields.Add("Qty");
            this.Fields.Add("FlockMark");
        }

        private void rptBatch_FetchData(object sender, FetchEventArgs eArgs)
        {
            // With three batches, calls return rows 0, 1 and 2, and the fourth call sets EOF; an
            // empty list yields no rows.
            eArgs.EOF = this.record >= this.batches.Count;
            if (eArgs.EOF)
            {
                return;
            }

            this.Fields["Qty"].Value = this.batches[this.record].AnimalTotal.ToString();
            this.Fields["FlockMark"].Value = this.batches[this.record].BatchNumber;

            ++this.record;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in inches: vertical lines at 0.062, 1.125 and 7.375 frame the quantity and
        /// flock mark columns.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(rptBatch));
            this.detail = new Detail();
            this.textBox32 = new TextBox();
            this.textBox1 = new TextBox();
            this.line4 = new Line();
            this.line5 = new Line();
            this.line6 = new Line();
            this.line7 = new Line();
            this.reportHeader1 = new ReportHeader();
            this.lblTitle = new Label();
            this.line41 = new Line();
            this.line1 = new Line();
            this.line2 = new Line();
            this.line3 = new Line();
            this.reportFooter1 = new ReportFooter();
            ((ISupportInitialize)(this.textBox32)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.lblTitle)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] { this.textBox32, this.textBox1, this.line4, this.line5, this.line6, this.line7 });
            this.detail.Height = 0.25F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox32
            // 
            this.textBox32.CanGrow = false;
            this.textBox32.DataField = "FlockMark";
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 1.187F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox32.Text = "UK 888 888 888 888";
            this.textBox32.Top = 0F;
            this.textBox32.Width = 6.125F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "Qty";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.125F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox1.Text = "UK 888 888 888 888";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1F;
            // 
            // line4
            // 
            this.line4.Height = 0.25F;
            this.line4.Left = 0.0619998F;
            this.line4.LineColor = Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 1.974404E-07F;
            this.line4.X1 = 0.062F;
            this.line4.X2 = 0.0619998F;
            this.line4.Y1 = 0.25F;
            this.line4.Y2 = 0F;
            // 
            // line5
            // 
            this.line5.Height = 0.25F;
            this.line5.Left = 7.375F;
            this.line5.LineColor = Color.FromArgb(128, 128, 128);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 7.375F;
            this.line5.X2 = 7.375F;
            this.line5.Y1 = 0.25F;
            this.line5.Y2 = 0F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.06200001F;
            this.line6.LineColor = Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.25F;
            this.line6.Width = 7.313F;
            this.line6.X1 = 0.06200001F;
            this.line6.X2 = 7.375F;
            this.line6.Y1 = 0.25F;
            this.line6.Y2 = 0.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.25F;
            this.line7.Left = 1.125F;
            this.line7.LineColor = Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 1.125F;
            this.line7.X2 = 1.125F;
            this.line7.Y1 = 0.25F;
            this.line7.Y2 = 0F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] { this.lblTitle, this.line41, this.line1, this.line2, this.line3 });
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.25F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0.062F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-vertical: none";
            this.lblTitle.Text = "Flock Marks";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 7.313001F;
            // 
            // line41
            // 
            this.line41.Height = 0F;
            this.line41.Left = 0.06200001F;
            this.line41.LineColor = Color.FromArgb(128, 128, 128);
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0F;
            this.line41.Width = 7.313F;
            this.line41.X1 = 0.06200001F;
            this.line41.X2 = 7.375F;
            this.line41.Y1 = 0F;
            this.line41.Y2 = 0F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.06200001F;
            this.line1.LineColor = Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.25F;
            this.line1.Width = 7.313F;
            this.line1.X1 = 0.06200001F;
            this.line1.X2 = 7.375F;
            this.line1.Y1 = 0.25F;
            this.line1.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.Height = 0.25F;
            this.line2.Left = 0.0619998F;
            this.line2.LineColor = Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 1.974404E-07F;
            this.line2.X1 = 0.062F;
            this.line2.X2 = 0.0619998F;
            this.line2.Y1 = 0.25F;
            this.line2.Y2 = 0F;
            // 
            // line3
            // 
            this.line3.Height = 0.25F;
            this.line3.Left = 7.375F;
            this.line3.LineColor = Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.375F;
            this.line3.X2 = 7.375F;
            this.line3.Y1 = 0.25F;
            this.line3.Y2 = 0F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.06F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptBatch
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.437F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptBatch_FetchData);
            this.ReportStart += new EventHandler(this.rptBatch_ReportStart);
            this.DataInitialize += new EventHandler(this.rptBatch_DataInitialize);
            ((ISupportInitialize)(this.textBox32)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.lblTitle)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
