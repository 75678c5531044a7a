/*
 * Builds a landscape A4 section report with one detail row per treatment between the configured
 * report dates. InitializeComponent lays out the sections and wires three handlers that the report
 * engine raises. ReportStart loads the treatments in date order, fills the header and footer text
 * and resets the row cursor. DataInitialize declares the unbound fields. Each FetchData call
 * copies one treatment into those fields and advances the cursor until the list runs out. Detail
 * text boxes pick up the values through DataField names that match the declared fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using GrapeCity.ActiveReports;

namespace RalveLia.Land.Reports.TreatmentSummary
{
    public class rptOfg : SectionReport
    {
        /// <summary>
        /// Treatments sorted by operation date; null until ReportStart runs, so FetchData depends
        /// on that handler having run first.
        /// </summary>
        private List<Treatment> treatments;
        /// <summary>
        /// Index of the next treatment FetchData will emit.
        /// </summary>
        private int record;

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        /// <summary>
        /// Header and detail lines share column x positions (0, 0.625, 2, 3.25, 4.375, 5.937, 7,
        /// 8.187, 9.375, 10.375, 11.063), so moving a column means moving its header label, header
        /// line and detail line together.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRegistrationNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;

        /// <summary>
        /// Only builds the layout and handlers here; no data is read until the engine raises
        /// ReportStart.
        /// </summary>
        public rptOfg()
        {
            InitializeComponent();
        }

        private void rptOrg_ReportStart(object sender, EventArgs e)
        {
            var businessDetails = Globals.BusinessDetails;
            // OrderBy is stable, so treatments on the same date keep the order in which
            // LoadBetween returned them.
            treatments = TreatmentFactory
                .LoadBetween(Settings.LandReports.TreatmentSummary.DateFrom, Settings.LandReports.TreatmentSummary.DateTo)
                .OrderBy(item => item.OperationDate)
                .ToList();

            // Replaces the designer placeholder text, so the footer shows the business details on
            // every page.
            txtBusinessDetails.Text = businessDetails.ReportFooter();
            // The registration box is filled only when OrganicScheme is 1; otherwise it is blanked
            // so the placeholder never prints.
            txtRegistrationNumber.Text = businessDetails.OrganicScheme == 1 ? businessDetails.OrganicSchemeRef : string.Empty;
            // The designer leaves this ReportInfo's format null, so the footer text comes entirely
            // from settings.
            lblFooter.FormatString = Settings.Software.ReportFooter;
            // Resetting the cursor lets a rerun of the same instance start again from the first
            // treatment.
            record = 0;
        }

        private void rptOrg_DataInitialize(object sender, EventArgs e)
        {
            // Report Fields
            Fields.Add("TreatmentDate");
            // Each name must match a detail text box's DataField (for example "Initials" feeds
            // textBox11), or that column prints nothing.
            Fields.Add("FieldName");
            Fields.Add("Crop");
            Fields.Add("TreatmentReason");
            Fields.Add("Product");
            Fields.Add("Rate");
            Fields.Add("StartTime");
            Fields.Add("Wind");
            Fields.Add("HarvestInterval");
            Fields.Add("Initials");
        }

        private void rptOrg_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment sets EOF and tests it in one step. With 3 treatments, calls at record
            // 0, 1 and 2 fill rows, and the fourth call sees 3 >= 3 and ends the report. An empty
            // list ends it on the first call with no rows.
            if (eArgs.EOF = record >= treatments.Count) return;
            var treatment = treatments[record];
            // ToShortDateString follows the current culture's date pattern.
            Fields["TreatmentDate"].Value = treatment.OperationDate.ToShortDateString();
            Fields["FieldName"].Value = treatment.FieldName;
            // Crop name and growth stage go on two lines. Trim drops the newline when either part
            // is empty, so "Wheat\n" becomes "Wheat".
            Fields["Crop"].Value = ($"{RalveLia.Data.Land.CropTypeExtensions.FindName(Globals.CropTypes, treatment.Crop.CropType)}\n{treatment.GrowthStage}").Trim();
            Fields["TreatmentReason"].Value = treatment.TreatmentReason;
            // Trim applies the same rule to the product and batch number, so a missing batch
            // leaves one line.
            Fields["Product"].Value = ($"{treatment.ProductOrAction}\n{treatment.BatchNumber}").Trim();
            // The "#,##0.00" format turns 1234.5 into "1,234.50", and the unit text and "/ha" are
            // appended after it.
            Fields["Rate"].Value = $"{treatment.RateApplied:#,##0.00} {ValraLin.Data.Units.ToString(treatment.QtyAppliedUnit)}/ha";
            // Start and end times are stacked on two lines. This value is not trimmed, so an empty
            // end time leaves a trailing newline.
            Fields["StartTime"].Value = $"{treatment.StartTime}\n{treatment.EndTime}";
            // Produces text such as "direction - 12 mph" from the stored direction and speed.
            Fields["Wind"].Value = $"{RalveLia.Data.Land.Enums.WindDirection.ToString(treatment.WindDirection)} - {treatment.WindSpeed} mph";
            // Looks up the harvest interval separately for each row by operation id.
            Fields["HarvestInterval"].Value = SprayFactory.GetOperationHarvestInterval(treatment.OperationId);            
            // Resolves the PerformedBy contact to a name and prints only its initials.
            Fields["Initials"].Value = ValraLin.Data.Extensions.Initials(PersonExtensions.FindContactName(Globals.Contacts, treatment.PerformedBy));
            SprayFactory.LoadOpertation(1);
            
            // The cursor advances only after a row is filled, so the next call reads the next
            // treatment.
            record++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the sections in order: report header, page header, detail, page footer and report
        /// footer. A4 landscape width 11.69 minus the 0.3 left and right margins gives the 11.09
        /// PrintWidth. Detail lines use AnchorBottom so they reach the bottom edge of the row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptOfg));
            pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            txtRegistrationNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPageNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBusinessDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRegistrationNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                label7, label5, label10, label4, label22, label21, label14, label16, label6, label9,
                line2, line13, line14, line19, line20, line21, line24, line1, line4, line29, line31, line32, line9});
            pageHeader.Height = 0.562F;
            pageHeader.Name = "pageHeader";
            // 
            // label7
            // 
            label7.Height = 0.562F;
            label7.HyperLink = null;
            label7.Left = 10.375F;
            label7.Name = "label7";
            label7.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label7.Text = "Initials";
            label7.Top = 0F;
            label7.Width = 0.6869991F;
            // 
            // label5
            // 
            label5.Height = 0.562F;
            label5.HyperLink = null;
            label5.Left = 3.25F;
            label5.Name = "label5";
            label5.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label5.Text = "Reason for\r\nuse";
            label5.Top = 0F;
            label5.Width = 1.125F;
            // 
            // label10
            // 
            label10.Height = 0.562F;
            label10.HyperLink = null;
            label10.Left = 4.375F;
            label10.Name = "label10";
            label10.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label10.Text = "Product and\r\nbatch no.";
            label10.Top = 0F;
            label10.Width = 1.562F;
            // 
            // label4
            // 
            label4.Height = 0.562F;
            label4.HyperLink = null;
            label4.Left = 2F;
            label4.Name = "label4";
            label4.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label4.Text = "Crop and stage\r\nof growth";
            label4.Top = 0F;
            label4.Width = 1.25F;
            // 
            // label22
            // 
            label22.Height = 0.562F;
            label22.HyperLink = null;
            label22.Left = 5.937F;
            label22.Name = "label22";
            label22.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label22.Text = "Application\r\nrate";
            label22.Top = 0F;
            label22.Width = 1.063F;
            // 
            // label21
            // 
            label21.Height = 0.562F;
            label21.HyperLink = null;
            label21.Left = 7.062F;
            label21.Name = "label21";
            label21.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label21.Text = "Start/finish\r\ntimes";
            label21.Top = 0F;
            label21.Width = 1.125F;
            // 
            // label14
            // 
            label14.Height = 0.562F;
            label14.HyperLink = null;
            label14.Left = 8.187F;
            label14.Name = "label14";
            label14.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label14.Text = "Wind speed\r\nand direction";
            label14.Top = 0F;
            label14.Width = 1.188F;
            // 
            // label16
            // 
            label16.Height = 0.562F;
            label16.HyperLink = null;
            label16.Left = 9.375F;
            label16.Name = "label16";
            label16.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label16.Text = "Harvest\r\ninterval";
            label16.Top = 0F;
            label16.Width = 1.000001F;
            // 
            // label6
            // 
            label6.Height = 0.562F;
            label6.HyperLink = null;
            label6.Left = 0.625F;
            label6.Name = "label6";
            label6.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label6.Text = "Field/crop unit";
            label6.Top = 0F;
            label6.Width = 1.375F;
            // 
            // label9
            // 
            label9.Height = 0.562F;
            label9.HyperLink = null;
            label9.Left = 0F;
            label9.Name = "label9";
            label9.Style = "font-size: 10pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            label9.Text = "Date";
            label9.Top = 0F;
            label9.Width = 0.625F;
            // 
            // line2
            // 
            line2.Height = 0F;
            line2.Left = 0F;
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 0F;
            line2.Width = 11.062F;
            line2.X1 = 0F;
            line2.X2 = 11.062F;
            line2.Y1 = 0F;
            line2.Y2 = 0F;
            // 
            // line13
            // 
            line13.Height = 0.562F;
            line13.Left = 11.063F;
            line13.LineWeight = 1F;
            line13.Name = "line13";
            line13.Top = 0F;
            line13.Width = 0F;
            line13.X1 = 11.063F;
            line13.X2 = 11.063F;
            line13.Y1 = 0.562F;
            line13.Y2 = 0F;
            // 
            // line14
            // 
            line14.Height = 0.5619999F;
            line14.Left = 5.937F;
            line14.LineWeight = 1F;
            line14.Name = "line14";
            line14.Top = 5.960464E-08F;
            line14.Width = 0F;
            line14.X1 = 5.937F;
            line14.X2 = 5.937F;
            line14.Y1 = 0.562F;
            line14.Y2 = 5.960464E-08F;
            // 
            // line19
            // 
            line19.Height = 0.5619999F;
            line19.Left = 0.624999F;
            line19.LineWeight = 1F;
            line19.Name = "line19";
            line19.Top = 5.960464E-08F;
            line19.Width = 1.013279E-06F;
            line19.X1 = 0.625F;
            line19.X2 = 0.624999F;
            line19.Y1 = 0.562F;
            line19.Y2 = 5.960464E-08F;
            // 
            // line20
            // 
            line20.Height = 0.5619999F;
            line20.Left = 3.25F;
            line20.LineWeight = 1F;
            line20.Name = "line20";
            line20.Top = 5.960464E-08F;
            line20.Width = 0F;
            line20.X1 = 3.25F;
            line20.X2 = 3.25F;
            line20.Y1 = 0.562F;
            line20.Y2 = 5.960464E-08F;
            // 
            // line21
            // 
            line21.Height = 0.5619999F;
            line21.Left = 4.375F;
            line21.LineWeight = 1F;
            line21.Name = "line21";
            line21.Top = 5.960464E-08F;
            line21.Width = 0F;
            line21.X1 = 4.375F;
            line21.X2 = 4.375F;
            line21.Y1 = 0.562F;
            line21.Y2 = 5.960464E-08F;
            // 
            // line24
            // 
            line24.Height = 0.5619999F;
            line24.Left = 8.187F;
            line24.LineWeight = 1F;
            line24.Name = "line24";
            line24.Top = 1.192093E-07F;
            line24.Width = 0F;
            line24.X1 = 8.187F;
            line24.X2 = 8.187F;
            line24.Y1 = 0.562F;
            line24.Y2 = 1.192093E-07F;
            // 
            // line1
            // 
            line1.Height = 0.562F;
            line1.Left = 0F;
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0F;
            line1.Width = 0F;
            line1.X1 = 0F;
            line1.X2 = 0F;
            line1.Y1 = 0.562F;
            line1.Y2 = 0F;
            // 
            // line4
            // 
            line4.Height = 0F;
            line4.Left = 0F;
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0.562F;
            line4.Width = 11.062F;
            line4.X1 = 0F;
            line4.X2 = 11.062F;
            line4.Y1 = 0.562F;
            line4.Y2 = 0.562F;
            // 
            // line29
            // 
            line29.Height = 0.5619999F;
            line29.Left = 1.999999F;
            line29.LineWeight = 1F;
            line29.Name = "line29";
            line29.Top = 5.960464E-08F;
            line29.Width = 9.536743E-07F;
            line29.X1 = 2F;
            line29.X2 = 1.999999F;
            line29.Y1 = 0.562F;
            line29.Y2 = 5.960464E-08F;
            // 
            // line31
            // 
            line31.Height = 0.5619999F;
            line31.Left = 9.375F;
            line31.LineWeight = 1F;
            line31.Name = "line31";
            line31.Top = 5.960464E-08F;
            line31.Width = 0F;
            line31.X1 = 9.375F;
            line31.X2 = 9.375F;
            line31.Y1 = 0.562F;
            line31.Y2 = 5.960464E-08F;
            // 
            // line32
            // 
            line32.Height = 0.5619999F;
            line32.Left = 7F;
            line32.LineWeight = 1F;
            line32.Name = "line32";
            line32.Top = 1.192093E-07F;
            line32.Width = 0F;
            line32.X1 = 7F;
            line32.X2 = 7F;
            line32.Y1 = 0.562F;
            line32.Y2 = 1.192093E-07F;
            // 
            // line9
            // 
            line9.Height = 0.5619999F;
            line9.Left = 10.375F;
            line9.LineWeight = 1F;
            line9.Name = "line9";
            line9.Top = 5.960464E-08F;
            line9.Width = 0F;
            line9.X1 = 10.375F;
            line9.X2 = 10.375F;
            line9.Y1 = 0.562F;
            line9.Y2 = 5.960464E-08F;
            // 
            // detail
            // 
            detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                textBox11, textBox12, textBox9, textBox5, textBox4, textBox7, textBox8, textBox3, textBox1, textBox2,
                line6, line7, line8, line11, line16, line25, line26, line28, line27, line30, line22, line3});
            detail.Height = 0.2569444F;
            detail.Name = "detail";
            // 
            // textBox11
            // 
            textBox11.DataField = "Initials";
            textBox11.Height = 0.187F;
            textBox11.Left = 10.375F;
            textBox11.Name = "textBox11";
            textBox11.Style = "font-size: 8.25pt; text-align: center";
            textBox11.Text = "1,000ml";
            textBox11.Top = 0F;
            textBox11.Width = 0.6880007F;
            // 
            // textBox12
            // 
            textBox12.DataField = "Product";
            textBox12.Height = 0.187F;
            textBox12.Left = 4.438F;
            textBox12.Name = "textBox12";
            textBox12.Style = "font-size: 8.25pt";
            textBox12.Text = "textBox1";
            textBox12.Top = 0F;
            textBox12.Width = 1.499F;
            // 
            // textBox9
            // 
            textBox9.DataField = "FieldName";
            textBox9.Height = 0.187F;
            textBox9.Left = 0.687F;
            textBox9.Name = "textBox9";
            textBox9.Style = "font-size: 8.25pt; text-align: left";
            textBox9.Text = "88/88/8888";
            textBox9.Top = 0F;
            textBox9.Width = 1.312F;
            // 
            // textBox5
            // 
            textBox5.DataField = "StartTime";
            textBox5.Height = 0.187F;
            textBox5.Left = 7.062F;
            textBox5.Name = "textBox5";
            textBox5.Style = "font-size: 8.25pt; text-align: center";
            textBox5.Text = "1,000ml";
            textBox5.Top = 0F;
            textBox5.Width = 1.125F;
            // 
            // textBox4
            // 
            textBox4.DataField = "Rate";
            textBox4.Height = 0.187F;
            textBox4.Left = 6F;
            textBox4.Name = "textBox4";
            textBox4.Style = "font-size: 8.25pt; text-align: center";
            textBox4.Text = "textBox1";
            textBox4.Top = 0F;
            textBox4.Width = 0.9369998F;
            // 
            // textBox7
            // 
            textBox7.DataField = "Wind";
            textBox7.Height = 0.187F;
            textBox7.Left = 8.25F;
            textBox7.Name = "textBox7";
            textBox7.Style = "font-size: 8.25pt; text-align: center";
            textBox7.Text = "88/88/8888";
            textBox7.Top = 0F;
            textBox7.Width = 1.125F;
            // 
            // textBox8
            // 
            textBox8.DataField = "HarvestInterval";
            textBox8.Height = 0.187F;
            textBox8.Left = 9.438001F;
            textBox8.Name = "textBox8";
            textBox8.Style = "font-size: 8.25pt; text-align: center";
            textBox8.Text = "88/88/8888";
            textBox8.Top = 0F;
            textBox8.Width = 0.9370003F;
            // 
            // textBox3
            // 
            textBox3.DataField = "TreatmentReason";
            textBox3.Height = 0.187F;
            textBox3.Left = 3.312F;
            textBox3.Name = "textBox3";
            textBox3.Style = "font-size: 8.25pt";
            textBox3.Text = "UKWWWWWW000008";
            textBox3.Top = 0F;
            textBox3.Width = 1.063F;
            // 
            // textBox1
            // 
            textBox1.DataField = "TreatmentDate";
            textBox1.Height = 0.187F;
            textBox1.Left = 0F;
            textBox1.Name = "textBox1";
            textBox1.Style = "font-size: 8.25pt; text-align: center";
            textBox1.Text = "88/88/8888";
            textBox1.Top = 0F;
            textBox1.Width = 0.625F;
            // 
            // textBox2
            // 
            textBox2.DataField = "Crop";
            textBox2.Height = 0.187F;
            textBox2.Left = 2.062F;
            textBox2.Name = "textBox2";
            textBox2.Style = "font-size: 8.25pt; text-align: left";
            textBox2.Text = "8,000";
            textBox2.Top = 0F;
            textBox2.Width = 1.188F;
            // 
            // line6
            // 
            line6.AnchorBottom = true;
            line6.Height = 0.25F;
            line6.Left = 3.249999F;
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 0F;
            line6.Width = 9.536743E-07F;
            line6.X1 = 3.25F;
            line6.X2 = 3.249999F;
            line6.Y1 = 0.25F;
            line6.Y2 = 0F;
            // 
            // line7
            // 
            line7.AnchorBottom = true;
            line7.Height = 0.25F;
            line7.Left = 0.624999F;
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0F;
            line7.Width = 1.013279E-06F;
            line7.X1 = 0.625F;
            line7.X2 = 0.624999F;
            line7.Y1 = 0.25F;
            line7.Y2 = 0F;
            // 
            // line8
            // 
            line8.AnchorBottom = true;
            line8.Height = 0.25F;
            line8.Left = 7F;
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0F;
            line8.Width = 0F;
            line8.X1 = 7F;
            line8.X2 = 7F;
            line8.Y1 = 0.25F;
            line8.Y2 = 0F;
            // 
            // line11
            // 
            line11.AnchorBottom = true;
            line11.Height = 0.25F;
            line11.Left = 5.937F;
            line11.LineWeight = 1F;
            line11.Name = "line11";
            line11.Top = 0F;
            line11.Width = 0F;
            line11.X1 = 5.937F;
            line11.X2 = 5.937F;
            line11.Y1 = 0.25F;
            line11.Y2 = 0F;
            // 
            // line16
            // 
            line16.AnchorBottom = true;
            line16.Height = 0.25F;
            line16.Left = 8.187F;
            line16.LineWeight = 1F;
            line16.Name = "line16";
            line16.Top = 0F;
            line16.Width = 0F;
            line16.X1 = 8.187F;
            line16.X2 = 8.187F;
            line16.Y1 = 0.25F;
            line16.Y2 = 0F;
            // 
            // line25
            // 
            line25.AnchorBottom = true;
            line25.Height = 0.25F;
            line25.Left = 9.375F;
            line25.LineWeight = 1F;
            line25.Name = "line25";
            line25.Top = 0F;
            line25.Width = 0F;
            line25.X1 = 9.375F;
            line25.X2 = 9.375F;
            line25.Y1 = 0.25F;
            line25.Y2 = 0F;
            // 
            // line26
            // 
            line26.AnchorBottom = true;
            line26.Height = 0F;
            line26.Left = 0F;
            line26.LineWeight = 1F;
            line26.Name = "line26";
            line26.Top = 0.25F;
            line26.Width = 11.063F;
            line26.X1 = 0F;
            line26.X2 = 11.063F;
            line26.Y1 = 0.25F;
            line26.Y2 = 0.25F;
            // 
            // line28
            // 
            line28.AnchorBottom = true;
            line28.Height = 0.25F;
            line28.Left = 11.063F;
            line28.LineWeight = 1F;
            line28.Name = "line28";
            line28.Top = 0F;
            line28.Width = 0F;
            line28.X1 = 11.063F;
            line28.X2 = 11.063F;
            line28.Y1 = 0.25F;
            line28.Y2 = 0F;
            // 
            // line27
            // 
            line27.AnchorBottom = true;
            line27.Height = 0.25F;
            line27.Left = 0F;
            line27.LineWeight = 1F;
            line27.Name = "line27";
            line27.Top = 0F;
            line27.Width = 0F;
            line27.X1 = 0F;
            line27.X2 = 0F;
            line27.Y1 = 0.25F;
            line27.Y2 = 0F;
            // 
            // line30
            // 
            line30.AnchorBottom = true;
            line30.Height = 0.25F;
            line30.Left = 1.999999F;
            line30.LineWeight = 1F;
            line30.Name = "line30";
            line30.Top = 0F;
            line30.Width = 9.536743E-07F;
            line30.X1 = 2F;
            line30.X2 = 1.999999F;
            line30.Y1 = 0.25F;
            line30.Y2 = 0F;
            // 
            // line22
            // 
            line22.AnchorBottom = true;
            line22.Height = 0.25F;
            line22.Left = 10.375F;
            line22.LineWeight = 1F;
            line22.Name = "line22";
            line22.Top = 0F;
            line22.Width = 0F;
            line22.X1 = 10.375F;
            line22.X2 = 10.375F;
            line22.Y1 = 0.25F;
            line22.Y2 = 0F;
            // 
            // line3
            // 
            line3.AnchorBottom = true;
            line3.Height = 0.25F;
            line3.Left = 4.375F;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0F;
            line3.Width = 0F;
            line3.X1 = 4.375F;
            line3.X2 = 4.375F;
            line3.Y1 = 0.25F;
            line3.Y2 = 0F;
            // 
            // pageFooter
            // 
            pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                lblPageNumbers, lblFooter, txtBusinessDetails, label13, label11, line5, label12, label17});
            pageFooter.Height = 1.16675F;
            pageFooter.Name = "pageFooter";
            // 
            // lblPageNumbers
            // 
            lblPageNumbers.CanGrow = false;
            lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            lblPageNumbers.Height = 0.187F;
            lblPageNumbers.Left = 9.937F;
            lblPageNumbers.Name = "lblPageNumbers";
            lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            lblPageNumbers.Top = 0.9349999F;
            lblPageNumbers.Width = 1.062F;
            // 
            // lblFooter
            // 
            lblFooter.FormatString = null;
            lblFooter.Height = 0.187F;
            lblFooter.Left = 0F;
            lblFooter.Name = "lblFooter";
            lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            lblFooter.Top = 0.9349999F;
            lblFooter.Width = 9.875F;
            // 
            // txtBusinessDetails
            // 
            txtBusinessDetails.Height = 0.188F;
            txtBusinessDetails.Left = 0F;
            txtBusinessDetails.Name = "txtBusinessDetails";
            txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: center; ddo-char-set: 0";
            txtBusinessDetails.Text = "textBox17";
            txtBusinessDetails.Top = 0.747F;
            txtBusinessDetails.Width = 11F;
            // 
            // label13
            // 
            label13.Height = 0.187F;
            label13.HyperLink = null;
            label13.Left = 3.813F;
            label13.Name = "label13";
            label13.Style = "font-size: 9pt; font-weight: normal; text-align: left; text-decoration: none; ddo-char-set: 1";
            label13.Text = "Notes - This font – EU Regulation/OF&G Standards";
            label13.Top = 0.1219999F;
            label13.Width = 2.563F;
            // 
            // label11
            // 
            label11.Height = 0.5000001F;
            label11.HyperLink = null;
            label11.Left = 0.06299999F;
            label11.Name = "label11";
            label11.Style = "font-size: 9pt; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label11.Text = "Certification Manual - Appendix 1\r\n01/04/2013\r\nRecord Sheet 7";
            label11.Top = 0.1219999F;
            label11.Width = 2.563F;
            // 
            // line5
            // 
            line5.Height = 0F;
            line5.Left = 0F;
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 0.1219999F;
            line5.Width = 11.063F;
            line5.X1 = 0F;
            line5.X2 = 11.063F;
            line5.Y1 = 0.1219999F;
            line5.Y2 = 0.1219999F;
            // 
            // label12
            // 
            label12.Height = 0.187F;
            label12.HyperLink = null;
            label12.Left = 3.813F;
            label12.Name = "label12";
            label12.Style = "font-size: 9pt; font-style: italic; font-weight: normal; text-align: left; text-decoration: none; ddo-char-set: 0";
            label12.Text = "This font – OF&G Guidance Notes";
            label12.Top = 0.29F;
            label12.Width = 2.563F;
            // 
            // label17
            // 
            label17.Height = 0.187F;
            label17.HyperLink = null;
            label17.Left = 3.813F;
            label17.Name = "label17";
            label17.Style = "font-size: 9pt; font-style: italic; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label17.Text = "This font - 'Partnership' Programme";
            label17.Top = 0.5F;
            label17.Width = 2.563F;
            // 
            // reportHeader1
            // 
            reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                label8, txtRegistrationNumber, label26, label1, label2, label3, label19, label23,
                line17, line18, line23, line34, line35, line36, line37, line38, line10});
            reportHeader1.Height = 1.121527F;
            reportHeader1.Name = "reportHeader1";
            // 
            // label26
            // 
            label26.Height = 0.375F;
            label26.HyperLink = null;
            label26.Left = 6.875F;
            label26.Name = "label26";
            label26.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label26.Text = "Advisor:";
            label26.Top = 0.687F;
            label26.Width = 1.312F;
            // 
            // label1
            // 
            label1.Height = 0.375F;
            label1.HyperLink = null;
            label1.Left = 4.375F;
            label1.Name = "label1";
            label1.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label1.Text = "Registration No:";
            label1.Top = 0.687F;
            label1.Width = 1.312F;
            // 
            // label2
            // 
            label2.Height = 0.375F;
            label2.HyperLink = null;
            label2.Left = 2.5F;
            label2.Name = "label2";
            label2.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label2.Text = "Holding No:";
            label2.Top = 0.687F;
            label2.Width = 1.312F;
            // 
            // label3
            // 
            label3.Height = 0.375F;
            label3.HyperLink = null;
            label3.Left = 0.06200001F;
            label3.Name = "label3";
            label3.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label3.Text = "Producer:";
            label3.Top = 0.687F;
            label3.Width = 1.312F;
            // 
            // label19
            // 
            label19.Height = 0.2500001F;
            label19.HyperLink = null;
            label19.Left = 0F;
            label19.Name = "label19";
            label19.Style = "font-size: 14.25pt; font-weight: bold; text-align: center; text-decoration: none; ddo-char-set: 0";
            label19.Text = "OF&G ORGANIC STANDARDS AND CERTIFICATION MANUAL";
            label19.Top = 0F;
            label19.Width = 11.062F;
            // 
            // label23
            // 
            label23.Height = 0.2500001F;
            label23.HyperLink = null;
            label23.Left = 0F;
            label23.Name = "label23";
            label23.Style = "font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label23.Text = "Record Sheet 7 - Record of Pesticide Applications";
            label23.Top = 0.25F;
            label23.Width = 11.062F;
            // 
            // line17
            // 
            line17.Height = 0F;
            line17.Left = 0F;
            line17.LineColor = Color.FromArgb(50, 50, 50);
            line17.LineWeight = 3F;
            line17.Name = "line17";
            line17.Top = 0.562F;
            line17.Width = 10.999F;
            line17.X1 = 0F;
            line17.X2 = 10.999F;
            line17.Y1 = 0.562F;
            line17.Y2 = 0.562F;
            // 
            // line18
            // 
            line18.Height = 1.192093E-07F;
            line18.Left = 0F;
            line18.LineWeight = 1F;
            line18.Name = "line18";
            line18.Top = 0.687F;
            line18.Width = 11.062F;
            line18.X1 = 0F;
            line18.X2 = 11.062F;
            line18.Y1 = 0.687F;
            line18.Y2 = 0.6870001F;
            // 
            // line23
            // 
            line23.Height = 0F;
            line23.Left = 0F;
            line23.LineWeight = 1F;
            line23.Name = "line23";
            line23.Top = 1.062F;
            line23.Width = 11.062F;
            line23.X1 = 0F;
            line23.X2 = 11.062F;
            line23.Y1 = 1.062F;
            line23.Y2 = 1.062F;
            // 
            // line34
            // 
            line34.Height = 0.3750001F;
            line34.Left = 11.062F;
            line34.LineWeight = 1F;
            line34.Name = "line34";
            line34.Top = 0.687F;
            line34.Width = 0F;
            line34.X1 = 11.062F;
            line34.X2 = 11.062F;
            line34.Y1 = 1.062F;
            line34.Y2 = 0.687F;
            // 
            // line35
            // 
            line35.Height = 0.3750001F;
            line35.Left = 2.438F;
            line35.LineWeight = 1F;
            line35.Name = "line35";
            line35.Top = 0.687F;
            line35.Width = 0F;
            line35.X1 = 2.438F;
            line35.X2 = 2.438F;
            line35.Y1 = 1.062F;
            line35.Y2 = 0.687F;
            // 
            // line36
            // 
            line36.Height = 0.3750001F;
            line36.Left = 4.313F;
            line36.LineWeight = 1F;
            line36.Name = "line36";
            line36.Top = 0.687F;
            line36.Width = 0F;
            line36.X1 = 4.313F;
            line36.X2 = 4.313F;
            line36.Y1 = 1.062F;
            line36.Y2 = 0.687F;
            // 
            // line37
            // 
            line37.Height = 0.3750001F;
            line37.Left = 0F;
            line37.LineWeight = 1F;
            line37.Name = "line37";
            line37.Top = 0.687F;
            line37.Width = 0F;
            line37.X1 = 0F;
            line37.X2 = 0F;
            line37.Y1 = 1.062F;
            line37.Y2 = 0.687F;
            // 
            // line38
            // 
            line38.Height = 0.3750001F;
            line38.Left = 6.812F;
            line38.LineWeight = 1F;
            line38.Name = "line38";
            line38.Top = 0.687F;
            line38.Width = 0F;
            line38.X1 = 6.812F;
            line38.X2 = 6.812F;
            line38.Y1 = 1.062F;
            line38.Y2 = 0.687F;
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0F;
            reportFooter1.Name = "reportFooter1";
            // 
            // txtRegistrationNumber
            // 
            txtRegistrationNumber.Height = 0.375F;
            txtRegistrationNumber.Left = 5.5F;
            txtRegistrationNumber.Name = "txtRegistrationNumber";
            txtRegistrationNumber.Style = "font-size: 9.5pt; text-align: left; vertical-align: middle";
            txtRegistrationNumber.Text = "textBox1";
            txtRegistrationNumber.Top = 0.687F;
            txtRegistrationNumber.Width = 1.313F;
            // 
            // label8
            // 
            label8.Height = 0.375F;
            label8.HyperLink = null;
            label8.Left = 9.125F;
            label8.Name = "label8";
            label8.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label8.Text = "BASIS No:";
            label8.Top = 0.687F;
            label8.Width = 1.312F;
            // 
            // line10
            // 
            line10.Height = 0.375F;
            line10.Left = 9.063001F;
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0.687F;
            line10.Width = 0F;
            line10.X1 = 9.063001F;
            line10.X2 = 9.063001F;
            line10.Y1 = 1.062F;
            line10.Y2 = 0.687F;
            // 
            // rptOfg
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0.2F;
            PageSettings.Margins.Left = 0.3F;
            PageSettings.Margins.Right = 0.3F;
            PageSettings.Margins.Top = 0.5F;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 11.09F;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new FetchEventHandler(rptOrg_FetchData);
            ReportStart += new EventHandler(rptOrg_ReportStart);
            DataInitialize += new EventHandler(rptOrg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)label22).EndInit();
            ((System.ComponentModel.ISupportInitialize)label21).EndInit();
            ((System.ComponentModel.ISupportInitialize)label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)label16).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPageNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBusinessDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)label11).EndInit();
            ((System.ComponentModel.ISupportInitialize)label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)label17).EndInit();
            ((System.ComponentModel.ISupportInitialize)label26).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)label23).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRegistrationNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
