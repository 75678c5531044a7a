/*
 * Builds a printable crop distribution report from active crops, with the area summed for each
 * crop type. ReportStart loads and groups the data into the crops list and resets the record
 * cursor. DataInitialize declares two unbound fields, and FetchData fills them from crops one
 * entry per detail row, advancing record until it passes the end. Each page header draws a fresh
 * CropDistributionPieChart bitmap sized to the picChart control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using DDCssLib;
using RalveLia.Data.Land;
using RalveLia.Common;
using RalveLia.Data;
using GrapeCity.ActiveReports;
using Infragistics.Win;
using RalveLia.Land.Charts.CropCharts;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Reports.CropDistributionChart
{
    /// <summary>
    /// Runs in unbound mode: no data source is set, so each detail row comes from FetchData reading
    /// the crops list.
    /// </summary>
    public class rptCropDistribution : SectionReport
    {
        /// <summary>
        /// One entry per crop type: Item1 is the type value later passed to FindName, and Item2 is
        /// the summed area.
        /// </summary>
        List<Tuple<int, decimal>> crops;
        /// <summary>
        /// Index of the next crops entry for FetchData to emit; it only moves forward during a run.
        /// </summary>
        int record;

        public rptCropDistribution()
        {
            InitializeComponent();
        }

        private void rptCropDistribution_ReportStart(object sender, EventArgs e)
        {
            // A new list on each start keeps a rerun from appending a second copy of every total.
            crops = new List<Tuple<int, decimal>>();

            // Sums area per crop type, so several active crops of one type collapse into a single
            // row; rows keep the order in which each type first appears.
            var totals = CropFactory.LoadActive()
                .GroupBy(item => item.CropType)
                .Select(group => new
                {
                    CropType = group.Key,
                    Area = group.Sum(item => item.CropArea)
                });

            foreach (var item in totals)
                crops.Add(Tuple.Create(item.CropType, item.Area));

            // Footer text, logo and footer format are read once at start and shared by every page.
            txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            picLogo.Image = Images.Software.ReportLogo;
            lblFooter.FormatString = Settings.Software.ReportFooter;

            Document.Printer.PrinterName = string.Empty;

            // Resets the cursor so a rerun of the report starts again from the first crop type.
            record = 0;
        }

        /// <summary>
        /// Registers the unbound fields before any FetchData call writes to them.
        /// </summary>
        private void rptCropDistribution_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the detail text boxes.
            Fields.Add("CropType");
            Fields.Add("Area");
        }

        private void rptCropDistribution_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it at once: once record reaches crops.Count no
            // more detail rows are produced, and an empty list ends the data on the first fetch.
            if (eArgs.EOF = record >= crops.Count)
                return;

            // Shows the name looked up for the type rather than the raw type value held in the
            // tuple.
            Fields["CropType"].Value = Globals.CropTypes.FindName(crops[record].Item1);
            // Stored as a formatted string, e.g. 1234.5 becomes "1,234.50" with the current
            // culture's separators.
            Fields["Area"].Value = crops[record].Item2.ToString("#,##0.00");
            
            // Moving the cursor after filling means three crop types give rows at indexes 0, 1 and
            // 2, and the fourth fetch sets EOF.
            record++;
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // Runs on every page header, so the chart is redrawn at the top of each page.
            using (var chart = new CropDistributionPieChart())
            {
                // Screen graphics are used only to read the DPI; the using block releases them
                // after sizing.
                using (var graph = Graphics.FromHwnd(IntPtr.Zero))
                {
                    // Picture sizes are in inches, so multiplying by screen DPI gives pixels; at
                    // 96 DPI the 4.56525 by 3.063 inch area becomes about 438 by 294 pixels.
                    var width = Convert.ToInt32(picChart.Width*graph.DpiX);
                    var height = Convert.ToInt32(picChart.Height * graph.DpiY);

                    // The chart is sized to the same pixels as the bitmap so its layout fills the
                    // drawn image.
                    chart.Size = new Size(width, height);
                    picChart.Image = chart.DrawToBitmap(width, height);
                }
            }
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// Its inch Width and Height set the bitmap size in pageHeader_Format, so resizing this
        /// control changes the chart's pixel resolution.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture picChart;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        /// <summary>
        /// textBox5 and textBox3 are the Crop and Area column headings, aligned over textBox2 and
        /// textBox1 in the detail band.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;

        /// <summary>
        /// Lays out every section in inches. On A4 portrait, 8.27 inches of width less two 0.4 inch
        /// margins leaves about 7.47 inches, just over the 7.46 inch print width. The 3.375 inch
        /// page header holds the 3.063 inch chart with the column heading band starting at 3.125.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptCropDistribution));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.picChart = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape4,
            this.textBox5,
            this.textBox3,
            this.picChart,
            this.line2,
            this.line6,
            this.line3,
            this.line9,
            this.line5});
            this.pageHeader.Height = 3.375F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.line7,
            this.textBox1,
            this.line8,
            this.line37,
            this.line4});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.txtBusinessDetails,
            this.lblPageNumbers});
            this.pageFooter.Height = 0.375F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.txtTitle,
            this.label31,
            this.picLogo,
            this.line35,
            this.line36,
            this.line38,
            this.line1});
            this.reportHeader1.Height = 0.3958335F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.437F;
            // 
            // txtTitle
            // 
            this.txtTitle.CanGrow = false;
            this.txtTitle.Height = 0.312F;
            this.txtTitle.Left = 0.062F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.OutputFormat = resources.GetString("txtTitle.OutputFormat");
            this.txtTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.txtTitle.Text = "Crop Distribution";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 3.063F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 5.25F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.agrisuite.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.687001F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.3749989F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.437F;
            this.line35.X1 = 0F;
            this.line35.X2 = 7.437F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line36
            // 
            this.line36.Height = 0F;
            this.line36.Left = 0F;
            this.line36.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.312F;
            this.line36.Width = 7.437F;
            this.line36.X1 = 0F;
            this.line36.X2 = 7.437F;
            this.line36.Y1 = 0.312F;
            this.line36.Y2 = 0.312F;
            // 
            // line38
            // 
            this.line38.Height = 0.3129998F;
            this.line38.Left = 7.437F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.437F;
            this.line38.X2 = 7.437F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.3129998F;
            // 
            // line1
            // 
            this.line1.Height = 0.3129997F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 0F;
            this.line1.X2 = 0F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.3129997F;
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
            this.lblFooter.Width = 6.5F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.438F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.5F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // picChart
            // 
            this.picChart.Height = 3.063F;
            this.picChart.Left = 1.447375F;
            this.picChart.Name = "picChart";
            this.picChart.Top = 0F;
            this.picChart.Width = 4.56525F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 0F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.25F;
            this.line37.Width = 7.437F;
            this.line37.X1 = 0F;
            this.line37.X2 = 7.437F;
            this.line37.Y1 = 0.25F;
            this.line37.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 3.375F;
            this.line2.Width = 7.437F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.437F;
            this.line2.Y1 = 3.375F;
            this.line2.Y2 = 3.375F;
            // 
            // line6
            // 
            this.line6.Height = 0.25F;
            this.line6.Left = 0F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 3.125F;
            this.line6.Width = 0F;
            this.line6.X1 = 0F;
            this.line6.X2 = 0F;
            this.line6.Y1 = 3.375F;
            this.line6.Y2 = 3.125F;
            // 
            // line3
            // 
            this.line3.Height = 0.25F;
            this.line3.Left = 7.437F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 3.125F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.437F;
            this.line3.X2 = 7.437F;
            this.line3.Y1 = 3.375F;
            this.line3.Y2 = 3.125F;
            // 
            // line7
            // 
            this.line7.Height = 0.25F;
            this.line7.Left = -2.384186E-07F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = -2.384186E-07F;
            this.line7.X2 = -2.384186E-07F;
            this.line7.Y1 = 0.25F;
            this.line7.Y2 = 0F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Area";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 6.25F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-font-vertical: none";
            this.textBox1.Text = "888,888.88";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.125F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "CropType";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 0.062F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt; vertical-align: middle; ddo-font-vertical: none";
            this.textBox2.Text = "888,888.88";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 6.125F;
            // 
            // line8
            // 
            this.line8.Height = 0.25F;
            this.line8.Left = 7.437F;
            this.line8.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 7.437F;
            this.line8.X2 = 7.437F;
            this.line8.Y1 = 0.25F;
            this.line8.Y2 = 0F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0F;
            this.line9.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 3.125F;
            this.line9.Width = 7.437F;
            this.line9.X1 = 0F;
            this.line9.X2 = 7.437F;
            this.line9.Y1 = 3.125F;
            this.line9.Y2 = 3.125F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 6.312F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-font-vertical: none";
            this.textBox3.Text = "Area";
            this.textBox3.Top = 3.125F;
            this.textBox3.Width = 1.063F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 0.06199956F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; vertical-align: middle; ddo-font-vertical: none";
            this.textBox5.Text = "Crop";
            this.textBox5.Top = 3.125F;
            this.textBox5.Width = 2.813F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(234, 241, 221);
            this.shape4.Height = 0.25F;
            this.shape4.Left = 0F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(234, 241, 221);
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 3.125F;
            this.shape4.Width = 7.437F;
            // 
            // line4
            // 
            this.line4.Height = 0.25F;
            this.line4.Left = 6.25F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 6.25F;
            this.line4.X2 = 6.25F;
            this.line4.Y1 = 0.25F;
            this.line4.Y2 = 0F;
            // 
            // line5
            // 
            this.line5.Height = 0.25F;
            this.line5.Left = 6.25F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 3.125F;
            this.line5.Width = 0F;
            this.line5.X1 = 6.25F;
            this.line5.X2 = 6.25F;
            this.line5.Y1 = 3.375F;
            this.line5.Y2 = 3.125F;
            // 
            // rptCropDistribution
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Left = 0.4F;
            this.PageSettings.Margins.Right = 0.4F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.46F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptCropDistribution_FetchData);
            this.ReportStart += new System.EventHandler(this.rptCropDistribution_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptCropDistribution_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Releases nothing of its own and passes disposal straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion ActiveReports Designer generated code
    }
}
