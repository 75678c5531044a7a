/*
 * Prints Section 3 of a holding register, a landscape A4 table of animal identifications and
 * births for one holding between the configured dates. The constructor only stores the holding. At
 * ReportStart the nested Line.Load runs a births query and a tagging query, merges their rows and
 * sorts them by date, and the cursor is reset. DataInitialize then declares the seven bound
 * fields, and the engine calls FetchData repeatedly, each call copying one Line into those fields
 * until the cursor passes the end of the list. The lines list and the record cursor are the only
 * state shared between the handlers, and the tag display settings are read while rows are filled
 * rather than cached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using ValraLin.Data;
using DDCssLib;
using RalveLia.Data.Contacts;
using TagDisplay = RalveLia.Data.Sheep.Enums.Reports.HoldingRegisterTagDisplay;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    /// <summary>
    /// Summary description for rptSection3.
    /// </summary>
    public partial class rptSection3 : SectionReport
    {
        // The holding register settings the report reads.
        private static DateTime DateFrom => RalveLia.Data.Settings.SheepReports.HoldingRegister.DateFrom;
        private static DateTime DateTo => RalveLia.Data.Settings.SheepReports.HoldingRegister.DateTo;
        /// <summary>
        /// Each getter reads the settings at the moment of access, so nothing is cached. DateFrom
        /// and DateTo are used once at ReportStart, Tags is read there and again for each tagging
        /// row, and TagsLength is read for each truncated tag list.
        /// </summary>
        private static int Tags => RalveLia.Data.Settings.SheepReports.HoldingRegister.Tags;
        private static int TagsLength => RalveLia.Data.Settings.SheepReports.HoldingRegister.TagsLength;

        /// <summary>
        /// Register rows for the whole run, loaded once at report start and read back one per
        /// FetchData call.
        /// </summary>
        readonly Holding holding;
        /// <summary>
        /// Stays null until ReportStart fills it. FetchData indexes it without a null check, so the
        /// data events depend on ReportStart having run first.
        /// </summary>
        List<Line> lines;
        /// <summary>
        /// Index of the next row in lines that FetchData will print.
        /// </summary>
        int record;

        /// <summary>
        /// Only the holding is kept here, and no query runs yet. ReportStart later reads
        /// holding.HoldingId, so a null holding fails at that point rather than in the constructor.
        /// </summary>
        public rptSection3(Holding holding)
        {
            InitializeComponent();
            this.holding = holding;
        }

        /// <summary>
        /// Runs before any data is fetched, so the list and the cursor are ready by the first
        /// FetchData call.
        /// </summary>
        private void rptSection3_ReportStart(object sender, EventArgs e)
        {
            // DateFrom, DateTo, Tags and TagsLength come from the shared holding register
            // settings, so they must be set before the report runs.
            lines = Line.Load(holding.HoldingId, DateFrom, DateTo);

            if (Tags == TagDisplay.None)
            {
                // txtTags is the detail text box bound to the BirthYear field, so this italic
                // silver styling applies to that column on every row of the run. This handler
                // never resets it.
                txtTags.Font = new Font("Arial", 9.75F, FontStyle.Italic);
                txtTags.ForeColor = Color.Silver;
            }

            this.Document.Printer.PrinterName = string.Empty;
            // Resetting the cursor lets a second run of the same instance start again from the
            // first row.
            record = 0;
        }

        private void rptSection3_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the detail text boxes and the keys
            // written in FetchData.
            this.Fields.Add("Date");
            this.Fields.Add("Tags");
            this.Fields.Add("Qty");
            this.Fields.Add("BirthYear");
            this.Fields.Add("Breed");
            this.Fields.Add("Genotype");
            this.Fields.Add("OwnUse");
        }

        private void rptSection3_FetchData(object sender, FetchEventArgs eArgs)
        {
            // This sets EOF and tests it in one step. With an empty list the first call ends the
            // data, so no rows are printed.
            if (eArgs.EOF = record >= lines.Count) return;

            // record is within range here, because the EOF test above returns early once it
            // reaches the list count.
            var item = lines[record];

            // The date is formatted with the current culture's short pattern.
            Fields["Date"].Value = item.EventDate.ToShortDateString();
            // These values are copied as Load produced them. For birth rows Genotype is empty and
            // OwnUse holds "Births".
            Fields["Qty"].Value = item.Qty;
            Fields["BirthYear"].Value = item.BirthYear;
            Fields["Breed"].Value = item.Breed;
            Fields["Genotype"].Value = item.Genotype;
            Fields["OwnUse"].Value = item.OwnUse;

            // Birth rows leave the tag column empty. Tagging rows show the full tag list, the list
            // cut to TagsLength with "…", or "-" when tags are hidden.
            if (item.IsTagging)
            {
                // Only the three listed values assign the field, so any other Tags value leaves
                // Fields["Tags"] unassigned for this row.
                switch (Tags)
                {
                    case TagDisplay.All:
                        // The tag bundle is loaded afresh for every tagging row from its GroupId
                        // and TagStorage, so a long register makes one load per tagging row.
                        Fields["Tags"].Value = TagBundleFactory.Load(item.GroupId, item.TagStorage, false).TagString();
                        break;
                    case TagDisplay.Truncated:
                        Fields["Tags"].Value = TagBundleFactory.Load(item.GroupId, item.TagStorage, false).TagString().Truncate(TagsLength, "…");
                        break;
                    case TagDisplay.None:
                        // "-" marks a tagging row whose tags are hidden, while birth rows get an
                        // empty string, so the two kinds stay distinguishable in the tag column.
                        Fields["Tags"].Value = "-";
                        break;
                }
            }
            else
            {
                Fields["Tags"].Value = string.Empty;
            }
            // The cursor only advances after every field is filled, so each row is read exactly
            // once.
            record++;
        }

        /// <summary>
        /// Adds nothing to the base disposal, and the loaded lines list is not cleared here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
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
            this.line13,
            this.line3,
            this.line7,
            this.label6,
            this.label15,
            this.label16,
            this.label17});
            this.pageHeader.Height = 1.256F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label2
            // 
            this.label2.Height = 0.313F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.125F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: DodgerBlue; color: White; font-size: 12pt; font-weight: bold; ve" +
    "rtical-align: middle";
            this.label2.Text = "Date of Identification of Animals and Births";
            this.label2.Top = 0F;
            this.label2.Width = 10.125F;
            // 
            // label3
            // 
            this.label3.Height = 0.313F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: DodgerBlue; font-size: 10pt; font-weight: normal; text-justify:" +
    " auto; vertical-align: top";
            this.label3.Text = null;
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
            this.label5.Text = "Date of Identification";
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
            this.line6.Top = 1.25F;
            this.line6.Width = 10.25F;
            this.line6.X1 = 0F;
            this.line6.X2 = 10.25F;
            this.line6.Y1 = 1.25F;
            this.line6.Y2 = 1.25F;
            // 
            // line8
            // 
            this.line8.Height = 0.938F;
            this.line8.Left = 1.187F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.312F;
            this.line8.Width = 0F;
            this.line8.X1 = 1.187F;
            this.line8.X2 = 1.187F;
            this.line8.Y1 = 1.25F;
            this.line8.Y2 = 0.312F;
            // 
            // label7
            // 
            this.label7.Height = 0.5F;
            this.label7.HyperLink = null;
            this.label7.Left = 1.25F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Text = "Individual Identification Number (where appropriate) *";
            this.label7.Top = 0.687F;
            this.label7.Width = 1.75F;
            // 
            // line9
            // 
            this.line9.Height = 0.938F;
            this.line9.Left = 3.187F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.312F;
            this.line9.Width = 0F;
            this.line9.X1 = 3.187F;
            this.line9.X2 = 3.187F;
            this.line9.Y1 = 1.25F;
            this.line9.Y2 = 0.312F;
            // 
            // label8
            // 
            this.label8.Height = 0.1870001F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.25F;
            this.label8.Name = "label8";
            this.label8.Style = "";
            this.label8.Text = "2.";
            this.label8.Top = 0.375F;
            this.label8.Width = 0.687F;
            // 
            // label9
            // 
            this.label9.Height = 0.375F;
            this.label9.HyperLink = null;
            this.label9.Left = 3.25F;
            this.label9.Name = "label9";
            this.label9.Style = "";
            this.label9.Text = "Number of Animals Identified";
            this.label9.Top = 0.687F;
            this.label9.Width = 1.375F;
            // 
            // line11
            // 
            this.line11.Height = 0.938F;
            this.line11.Left = 4.687F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.312F;
            this.line11.Width = 0F;
            this.line11.X1 = 4.687F;
            this.line11.X2 = 4.687F;
            this.line11.Y1 = 1.25F;
            this.line11.Y2 = 0.312F;
            // 
            // label10
            // 
            this.label10.Height = 0.1870001F;
            this.label10.HyperLink = null;
            this.label10.Left = 3.25F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "3.";
            this.label10.Top = 0.375F;
            this.label10.Width = 0.687F;
            // 
            // label11
            // 
            this.label11.Height = 0.438F;
            this.label11.HyperLink = null;
            this.label11.Left = 4.75F;
            this.label11.Name = "label11";
            this.label11.Style = "";
            this.label11.Text = "Year of Birth";
            this.label11.Top = 0.687F;
            this.label11.Width = 0.6250005F;
            // 
            // label12
            // 
            this.label12.Height = 0.1870001F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.75F;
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
            this.label13.Left = 5.562F;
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
            this.label14.Left = 8.25F;
            this.label14.Name = "label14";
            this.label14.Style = "";
            this.label14.Text = "Own Use";
            this.label14.Top = 0.687F;
            this.label14.Width = 1.5F;
            // 
            // line19
            // 
            this.line19.Height = 1.25F;
            this.line19.Left = 10.25F;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 0F;
            this.line19.X1 = 10.25F;
            this.line19.X2 = 10.25F;
            this.line19.Y1 = 1.25F;
            this.line19.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 1.25F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 0F;
            this.line4.X2 = 0F;
            this.line4.Y1 = 1.25F;
            this.line4.Y2 = 0F;
            // 
            // line13
            // 
            this.line13.Height = 0.938F;
            this.line13.Left = 5.5F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.312F;
            this.line13.Width = 0F;
            this.line13.X1 = 5.5F;
            this.line13.X2 = 5.5F;
            this.line13.Y1 = 1.25F;
            this.line13.Y2 = 0.312F;
            // 
            // line3
            // 
            this.line3.Height = 0.938F;
            this.line3.Left = 7F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.312F;
            this.line3.Width = 0F;
            this.line3.X1 = 7F;
            this.line3.X2 = 7F;
            this.line3.Y1 = 1.25F;
            this.line3.Y2 = 0.312F;
            // 
            // line7
            // 
            this.line7.Height = 0.938F;
            this.line7.Left = 8.187F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.312F;
            this.line7.Width = 0F;
            this.line7.X1 = 8.187F;
            this.line7.X2 = 8.187F;
            this.line7.Y1 = 1.25F;
            this.line7.Y2 = 0.312F;
            // 
            // label6
            // 
            this.label6.Height = 0.1870001F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.062F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "6.";
            this.label6.Top = 0.375F;
            this.label6.Width = 0.687F;
            // 
            // label15
            // 
            this.label15.Height = 0.1870001F;
            this.label15.HyperLink = null;
            this.label15.Left = 8.25F;
            this.label15.Name = "label15";
            this.label15.Style = "";
            this.label15.Text = "7.";
            this.label15.Top = 0.375F;
            this.label15.Width = 0.687F;
            // 
            // label16
            // 
            this.label16.Height = 0.438F;
            this.label16.HyperLink = null;
            this.label16.Left = 5.562F;
            this.label16.Name = "label16";
            this.label16.Style = "";
            this.label16.Text = "Breed if known";
            this.label16.Top = 0.687F;
            this.label16.Width = 1.188F;
            // 
            // label17
            // 
            this.label17.Height = 0.438F;
            this.label17.HyperLink = null;
            this.label17.Left = 7.062F;
            this.label17.Name = "label17";
            this.label17.Style = "";
            this.label17.Text = "Genotype";
            this.label17.Top = 0.687F;
            this.label17.Width = 1.063F;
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
            this.line31,
            this.line10,
            this.textBox4,
            this.line12,
            this.textBox6});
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
            this.line23.Left = 4.687F;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 4.687F;
            this.line23.X2 = 4.687F;
            this.line23.Y1 = 0.312F;
            this.line23.Y2 = 0F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0.312F;
            this.line24.Left = 5.5F;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 5.5F;
            this.line24.X2 = 5.5F;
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
            this.line29.Left = 3.187F;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 3.187F;
            this.line29.X2 = 3.187F;
            this.line29.Y1 = 0.312F;
            this.line29.Y2 = 0F;
            // 
            // line30
            // 
            this.line30.AnchorBottom = true;
            this.line30.Height = 0.312F;
            this.line30.Left = 1.187F;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 1.187F;
            this.line30.X2 = 1.187F;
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
            this.textBox1.Width = 1.063F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Tags";
            this.textBox2.Height = 0.2500001F;
            this.textBox2.Left = 1.25F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 8pt";
            this.textBox2.Text = "textBox1";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.875F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Qty";
            this.textBox3.Height = 0.2500001F;
            this.textBox3.Left = 3.249001F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9.75pt";
            this.textBox3.Text = "textBox1";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.375999F;
            // 
            // txtTags
            // 
            this.txtTags.DataField = "BirthYear";
            this.txtTags.Height = 0.2500001F;
            this.txtTags.Left = 4.749F;
            this.txtTags.Name = "txtTags";
            this.txtTags.Style = "font-size: 9.75pt";
            this.txtTags.Text = "textBox1";
            this.txtTags.Top = 0F;
            this.txtTags.Width = 0.6880002F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Breed";
            this.textBox5.Height = 0.2500001F;
            this.textBox5.Left = 5.562F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9.75pt";
            this.textBox5.Text = "textBox1";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 1.375F;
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
            // line10
            // 
            this.line10.AnchorBottom = true;
            this.line10.Height = 0.312F;
            this.line10.Left = 7F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 7F;
            this.line10.X2 = 7F;
            this.line10.Y1 = 0.312F;
            this.line10.Y2 = 0F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Genotype";
            this.textBox4.Height = 0.2500001F;
            this.textBox4.Left = 7.062F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 9.75pt";
            this.textBox4.Text = "textBox1";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 1.063F;
            // 
            // line12
            // 
            this.line12.AnchorBottom = true;
            this.line12.Height = 0.312F;
            this.line12.Left = 8.187F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 8.187F;
            this.line12.X2 = 8.187F;
            this.line12.Y1 = 0.312F;
            this.line12.Y2 = 0F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "OwnUse";
            this.textBox6.Height = 0.2500001F;
            this.textBox6.Left = 8.25F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 9.75pt";
            this.textBox6.Text = "textBox1";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 1.937001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1});
            this.pageFooter.Height = 0.3854168F;
            this.pageFooter.Name = "pageFooter";
            // 
            // label1
            // 
            this.label1.Height = 0.375F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 10.25pt; font-weight: bold";
            this.label1.Text = "* If any animal is not individually identified by a tag, it must be included in th" +
    "e count. Provide further details on unidentified animals in Section 9 (Non-Stan" +
    "dard Remarks).";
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
            this.label21.Style = "color: DodgerBlue; font-size: 14.25pt; font-weight: bold";
            this.label21.Text = "SECTION 3";
            this.label21.Top = 0F;
            this.label21.Width = 1.5F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptSection3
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-siz" +
                        "e: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptSection3_FetchData);
            this.ReportStart += new System.EventHandler(this.rptSection3_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptSection3_DataInitialize);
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
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// These are the sections and controls the designer owns. InitializeComponent creates them,
        /// places the header labels and ruled lines at fixed inch positions, and binds the detail
        /// text boxes to the field names declared in DataInitialize.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTags;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;

        /// <summary>
        /// One printed row, built either from a births query or from a tagging query.
        /// </summary>
        private class Line
        {
            /// <summary>
            /// The setters are private, so only Load fills these values. GroupId, together with
            /// TagStorage, identifies the tag bundle that FetchData loads for tagging rows.
            /// </summary>
            public string GroupId { get; private set; }
            public DateTime EventDate { get; private set; }
            public int Qty { get; private set; }
            public int BirthYear { get; private set; }
            public string Breed { get; private set; }
            public string Genotype { get; private set; }
            public string OwnUse { get; private set; }
            /// <summary>
            /// TagStorage is in both GROUP BY lists, so rows that differ only in storage stay
            /// separate lines.
            /// </summary>
            public int TagStorage { get; private set; }
            /// <summary>
            /// Chooses the tag branch in FetchData. It is false for rows from the births query and
            /// true for rows from the tagging join.
            /// </summary>
            public bool IsTagging { get; private set; }

            /// <summary>
            /// Both date bounds are inclusive. Rows that share every grouped column are merged and
            /// their Qty summed. For example, two events with the same group, date, breed and
            /// storage and quantities 5 and 3 print as one row of 8.
            /// </summary>
            public static List<Line> Load(int holding, DateTime from, DateTime to)
            {
                var lines = new List<Line>();

                // The first command and its reader are disposed before the second command is
                // created, so the two queries never hold readers open on the shared connection at
                // the same time.
                using (var cmd = RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // Only one event type counts as births here. The tagging query below filters
                    // by its join to SheepTagging instead of by event type.
                    cmd.CommandText = "SELECT [SheepEvent].[GroupId], [SheepEvent].[EventDate], "
                        + "SUM([SheepEvent].[Qty]) AS TotalQty, "
                        + "[SheepEvent].[Breed], [SheepEvent].[TagStorage] FROM [SheepEvent] "
                        + "WHERE [SheepEvent].[EventType] = @EventType "
                        + "AND [SheepEvent].[Holding] = @Holding "
                        + "AND [SheepEvent].[EventDate] >= @From "
                        + "AND [SheepEvent].[EventDate] <= @To "
                        + "GROUP BY [SheepEvent].[GroupId], [SheepEvent].[EventDate], [SheepEvent].[Breed], [SheepEvent].[TagStorage]";
                    // Parameters belong to each command, so @Holding, @From and @To are bound
                    // again on the second command.
                    cmd.AddParameter("@EventType", System.Data.DbType.Int32).Value = RalveLia.Data.Sheep.Enums.EventType.Birth;
                    cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
                    cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = to;

                    // Each grouped result row becomes one Line, and an empty result adds nothing.
                    // All birth rows are added before any tagging row.
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var line = new Line();
                            line.GroupId = (string)reader["GroupId"];
                            line.IsTagging = false;
                            line.EventDate = (DateTime)reader["EventDate"];
                            // Convert.ToInt32 accepts whatever numeric type the database returns
                            // for SUM, where a direct (int) cast of the boxed value would throw.
                            line.Qty = Convert.ToInt32(reader["TotalQty"]);
                            // Births have no stored birth year, so the year of the event date is
                            // used.
                            line.BirthYear = line.EventDate.Year;
                            // A NULL Breed throws here, because DBNull cannot be cast to string.
                            // The same holds for Genotype and RegisterNote below.
                            line.Breed = (string)reader["Breed"];
                            // Birth rows carry no genotype and a fixed Own Use text, so both come
                            // from constants rather than from the query.
                            line.Genotype = string.Empty;
                            line.OwnUse = "Births";
                            // TagStorage must come back as a 32-bit integer for this unboxing
                            // cast. The same holds in the tagging loop.
                            line.TagStorage = (int)reader["TagStorage"];
                            lines.Add(line);
                        }
                    }
                }

                using (var cmd = RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // The inner join drops events that have no SheepTagging row. Qty is summed
                    // over the joined rows, so an event of Qty 10 with two SheepTagging rows of
                    // the same birth year and genotype adds 20 to its group. Tagging rows with
                    // different birth years or genotypes split one event into separate printed
                    // lines.
                    cmd.CommandText = "SELECT [SheepEvent].[GroupId], [SheepEvent].[EventDate], SUM([SheepEvent].[Qty]) AS TotalQty, "
                        + "[SheepEvent].[Breed], [SheepEvent].[TagStorage], [SheepTagging].[BirthYear], [SheepTagging].[Genotype], [SheepEvent].[RegisterNote] "
                        + "FROM [SheepEvent] INNER JOIN [SheepTagging] ON [SheepEvent].[EventId] = [SheepTagging].[fkEventId] "
                        + "WHERE [SheepEvent].[Holding] = @Holding "
                        + "AND [SheepEvent].[EventDate] >= @From "
                        + "AND [SheepEvent].[EventDate] <= @To "
                        + "GROUP BY [SheepEvent].[GroupId], [SheepEvent].[EventDate], [SheepEvent].[Breed], [SheepEvent].[TagStorage], "
                        + "[SheepTagging].[BirthYear], [SheepTagging].[Genotype], [SheepEvent].[RegisterNote]";
                    cmd.AddParameter("@Holding", System.Data.DbType.Int32).Value = holding;
                    cmd.AddParameter("@From", System.Data.DbType.DateTime).Value = from;
                    cmd.AddParameter("@To", System.Data.DbType.DateTime).Value = to;

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var line = new Line();
                            line.GroupId = (string)reader["GroupId"];
                            line.IsTagging = true;
                            line.EventDate = (DateTime)reader["EventDate"];
                            line.Qty = Convert.ToInt32(reader["TotalQty"]);
                            // BirthYear must come back as a 32-bit integer, or this cast throws.
                            line.BirthYear = (int)reader["BirthYear"];
                            line.Breed = (string)reader["Breed"];
                            line.Genotype = (string)reader["Genotype"];
                            // RegisterNote fills the Own Use column for tagging rows, where birth
                            // rows show "Births".
                            line.OwnUse = (string)reader["RegisterNote"];
                            line.TagStorage = (int)reader["TagStorage"];
                            lines.Add(line);
                        }
                    }
                }
                // OrderBy is stable, so on the same date birth rows stay ahead of tagging rows, in
                // the order the queries returned them.
                return lines.OrderBy(item => item.EventDate).ToList();
            }
        }
    }
}
