/*
 * Builds an A4 record sheet with one row per seed purchased between the date range held on
 * StockReports.SeedPurchase, sorted by purchase date. ReportStart loads the rows into seeds and
 * resets the record cursor. DataInitialize declares six unbound fields. The engine then calls
 * FetchData once per row to copy the seed at record into those fields, which the detail text boxes
 * pick up by DataField name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Products;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using ValraLin.Data;

namespace RalveLia.Stock.Reports.SeedPurchase
{
    public class rptOfg : SectionReport
    {
        /// <summary>
        /// Filled by ReportStart. FetchData reads it by index, so it must be loaded before the
        /// first fetch.
        /// </summary>
        List<Seed> seeds;
        /// <summary>
        /// Index of the next seed FetchData will emit.
        /// </summary>
        int record;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label3;
        private Label label1;
        private Label label2;
        private Line line1;
        private Label label9;
        private Label label6;
        private Label label5;
        private Line line19;
        private Line line24;
        private Line line26;
        private Line line27;
        private Line line28;
        private Line line2;
        private Label label10;
        private Label label8;
        private Label label7;
        private Label label4;
        private Line line3;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line8;
        private Line line4;
        private Line line9;
        private Label label11;
        private Line line10;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox1;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label13;
        private Label label12;
        private Line line18;
        private Label label14;
        private Label label15;
        private TextBox txtBusinessDetails;
        private ReportInfo lblFooter;
        private ReportInfo lblPageNumbers;
        private TextBox txtRegistrationNumber;

        public rptOfg()
        {
            InitializeComponent();
        }

        private void rptOfg_ReportStart(object sender, EventArgs e)
        {
            var business = Globals.BusinessDetails;
            seeds = SeedFactory.LoadPurchasedBetween(StockReports.SeedPurchase.DateFrom,StockReports.SeedPurchase.DateTo)
                                .OrderBy(item => item.PurchaseDate).ToList ();

            txtBusinessDetails.Text = business.ReportFooter();
            // The registration box is blank unless the business uses the OrganicFarmersAndGrowers
            // scheme.
            txtRegistrationNumber.Text = (business.OrganicScheme == OrganicSchemes.OrganicFarmersAndGrowers
                                            ? business.OrganicSchemeRef
                                            : string.Empty);
			lblFooter.FormatString = Software.ReportFooter;
			Document.Printer.PrinterName = string.Empty;
			// Rewinds the cursor so running the report again starts at the first seed.
			record = 0;
        }
        private void rptOfg_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of textBox1 to textBox6, or those boxes
            // stay empty.
            Fields.Add("Crop");
            Fields.Add("Variety");
            Fields.Add("Qty");
            Fields.Add("QtyUnit");
            Fields.Add("Organic");
            Fields.Add("Supplier");          
        }
        private void rptOfg_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Sets EOF and tests it in one step. With 3 seeds, calls with record 0 to 2 emit rows,
            // and the fourth call sees 3 >= 3 and ends. An empty list ends on the first call,
            // leaving no detail rows.
            if (eArgs.EOF = (record >= seeds.Count)) { return; }
            var item = seeds[record];

            Fields["Crop"].Value = item.ProductName;
            Fields["Variety"].Value = item.Variety;
            // Pre-formatted as text, so 1234.5 prints as 1,234.50 with the current culture's
            // separators.
            Fields["Qty"].Value = item.PurchaseQty.ToString("#,##0.00");
            Fields["QtyUnit"].Value = Units.ToString(item.PurchaseUnit);
            Fields["Organic"].Value = (item.Organic ? "O" : "N/O");
            Fields["Supplier"].Value = Globals.Contacts.FindAddress(item.Supplier);
                   
            // Advances only after a row is filled, so each seed is emitted exactly once.
            record += 1;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header and detail lines share column edges at 0, 1.375, 2.75, 3.75, 4.687 and 7.25
        /// inches, so the grid lines align. The detail lines are anchored to the bottom so they
        /// stretch with the row.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeader = new PageHeader();
            label11 = new Label();
            label10 = new Label();
            label8 = new Label();
            label7 = new Label();
            label4 = new Label();
            line3 = new Line();
            line5 = new Line();
            line6 = new Line();
            line7 = new Line();
            line8 = new Line();
            line4 = new Line();
            line9 = new Line();
            line10 = new Line();
            detail = new Detail();
            textBox5 = new TextBox();
            textBox6 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            textBox1 = new TextBox();
            line11 = new Line();
            line12 = new Line();
            line13 = new Line();
            line14 = new Line();
            line15 = new Line();
            line16 = new Line();
            line17 = new Line();
            pageFooter = new PageFooter();
            label13 = new Label();
            label12 = new Label();
            line18 = new Line();
            label14 = new Label();
            label15 = new Label();
            txtBusinessDetails = new TextBox();
            lblFooter = new ReportInfo();
            lblPageNumbers = new ReportInfo();
            reportHeader1 = new ReportHeader();
            label3 = new Label();
            label1 = new Label();
            label2 = new Label();
            line1 = new Line();
            label9 = new Label();
            label6 = new Label();
            label5 = new Label();
            line19 = new Line();
            line24 = new Line();
            line26 = new Line();
            line27 = new Line();
            line28 = new Line();
            line2 = new Line();
            reportFooter1 = new ReportFooter();
            txtRegistrationNumber = new TextBox();
            ((ISupportInitialize)label11).BeginInit();
            ((ISupportInitialize)label10).BeginInit();
            ((ISupportInitialize)label8).BeginInit();
            ((ISupportInitialize)label7).BeginInit();
            ((ISupportInitialize)label4).BeginInit();
            ((ISupportInitialize)textBox5).BeginInit();
            ((ISupportInitialize)textBox6).BeginInit();
            ((ISupportInitialize)textBox2).BeginInit();
            ((ISupportInitialize)textBox3).BeginInit();
            ((ISupportInitialize)textBox4).BeginInit();
            ((ISupportInitialize)textBox1).BeginInit();
            ((ISupportInitialize)label13).BeginInit();
            ((ISupportInitialize)label12).BeginInit();
            ((ISupportInitialize)label14).BeginInit();
            ((ISupportInitialize)label15).BeginInit();
            ((ISupportInitialize)txtBusinessDetails).BeginInit();
            ((ISupportInitialize)lblFooter).BeginInit();
            ((ISupportInitialize)lblPageNumbers).BeginInit();
            ((ISupportInitialize)label3).BeginInit();
            ((ISupportInitialize)label1).BeginInit();
            ((ISupportInitialize)label2).BeginInit();
            ((ISupportInitialize)label9).BeginInit();
            ((ISupportInitialize)label6).BeginInit();
            ((ISupportInitialize)label5).BeginInit();
            ((ISupportInitialize)txtRegistrationNumber).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.Controls.AddRange(new ARControl[] {
                label11, label10, label8, label7, label4, line3, line5, line6, line7, line8, line4, line9, line10});
            pageHeader.Height = 0.6770833F;
            pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            label11.Height = 0.687F;
            label11.HyperLink = null;
            label11.Left = 3.75F;
            label11.Name = "label11";
            label11.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            label11.Text = "Organic (O)\r\nor Non\r\nOrganic\r\n(N/O)";
            label11.Top = 0F;
            label11.Width = 0.937F;
            // 
            // label10
            // 
            label10.Height = 0.687F;
            label10.HyperLink = null;
            label10.Left = 4.687F;
            label10.Name = "label10";
            label10.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            label10.Text = "Supplier";
            label10.Top = 0F;
            label10.Width = 2.562F;
            // 
            // label8
            // 
            label8.Height = 0.687F;
            label8.HyperLink = null;
            label8.Left = 2.75F;
            label8.Name = "label8";
            label8.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            label8.Text = "Quantity";
            label8.Top = 0F;
            label8.Width = 1F;
            // 
            // label7
            // 
            label7.Height = 0.687F;
            label7.HyperLink = null;
            label7.Left = 1.375F;
            label7.Name = "label7";
            label7.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            label7.Text = "Variety";
            label7.Top = 0F;
            label7.Width = 1.375F;
            // 
            // label4
            // 
            label4.Height = 0.687F;
            label4.HyperLink = null;
            label4.Left = 0F;
            label4.Name = "label4";
            label4.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            label4.Text = "Crop";
            label4.Top = 0F;
            label4.Width = 1.375F;
            // 
            // line3
            // 
            line3.Height = 0F;
            line3.Left = 0F;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0F;
            line3.Width = 7.249F;
            line3.X1 = 0F;
            line3.X2 = 7.249F;
            line3.Y1 = 0F;
            line3.Y2 = 0F;
            // 
            // line5
            // 
            line5.Height = 0.687F;
            line5.Left = 7.25F;
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 2.980232E-08F;
            line5.Width = 0F;
            line5.X1 = 7.25F;
            line5.X2 = 7.25F;
            line5.Y1 = 0.687F;
            line5.Y2 = 2.980232E-08F;
            // 
            // line6
            // 
            line6.Height = 0.687F;
            line6.Left = 1.374999F;
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 2.980232E-08F;
            line6.Width = 9.536743E-07F;
            line6.X1 = 1.375F;
            line6.X2 = 1.374999F;
            line6.Y1 = 0.687F;
            line6.Y2 = 2.980232E-08F;
            // 
            // line7
            // 
            line7.Height = 0.6870002F;
            line7.Left = 2.749999F;
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0F;
            line7.Width = 9.536743E-07F;
            line7.X1 = 2.75F;
            line7.X2 = 2.749999F;
            line7.Y1 = 0.6870002F;
            line7.Y2 = 0F;
            // 
            // line8
            // 
            line8.Height = 0.6870002F;
            line8.Left = 4.687F;
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0F;
            line8.Width = 0F;
            line8.X1 = 4.687F;
            line8.X2 = 4.687F;
            line8.Y1 = 0.6870002F;
            line8.Y2 = 0F;
            // 
            // line4
            // 
            line4.Height = 0F;
            line4.Left = 0F;
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0.687F;
            line4.Width = 7.249F;
            line4.X1 = 0F;
            line4.X2 = 7.249F;
            line4.Y1 = 0.687F;
            line4.Y2 = 0.687F;
            // 
            // line9
            // 
            line9.Height = 0.687F;
            line9.Left = 0F;
            line9.LineWeight = 1F;
            line9.Name = "line9";
            line9.Top = 2.980232E-08F;
            line9.Width = 1.192093E-06F;
            line9.X1 = 1.192093E-06F;
            line9.X2 = 0F;
            line9.Y1 = 0.687F;
            line9.Y2 = 2.980232E-08F;
            // 
            // line10
            // 
            line10.Height = 0.6870002F;
            line10.Left = 3.75F;
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0F;
            line10.Width = 0F;
            line10.X1 = 3.75F;
            line10.X2 = 3.75F;
            line10.Y1 = 0.6870002F;
            line10.Y2 = 0F;
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] {
                textBox5, textBox6, textBox2, textBox3, textBox4, textBox1, line11, line12, line13, line14, line15, line16, line17});
            detail.Height = 0.3020833F;
            detail.Name = "detail";
            // 
            // textBox5
            // 
            textBox5.DataField = "Qty";
            textBox5.Height = 0.282F;
            textBox5.Left = 2.75F;
            textBox5.Name = "textBox5";
            textBox5.Style = "font-size: 9.75pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            textBox5.Text = "888,000";
            textBox5.Top = 0.03F;
            textBox5.Width = 0.5629995F;
            // 
            // textBox6
            // 
            textBox6.DataField = "QtyUnit";
            textBox6.Height = 0.282F;
            textBox6.Left = 3.375F;
            textBox6.Name = "textBox6";
            textBox6.Style = "font-size: 9.75pt; text-align: left; vertical-align: top; ddo-char-set: 1";
            textBox6.Text = "tonne";
            textBox6.Top = 0.03F;
            textBox6.Width = 0.375F;
            // 
            // textBox2
            // 
            textBox2.DataField = "Variety";
            textBox2.Height = 0.282F;
            textBox2.Left = 1.437F;
            textBox2.Name = "textBox2";
            textBox2.Style = "font-size: 9.5pt";
            textBox2.Text = "textBox1";
            textBox2.Top = 0.03F;
            textBox2.Width = 1.313F;
            // 
            // textBox3
            // 
            textBox3.DataField = "Organic";
            textBox3.Height = 0.282F;
            textBox3.Left = 3.75F;
            textBox3.Name = "textBox3";
            textBox3.Style = "font-size: 9.5pt; text-align: center";
            textBox3.Text = "textBox1";
            textBox3.Top = 0.03F;
            textBox3.Width = 0.9370003F;
            // 
            // textBox4
            // 
            textBox4.DataField = "Supplier";
            textBox4.Height = 0.282F;
            textBox4.Left = 4.75F;
            textBox4.Name = "textBox4";
            textBox4.Style = "font-size: 9.5pt";
            textBox4.Text = "textBox1";
            textBox4.Top = 0.03F;
            textBox4.Width = 2.5F;
            // 
            // textBox1
            // 
            textBox1.DataField = "Crop";
            textBox1.Height = 0.282F;
            textBox1.Left = 0.062F;
            textBox1.Name = "textBox1";
            textBox1.Style = "font-size: 9.5pt";
            textBox1.Text = "textBox1";
            textBox1.Top = 0.03F;
            textBox1.Width = 1.313F;
            // 
            // line11
            // 
            line11.AnchorBottom = true;
            line11.Height = 0.312F;
            line11.Left = 1.375F;
            line11.LineWeight = 1F;
            line11.Name = "line11";
            line11.Top = 0F;
            line11.Width = 0F;
            line11.X1 = 1.375F;
            line11.X2 = 1.375F;
            line11.Y1 = 0.312F;
            line11.Y2 = 0F;
            // 
            // line12
            // 
            line12.AnchorBottom = true;
            line12.Height = 0.312F;
            line12.Left = 2.75F;
            line12.LineWeight = 1F;
            line12.Name = "line12";
            line12.Top = 0F;
            line12.Width = 0F;
            line12.X1 = 2.75F;
            line12.X2 = 2.75F;
            line12.Y1 = 0.312F;
            line12.Y2 = 0F;
            // 
            // line13
            // 
            line13.AnchorBottom = true;
            line13.Height = 0.312F;
            line13.Left = 4.687F;
            line13.LineWeight = 1F;
            line13.Name = "line13";
            line13.Top = 0F;
            line13.Width = 0F;
            line13.X1 = 4.687F;
            line13.X2 = 4.687F;
            line13.Y1 = 0.312F;
            line13.Y2 = 0F;
            // 
            // line14
            // 
            line14.AnchorBottom = true;
            line14.Height = 0.312F;
            line14.Left = 7.25F;
            line14.LineWeight = 1F;
            line14.Name = "line14";
            line14.Top = 0F;
            line14.Width = 0F;
            line14.X1 = 7.25F;
            line14.X2 = 7.25F;
            line14.Y1 = 0.312F;
            line14.Y2 = 0F;
            // 
            // line15
            // 
            line15.AnchorBottom = true;
            line15.Height = 0.312F;
            line15.Left = 0F;
            line15.LineWeight = 1F;
            line15.Name = "line15";
            line15.Top = 0F;
            line15.Width = 0F;
            line15.X1 = 0F;
            line15.X2 = 0F;
            line15.Y1 = 0.312F;
            line15.Y2 = 0F;
            // 
            // line16
            // 
            line16.AnchorBottom = true;
            line16.Height = 0F;
            line16.Left = 0F;
            line16.LineWeight = 1F;
            line16.Name = "line16";
            line16.Top = 0.312F;
            line16.Width = 7.249F;
            line16.X1 = 0F;
            line16.X2 = 7.249F;
            line16.Y1 = 0.312F;
            line16.Y2 = 0.312F;
            // 
            // line17
            // 
            line17.AnchorBottom = true;
            line17.Height = 0.312F;
            line17.Left = 3.75F;
            line17.LineWeight = 1F;
            line17.Name = "line17";
            line17.Top = 0F;
            line17.Width = 0F;
            line17.X1 = 3.75F;
            line17.X2 = 3.75F;
            line17.Y1 = 0.312F;
            line17.Y2 = 0F;
            // 
            // pageFooter
            // 
            pageFooter.Controls.AddRange(new ARControl[] {
                label13, label12, line18, label14, label15, txtBusinessDetails, lblFooter, lblPageNumbers});
            pageFooter.Height = 1.104166F;
            pageFooter.Name = "pageFooter";
            // 
            // label13
            // 
            label13.Height = 0.187F;
            label13.HyperLink = null;
            label13.Left = 2.5F;
            label13.Name = "label13";
            label13.Style = "font-size: 9pt; font-weight: normal; text-align: left; text-decoration: none; ddo-char-set: 1";
            label13.Text = "Notes - This font – EU Regulation/OF&G Standards";
            label13.Top = 0.062F;
            label13.Width = 2.563F;
            // 
            // label12
            // 
            label12.Height = 0.5000001F;
            label12.HyperLink = null;
            label12.Left = 0.25F;
            label12.Name = "label12";
            label12.Style = "font-size: 9pt; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label12.Text = "Certification Manual - Appendix 1\r\n01/04/2013\r\nRecord Sheet 3";
            label12.Top = 0.062F;
            label12.Width = 2.187F;
            // 
            // line18
            // 
            line18.Height = 0F;
            line18.Left = 0.062F;
            line18.LineWeight = 2F;
            line18.Name = "line18";
            line18.Top = 0.062F;
            line18.Width = 7.127F;
            line18.X1 = 0.062F;
            line18.X2 = 7.189F;
            line18.Y1 = 0.062F;
            line18.Y2 = 0.062F;
            // 
            // label14
            // 
            label14.Height = 0.187F;
            label14.HyperLink = null;
            label14.Left = 2.5F;
            label14.Name = "label14";
            label14.Style = "font-size: 9pt; font-style: italic; font-weight: normal; text-align: left; text-decoration: none; ddo-char-set: 0";
            label14.Text = "This font – OF&G Guidance Notes";
            label14.Top = 0.23F;
            label14.Width = 2.563F;
            // 
            // label15
            // 
            label15.Height = 0.187F;
            label15.HyperLink = null;
            label15.Left = 2.5F;
            label15.Name = "label15";
            label15.Style = "font-size: 9pt; font-style: italic; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label15.Text = "This font - 'Partnership' Programme";
            label15.Top = 0.397F;
            label15.Width = 2.563F;
            // 
            // txtBusinessDetails
            // 
            txtBusinessDetails.Height = 0.188F;
            txtBusinessDetails.Left = 0F;
            txtBusinessDetails.Name = "txtBusinessDetails";
            txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            txtBusinessDetails.Text = "textBox17";
            txtBusinessDetails.Top = 0.687F;
            txtBusinessDetails.Width = 7.25F;
            // 
            // lblFooter
            // 
            lblFooter.FormatString = null;
            lblFooter.Height = 0.187F;
            lblFooter.Left = 0F;
            lblFooter.Name = "lblFooter";
            lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            lblFooter.Top = 0.875F;
            lblFooter.Width = 6.125F;
            // 
            // lblPageNumbers
            // 
            lblPageNumbers.CanGrow = false;
            lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            lblPageNumbers.Height = 0.187F;
            lblPageNumbers.Left = 6.186999F;
            lblPageNumbers.Name = "lblPageNumbers";
            lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            lblPageNumbers.Top = 0.875F;
            lblPageNumbers.Width = 1.062F;
            // 
            // reportHeader1
            // 
            reportHeader1.Controls.AddRange(new ARControl[] {
                txtRegistrationNumber, label3, label1, label2, line1, label9, label6, label5, line19, line24, line26, line27, line28, line2});
            reportHeader1.Height = 1.687F;
            reportHeader1.Name = "reportHeader1";
            // 
            // label3
            // 
            label3.Height = 0.1879999F;
            label3.HyperLink = null;
            label3.Left = 0.125F;
            label3.Name = "label3";
            label3.Style = "font-size: 10pt";
            label3.Text = "Brought in and produced on the holding.";
            label3.Top = 0.9670001F;
            label3.Width = 2.688F;
            // 
            // label1
            // 
            label1.Height = 0.2500001F;
            label1.HyperLink = null;
            label1.Left = 0.062F;
            label1.Name = "label1";
            label1.Style = "font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label1.Text = " OF&G ORGANIC STANDARDS AND CERTIFICATION MANUAL";
            label1.Top = 0F;
            label1.Width = 7.125F;
            // 
            // label2
            // 
            label2.Height = 0.5000001F;
            label2.HyperLink = null;
            label2.Left = 0.062F;
            label2.Name = "label2";
            label2.Style = "font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; ddo-char-set: 0";
            label2.Text = "Record Sheet 3 - Record of Seeds, Transplants and Propagating Materials Brought In";
            label2.Top = 0.25F;
            label2.Width = 6.938001F;
            // 
            // line1
            // 
            line1.Height = 0F;
            line1.Left = 0.06200024F;
            line1.LineColor = Color.FromArgb(50, 50, 50);
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0.875F;
            line1.Width = 7.126F;
            line1.X1 = 0.06200024F;
            line1.X2 = 7.188F;
            line1.Y1 = 0.875F;
            line1.Y2 = 0.875F;
            // 
            // label9
            // 
            label9.Height = 0.375F;
            label9.HyperLink = null;
            label9.Left = 4.562F;
            label9.Name = "label9";
            label9.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label9.Text = "Registration No:";
            label9.Top = 1.187F;
            label9.Width = 1.125F;
            // 
            // label6
            // 
            label6.Height = 0.375F;
            label6.HyperLink = null;
            label6.Left = 2.5F;
            label6.Name = "label6";
            label6.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label6.Text = "Holding No:";
            label6.Top = 1.187F;
            label6.Width = 0.875F;
            // 
            // label5
            // 
            label5.Height = 0.375F;
            label5.HyperLink = null;
            label5.Left = 0.1250009F;
            label5.Name = "label5";
            label5.Style = "font-size: 9.75pt; font-style: normal; font-weight: bold; text-align: left; vertical-align: middle; ddo-char-set: 0";
            label5.Text = "Producer:";
            label5.Top = 1.187F;
            label5.Width = 0.6869994F;
            // 
            // line19
            // 
            line19.Height = 0F;
            line19.Left = 2.384186E-07F;
            line19.LineWeight = 1F;
            line19.Name = "line19";
            line19.Top = 1.187F;
            line19.Width = 7.249F;
            line19.X1 = 2.384186E-07F;
            line19.X2 = 7.249F;
            line19.Y1 = 1.187F;
            line19.Y2 = 1.187F;
            // 
            // line24
            // 
            line24.Height = 0F;
            line24.Left = 2.384186E-07F;
            line24.LineWeight = 1F;
            line24.Name = "line24";
            line24.Top = 1.562F;
            line24.Width = 7.25F;
            line24.X1 = 2.384186E-07F;
            line24.X2 = 7.25F;
            line24.Y1 = 1.562F;
            line24.Y2 = 1.562F;
            // 
            // line26
            // 
            line26.Height = 0.375F;
            line26.Left = 7.25F;
            line26.LineWeight = 1F;
            line26.Name = "line26";
            line26.Top = 1.187F;
            line26.Width = 0F;
            line26.X1 = 7.25F;
            line26.X2 = 7.25F;
            line26.Y1 = 1.562F;
            line26.Y2 = 1.187F;
            // 
            // line27
            // 
            line27.Height = 0.375F;
            line27.Left = 2.437F;
            line27.LineWeight = 1F;
            line27.Name = "line27";
            line27.Top = 1.187F;
            line27.Width = 0F;
            line27.X1 = 2.437F;
            line27.X2 = 2.437F;
            line27.Y1 = 1.562F;
            line27.Y2 = 1.187F;
            // 
            // line28
            // 
            line28.Height = 0.375F;
            line28.Left = 4.5F;
            line28.LineWeight = 1F;
            line28.Name = "line28";
            line28.Top = 1.187F;
            line28.Width = 0F;
            line28.X1 = 4.5F;
            line28.X2 = 4.5F;
            line28.Y1 = 1.562F;
            line28.Y2 = 1.187F;
            // 
            // line2
            // 
            line2.Height = 0.375F;
            line2.Left = 0F;
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 1.187F;
            line2.Width = 0F;
            line2.X1 = 0F;
            line2.X2 = 0F;
            line2.Y1 = 1.562F;
            line2.Y2 = 1.187F;
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0F;
            reportFooter1.Name = "reportFooter1";
            // 
            // txtRegistrationNumber
            // 
            txtRegistrationNumber.Height = 0.375F;
            txtRegistrationNumber.Left = 5.687F;
            txtRegistrationNumber.Name = "txtRegistrationNumber";
            txtRegistrationNumber.Style = "font-size: 9.5pt; text-align: left; vertical-align: middle";
            txtRegistrationNumber.Text = "textBox1";
            txtRegistrationNumber.Top = 1.188F;
            txtRegistrationNumber.Width = 1.563F;
            // 
            // rptOfg
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0.2F;
            PageSettings.Margins.Left = 0.5F;
            PageSettings.Margins.Right = 0.5F;
            PageSettings.Margins.Top = 0.5F;
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 7.27F;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new FetchEventHandler(rptOfg_FetchData);
            ReportStart += new EventHandler(rptOfg_ReportStart);
            DataInitialize += new EventHandler(rptOfg_DataInitialize);
            ((ISupportInitialize)label11).EndInit();
            ((ISupportInitialize)label10).EndInit();
            ((ISupportInitialize)label8).EndInit();
            ((ISupportInitialize)label7).EndInit();
            ((ISupportInitialize)label4).EndInit();
            ((ISupportInitialize)textBox5).EndInit();
            ((ISupportInitialize)textBox6).EndInit();
            ((ISupportInitialize)textBox2).EndInit();
            ((ISupportInitialize)textBox3).EndInit();
            ((ISupportInitialize)textBox4).EndInit();
            ((ISupportInitialize)textBox1).EndInit();
            ((ISupportInitialize)label13).EndInit();
            ((ISupportInitialize)label12).EndInit();
            ((ISupportInitialize)label14).EndInit();
            ((ISupportInitialize)label15).EndInit();
            ((ISupportInitialize)txtBusinessDetails).EndInit();
            ((ISupportInitialize)lblFooter).EndInit();
            ((ISupportInitialize)lblPageNumbers).EndInit();
            ((ISupportInitialize)label3).EndInit();
            ((ISupportInitialize)label1).EndInit();
            ((ISupportInitialize)label2).EndInit();
            ((ISupportInitialize)label9).EndInit();
            ((ISupportInitialize)label6).EndInit();
            ((ISupportInitialize)label5).EndInit();
            ((ISupportInitialize)txtRegistrationNumber).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
