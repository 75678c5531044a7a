/*
 * Builds a credit note for one invoice as an ActiveReports section report with unbound data. The
 * constructor stores the invoice. ReportStart sets the culture and logo and turns the invoice into
 * a list of rows. DataInitialize declares the field names, and the engine then calls FetchData
 * again and again, copying one row into those fields each time until the list runs out. The
 * designer layout binds text boxes to those fields, prints the invoice block and column headings
 * per InvoiceId group, and subtotals net, VAT and total in the group footer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using sw = GrapeCity.ActiveReports;
using sri = GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Common.Reports.Invoicing
{
    /// <summary>
    /// Credit note report.
    /// </summary>
    public partial class rptCreditNote: sw.SectionReport
    {
        #region Members

        /// <summary>
        /// Set once in the constructor and read by ReportStart and FetchData. Every row's header
        /// fields come from it.
        /// </summary>
        private readonly Data.FarmServices.FmInvoice invoice;

        /// <summary>
        /// Rebuilt on each ReportStart from the invoice.
        /// </summary>
        private List<InvoiceLine> lines;

        /// <summary>
        /// Index of the next line FetchData returns.
        /// </summary>
        private int record;

        private sri.Line line1;

        private sri.PageHeader pageHeader;
        private sri.Label label1;
        private sri.Label label2;
        private sri.Label label3;
        private sri.Line line2;
        private sri.Line line3;
        private sri.Line line4;
        private sri.Line line5;
        private sri.Line line6;
        private sri.Line line7;
        /// <summary>
        /// Detail row: textBox1, textBox2, textBox6, textBox4 and textBox5 are bound to
        /// Description, Amount, VatRate, VAT and Total. KeepTogether keeps a row from splitting
        /// across pages.
        /// </summary>
        private sri.Detail detail;
        private sri.TextBox textBox1;
        private sri.Line line12;
        private sri.Line line23;
        private sri.Line line30;
        private sri.TextBox textBox2;
        private sri.TextBox textBox3;
        private sri.TextBox textBox4;
        private sri.TextBox textBox5;
        private sri.TextBox textBox6;
        private sri.PageFooter pageFooter;
        /// <summary>
        /// Group-footer box that subtotals the Total field over groupHeader1. txtVat and textBox3
        /// do the same for VAT and Amount.
        /// </summary>
        private sri.TextBox txtTotal;
        /// <summary>
        /// Breaks on InvoiceId and holds the invoice details block. Its footer, groupFooter1,
        /// forces a new page after each group.
        /// </summary>
        private sri.GroupHeader groupHeader1;
        private sri.GroupFooter groupFooter1;
        private sri.Label label17;
        private sri.Line line14;
        private sri.Line line20;
        private sri.Line line21;
        private sri.Line line22;
        private sri.Label label19;
        private sri.Label label22;
        private sri.Line line24;
        private sri.Line line25;
        private sri.TextBox txtInvoiceNumber;
        private sri.TextBox txtInvoiceDate;
        private sri.TextBox txtIssuedTo;
        private sri.Label label4;
/// <summary>
/// Image is assigned in ReportStart, not in the layout.
/// </summary>
private sri.Picture picLogo;
private sri.Label label18;
private sri.Line line26;
private sri.Line line27;
private sri.Label label20;
/// <summary>
/// Second group on InvoiceId that carries the column headings, printed below groupHeader1. Its
/// footer has zero height.
/// </summary>
private sri.GroupHeader groupHeader2;
private sri.GroupFooter groupFooter2;
private sri.Line line29;
private sri.Line line31;
private sri.Line line32;
/// <summary>
/// Not bound to any field, so it always shows the text set in the designer.
/// </summary>
private sri.TextBox textBox7;
private sri.Label label11;
private sri.Label label12;
private sri.Line line33;
private sri.Line line34;
private sri.Line line35;
private sri.Line line8;
private sri.Label label16;
private sri.Label label21;
private sri.Label label25;
private sri.Label label26;
private sri.TextBox txtVat;


#endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="invoice">Invoice</param>
        public rptCreditNote(Data.FarmServices.FmInvoice invoice)
        {
            // Creates the controls and wires the ReportStart, DataInitialize and FetchData
            // handlers. Without it, picLogo would be null when ReportStart runs.
            InitializeComponent();
            this.invoice = invoice;
        }

        /// <summary>
        /// Runs before any FetchData call, so lines and record are ready by the time rows are
        /// requested.
        /// </summary>
        private void rptInvoice_ReportStart(object sender, System.EventArgs e)
        {
            // Fixes currency output to pounds whatever the machine's culture is.
            var culture = new CultureInfo("en-GB");
            // Works because a CultureInfo built with new is writable. A read-only cached culture
            // would reject this assignment.
            culture.NumberFormat.CurrencySymbol = "£";
            Culture = culture;

            this.picLogo.Image = Images.Logos.Normal.PhRalveLia483x91Left;

            // A fresh list each run keeps rows from a previous run from being printed twice.
            lines = new List<InvoiceLine>();

            // Invoice type 1 prints one row per charge. Any other type prints a single row for the
            // whole invoice. A type 1 invoice with no charges prints no rows.
            if (this.invoice.InvoiceType != 1)
            {
                lines.Add(new InvoiceLine(this.invoice));
            }
            else
            {
                // Rows follow the order in which Charges enumerates.
                foreach (var charge in this.invoice.Charges)
                    lines.Add(new InvoiceLine(this.invoice, charge));
            }

            this.Document.Printer.PrinterName = string.Empty;
            // Resets the cursor so a rerun of the report starts from the first line.
            record = 0;
        }

        #region Active Reports Designer generated code

        /// <summary>
        /// Runs before the first FetchData, so every field FetchData sets by name already exists.
        /// </summary>
        private void rptInvoice_DataInitialize(object sender, System.EventArgs e)
        {
            // These names must match the DataField values of the bound text boxes and groups.
            this.Fields.Add("InvoiceId");
            this.Fields.Add("InvoiceNumber");
            this.Fields.Add("InvoiceDate");
            this.Fields.Add("InvoiceCustomer");
            this.Fields.Add("Description");
            this.Fields.Add("Amount");
            this.Fields.Add("VatRate");
            this.Fields.Add("VAT");
            this.Fields.Add("Total");
        }

        /// <summary>
        /// Each call supplies one detail row. Header, group and summary controls read the field
        /// values set here.
        /// </summary>
        private void rptInvoice_FetchData(object sender, sw.SectionReport.FetchEventArgs eArgs)
        {
            // Sets EOF once every line has been returned and stops before touching the fields. An
            // empty list ends the report with no detail rows.
            if (eArgs.EOF = (this.record >= this.lines.Count))
                return;

            // Read before record is incremented, so indexes run from 0 to Count - 1.
            var line = this.lines[this.record];

            // Both group headers break on InvoiceId. The footer subtotals therefore restart for
            // each distinct invoice.
            this.Fields["InvoiceId"].Value = line.Invoice.InvoiceId;
            this.Fields["InvoiceNumber"].Value = line.Invoice.InvoiceNumber;
            // Formatted with the thread's current culture, not the report Culture set in
            // ReportStart.
            this.Fields["InvoiceDate"].Value = line.Invoice.InvoiceDate.ToShortDateString();
            // Feeds the Issued To box in the group header.
            this.Fields["InvoiceCustomer"].Value = line.Invoice.Address;

            // A null Charge means a whole-invoice row built by the one-argument InvoiceLine
            // constructor.
            if (line.Charge == null)
            {
                this.Fields["Description"].Value = line.Invoice.Description;
                this.Fields["Amount"].Value = line.Invoice.Amount;
                this.Fields["VAT"].Value = line.Invoice.Vat;
                // Rate is VAT over net as a percentage with one decimal. For example, 40 on 200
                // gives "20.0%".
                this.Fields["VatRate"].Value = ((line.Invoice.Vat/line.Invoice.Amount)*100).ToString("#0.0") + "%";
                // The whole-invoice total is net plus the stored VAT. For example, 200 net with 40
                // VAT gives 240.
                this.Fields["Total"].Value = line.Invoice.Amount + line.Invoice.Vat;
            }
            else
            {
                // Charge VAT is rounded to pence, with halves going away from zero. For example,
                // 0.50 at 5 gives 0.025, which becomes 0.03 rather than 0.02.
                var vat = Math.Round((line.Charge.Amount*line.Charge.VatRate)*0.01m, 2, MidpointRounding.AwayFromZero);
                // Appends the month text from MonthToString for the due date's month, then the due
                // date's year, to the invoice description.
                this.Fields["Description"].Value = $"{line.Invoice.Description} {ValraLin.Data.Dates.DateTool.MonthToString(line.Charge.DueDate.Month)} {line.Charge.DueDate.Year}";
                // Net comes from the charge, so the footer's Amount subtotal is the sum of the
                // charge amounts.
                this.Fields["Amount"].Value = line.Charge.Amount;
                this.Fields["VAT"].Value = vat;
                // Charge rows show the invoice-level ratio, not the charge's own rate. For
                // example, 40 VAT on 200 net shows "20.0%".
                this.Fields["VatRate"].Value = ((line.Invoice.Vat/line.Invoice.Amount)*100).ToString("#0.0") + "%";
                // Built from the rounded VAT, so each row's total is exactly its net plus its
                // shown VAT.
                this.Fields["Total"].Value = line.Charge.Amount + vat;
            }

            // Advances only after a row has been filled.
            record++;
        }

        /// <summary>
        /// Only forwards to the base class. No extra resources are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptCreditNote));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInvoiceDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInvoiceNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtIssuedTo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.picLogo,
            this.label18});
            this.pageHeader.Height = 1.634917F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label3
            // 
            this.label3.Height = 0.375F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.062F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: #8097C8; color: White; font-size: 18pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label3.Text = "CREDIT NOTE";
            this.label3.Top = 0F;
            this.label3.Width = 7.313F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.937F;
            this.picLogo.Left = 0.062F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0.5F;
            this.picLogo.Width = 4.188F;
            // 
            // label18
            // 
            this.label18.Height = 1.124F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.25F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 11pt; text-align: right; ddo-char-set: 1";
            this.label18.Text = "Example Services Ltd\r\n1 Sample Street\r\nSampletown\r\nSampleshire\r\nAB1 2CD\r\nT" +
    "el: 0000 000 000";
            this.label18.Top = 0.438F;
            this.label18.Width = 3.062F;
            // 
            // label22
            // 
            this.label22.Height = 0.3120001F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.125F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label22.Text = "Issued To";
            this.label22.Top = 1.187F;
            this.label22.Width = 0.875F;
            // 
            // label19
            // 
            this.label19.Height = 0.3130003F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.125F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label19.Text = "Invoice Date:";
            this.label19.Top = 0.562F;
            this.label19.Width = 1.187F;
            // 
            // txtInvoiceDate
            // 
            this.txtInvoiceDate.DataField = "InvoiceDate";
            this.txtInvoiceDate.Height = 0.3130002F;
            this.txtInvoiceDate.Left = 1.562F;
            this.txtInvoiceDate.Name = "txtInvoiceDate";
            this.txtInvoiceDate.Style = "font-size: 11pt; vertical-align: middle";
            this.txtInvoiceDate.Text = "textBox1";
            this.txtInvoiceDate.Top = 0.562F;
            this.txtInvoiceDate.Width = 2.125F;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.DataField = "InvoiceNumber";
            this.txtInvoiceNumber.Height = 0.312F;
            this.txtInvoiceNumber.Left = 5.437F;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Style = "font-size: 11pt; vertical-align: middle";
            this.txtInvoiceNumber.Text = "textBox1";
            this.txtInvoiceNumber.Top = 0.563F;
            this.txtInvoiceNumber.Width = 1.813001F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.062F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: #8097C8; color: White; font-size: 10pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label1.Text = "Invoice Details";
            this.label1.Top = 0F;
            this.label1.Width = 7.313001F;
            // 
            // label17
            // 
            this.label17.Height = 0.3120001F;
            this.label17.HyperLink = null;
            this.label17.Left = 3.812F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label17.Text = "Invoice Number:";
            this.label17.Top = 0.562F;
            this.label17.Width = 1.312F;
            // 
            // line20
            // 
            this.line20.Height = 0F;
            this.line20.Left = 0.062F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.875F;
            this.line20.Width = 7.313F;
            this.line20.X1 = 0.062F;
            this.line20.X2 = 7.375F;
            this.line20.Y1 = 0.875F;
            this.line20.Y2 = 0.875F;
            // 
            // line21
            // 
            this.line21.AnchorBottom = true;
            this.line21.Height = 1.5F;
            this.line21.Left = 0.062F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 3.72529E-09F;
            this.line21.X1 = 0.062F;
            this.line21.X2 = 0.062F;
            this.line21.Y1 = 0F;
            this.line21.Y2 = 1.5F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 1.5F;
            this.line22.Left = 7.375F;
            this.line22.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 4.768372E-07F;
            this.line22.X1 = 7.375F;
            this.line22.X2 = 7.375F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 1.5F;
            // 
            // line25
            // 
            this.line25.AnchorBottom = true;
            this.line25.Height = 1.437F;
            this.line25.Left = 1.5F;
            this.line25.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0.06299996F;
            this.line25.Width = 1.192093E-07F;
            this.line25.X1 = 1.5F;
            this.line25.X2 = 1.5F;
            this.line25.Y1 = 0.06299996F;
            this.line25.Y2 = 1.5F;
            // 
            // txtIssuedTo
            // 
            this.txtIssuedTo.DataField = "InvoiceCustomer";
            this.txtIssuedTo.Height = 0.2500002F;
            this.txtIssuedTo.Left = 1.562F;
            this.txtIssuedTo.Name = "txtIssuedTo";
            this.txtIssuedTo.Style = "font-size: 11pt; vertical-align: top";
            this.txtIssuedTo.Text = "textBox1";
            this.txtIssuedTo.Top = 1.25F;
            this.txtIssuedTo.Width = 5.688001F;
            // 
            // label16
            // 
            this.label16.Height = 0.3129998F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.125F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label16.Text = "VAT Number:";
            this.label16.Top = 0.25F;
            this.label16.Width = 1.312F;
            // 
            // label21
            // 
            this.label21.Height = 0.3129998F;
            this.label21.HyperLink = null;
            this.label21.Left = 1.562F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label21.Text = "000000000";
            this.label21.Top = 0.25F;
            this.label21.Width = 1.75F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0.062F;
            this.line14.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.563F;
            this.line14.Width = 7.313F;
            this.line14.X1 = 0.062F;
            this.line14.X2 = 7.375F;
            this.line14.Y1 = 0.563F;
            this.line14.Y2 = 0.563F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0F;
            this.line24.Left = 0.062F;
            this.line24.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 1.187F;
            this.line24.Width = 7.313F;
            this.line24.X1 = 0.062F;
            this.line24.X2 = 7.375F;
            this.line24.Y1 = 1.187F;
            this.line24.Y2 = 1.187F;
            // 
            // line31
            // 
            this.line31.Height = 0.3130001F;
            this.line31.Left = 3.75F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0.562F;
            this.line31.Width = 0F;
            this.line31.X1 = 3.75F;
            this.line31.X2 = 3.75F;
            this.line31.Y1 = 0.562F;
            this.line31.Y2 = 0.8750001F;
            // 
            // line32
            // 
            this.line32.Height = 0.313F;
            this.line32.Left = 5.375F;
            this.line32.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0.562F;
            this.line32.Width = 0F;
            this.line32.X1 = 5.375F;
            this.line32.X2 = 5.375F;
            this.line32.Y1 = 0.562F;
            this.line32.Y2 = 0.875F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox5,
            this.textBox4,
            this.textBox6,
            this.textBox2,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line30,
            this.line12,
            this.line23});
            this.detail.Height = 0.25F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Description";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.125F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 11pt; vertical-align: middle";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 3.937F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Total";
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 6.437F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-size: 11pt; text-align: right; vertical-align: middle";
            this.textBox5.Text = "£20,000.00";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.8750007F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "VAT";
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 5.625F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 11pt; text-align: right; vertical-align: middle";
            this.textBox4.Text = "£2,000.00";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.7500002F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "VatRate";
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 5F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-size: 11pt; text-align: center; vertical-align: middle";
            this.textBox6.Text = "20%";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.6250005F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Amount";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 4.062F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 11pt; text-align: right; vertical-align: middle";
            this.textBox2.Text = "£20,000.00";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.8750005F;
            // 
            // line1
            // 
            this.line1.AnchorBottom = true;
            this.line1.Height = 0F;
            this.line1.Left = 0.062F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.25F;
            this.line1.Width = 7.313F;
            this.line1.X1 = 0.062F;
            this.line1.X2 = 7.375F;
            this.line1.Y1 = 0.25F;
            this.line1.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.AnchorBottom = true;
            this.line2.Height = 0.25F;
            this.line2.Left = 0.062F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 1.117587E-08F;
            this.line2.X1 = 0.062F;
            this.line2.X2 = 0.06200001F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.25F;
            // 
            // line3
            // 
            this.line3.AnchorBottom = true;
            this.line3.Height = 0.25F;
            this.line3.Left = 7.375F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.375F;
            this.line3.X2 = 7.375F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.25F;
            // 
            // line4
            // 
            this.line4.AnchorBottom = true;
            this.line4.Height = 0.25F;
            this.line4.Left = 6.437F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 6.437F;
            this.line4.X2 = 6.437F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.25F;
            // 
            // line30
            // 
            this.line30.AnchorBottom = true;
            this.line30.Height = 0.25F;
            this.line30.Left = 5F;
            this.line30.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 5F;
            this.line30.X2 = 5F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.25F;
            // 
            // line12
            // 
            this.line12.AnchorBottom = true;
            this.line12.Height = 0.25F;
            this.line12.Left = 5.625F;
            this.line12.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 5.625F;
            this.line12.X2 = 5.625F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.25F;
            // 
            // line23
            // 
            this.line23.AnchorBottom = true;
            this.line23.Height = 0.25F;
            this.line23.Left = 4.062F;
            this.line23.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 4.062F;
            this.line23.X2 = 4.062F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0.25F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // label2
            // 
            this.label2.Height = 0.2499999F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.062F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #8097C8; color: White; font-size: 8pt; font-weight: bold; text-" +
    "align: center; vertical-align: middle; ddo-char-set: 1";
            this.label2.Text = "Description";
            this.label2.Top = 0.06200001F;
            this.label2.Width = 4F;
            // 
            // line5
            // 
            this.line5.Height = 0.25F;
            this.line5.Left = 0.062F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0.062F;
            this.line5.X2 = 0.062F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.25F;
            // 
            // line6
            // 
            this.line6.Height = 0.25F;
            this.line6.Left = 7.375F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.375F;
            this.line6.X2 = 7.375F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.25F;
            this.line7.Left = 6.437F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 6.437F;
            this.line7.X2 = 6.437F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.25F;
            // 
            // txtTotal
            // 
            this.txtTotal.DataField = "Total";
            this.txtTotal.Height = 0.25F;
            this.txtTotal.Left = 6.437F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
            this.txtTotal.Style = "font-size: 11pt; font-weight: bold; text-align: right; vertical-align: middle; dd" +
    "o-char-set: 1";
            this.txtTotal.SummaryGroup = "groupHeader1";
            this.txtTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtTotal.Text = "£20,000.00";
            this.txtTotal.Top = 0F;
            this.txtTotal.Width = 0.875F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox7,
            this.label4,
            this.label22,
            this.label19,
            this.txtInvoiceDate,
            this.txtInvoiceNumber,
            this.label1,
            this.label17,
            this.line20,
            this.line21,
            this.line22,
            this.line25,
            this.txtIssuedTo,
            this.label16,
            this.label21,
            this.line14,
            this.line31,
            this.line32,
            this.line24,
            this.line8});
            this.groupHeader1.DataField = "InvoiceId";
            this.groupHeader1.Height = 1.506945F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // line26
            // 
            this.line26.AnchorBottom = true;
            this.line26.Height = 0.249F;
            this.line26.Left = 0.062F;
            this.line26.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.06200001F;
            this.line26.Width = 1.117587E-08F;
            this.line26.X1 = 0.062F;
            this.line26.X2 = 0.06200001F;
            this.line26.Y1 = 0.06200001F;
            this.line26.Y2 = 0.311F;
            // 
            // line27
            // 
            this.line27.AnchorBottom = true;
            this.line27.Height = 0.249F;
            this.line27.Left = 7.375F;
            this.line27.LineColor = System.Drawing.Color.FromArgb(58, 89, 154);
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.06200001F;
            this.line27.Width = 0F;
            this.line27.X1 = 7.375F;
            this.line27.X2 = 7.375F;
            this.line27.Y1 = 0.06200001F;
            this.line27.Y2 = 0.311F;
            // 
            // label26
            // 
            this.label26.Height = 0.2499999F;
            this.label26.HyperLink = null;
            this.label26.Left = 5.625F;
            this.label26.Name = "label26";
            this.label26.Style = "background-color: #8097C8; color: White; font-size: 8pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label26.Text = "VAT";
            this.label26.Top = 0.062F;
            this.label26.Width = 0.8120003F;
            // 
            // label25
            // 
            this.label25.Height = 0.2499999F;
            this.label25.HyperLink = null;
            this.label25.Left = 4.062F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: #8097C8; color: White; font-size: 8pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label25.Text = "Net Amount";
            this.label25.Top = 0.062F;
            this.label25.Width = 0.9380006F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label20,
            this.txtVat,
            this.textBox3,
            this.line5,
            this.line6,
            this.txtTotal,
            this.line29,
            this.line7,
            this.line33,
            this.line34,
            this.line35});
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.062F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: #F7F8FB";
            this.label20.Text = "";
            this.label20.Top = 0F;
            this.label20.Width = 7.313F;
            // 
            // txtVat
            // 
            this.txtVat.DataField = "VAT";
            this.txtVat.Height = 0.25F;
            this.txtVat.Left = 5.625F;
            this.txtVat.Name = "txtVat";
            this.txtVat.OutputFormat = resources.GetString("txtVat.OutputFormat");
            this.txtVat.Style = "font-size: 11pt; font-weight: normal; text-align: right; vertical-align: middle; d" +
    "do-char-set: 1";
            this.txtVat.SummaryGroup = "groupHeader1";
            this.txtVat.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtVat.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtVat.Text = "textBox1";
            this.txtVat.Top = 0F;
            this.txtVat.Width = 0.75F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Amount";
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 4.062F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 11pt; font-weight: normal; text-align: right; vertical-align: middle; d" +
    "do-char-set: 1";
            this.textBox3.SummaryGroup = "groupHeader1";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox3.Text = "textBox1";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.875F;
            // 
            // line29
            // 
            this.line29.Height = 0F;
            this.line29.Left = 0.062F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0.25F;
            this.line29.Width = 7.313F;
            this.line29.X1 = 0.062F;
            this.line29.X2 = 7.375F;
            this.line29.Y1 = 0.25F;
            this.line29.Y2 = 0.25F;
            // 
            // line33
            // 
            this.line33.Height = 0.25F;
            this.line33.Left = 5F;
            this.line33.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0F;
            this.line33.Width = 0F;
            this.line33.X1 = 5F;
            this.line33.X2 = 5F;
            this.line33.Y1 = 0F;
            this.line33.Y2 = 0.25F;
            // 
            // line34
            // 
            this.line34.Height = 0.25F;
            this.line34.Left = 5.625F;
            this.line34.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0F;
            this.line34.Width = 0F;
            this.line34.X1 = 5.625F;
            this.line34.X2 = 5.625F;
            this.line34.Y1 = 0F;
            this.line34.Y2 = 0.25F;
            // 
            // line35
            // 
            this.line35.Height = 0.25F;
            this.line35.Left = 4.062F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 0F;
            this.line35.X1 = 4.062F;
            this.line35.X2 = 4.062F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0.25F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.line26,
            this.line27,
            this.label26,
            this.label25,
            this.label11,
            this.label12});
            this.groupHeader2.DataField = "InvoiceId";
            this.groupHeader2.Height = 0.3119999F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // label11
            // 
            this.label11.Height = 0.2499999F;
            this.label11.HyperLink = null;
            this.label11.Left = 5F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: #8097C8; color: White; font-size: 8pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label11.Text = "VAT Rate";
            this.label11.Top = 0.062F;
            this.label11.Width = 0.6250007F;
            // 
            // label12
            // 
            this.label12.Height = 0.2499999F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.437F;
            this.label12.Name = "label12";
            this.label12.Style = "background-color: #8097C8; color: White; font-size: 8pt; font-weight: bold; text" +
    "-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label12.Text = "Total";
            this.label12.Top = 0.062F;
            this.label12.Width = 0.9380007F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // line8
            // 
            this.line8.AnchorBottom = true;
            this.line8.Height = 0F;
            this.line8.Left = 0.062F;
            this.line8.LineColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 1.5F;
            this.line8.Width = 7.313F;
            this.line8.X1 = 0.062F;
            this.line8.X2 = 7.375F;
            this.line8.Y1 = 1.5F;
            this.line8.Y2 = 1.5F;
            // 
            // label4
            // 
            this.label4.Height = 0.3120002F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.125F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label4.Text = "Reason:";
            this.label4.Top = 0.8750001F;
            this.label4.Width = 0.875F;
            // 
            // textBox7
            // 
            this.textBox7.Height = 0.3130002F;
            this.textBox7.Left = 1.562F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 11pt; vertical-align: middle";
            this.textBox7.Text = "Service no longer required";
            this.textBox7.Top = 0.8750001F;
            this.textBox7.Width = 5.688001F;
            // 
            // rptCreditNote
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.15F;
            this.PageSettings.Margins.Left = 0.4F;
            this.PageSettings.Margins.Right = 0.4F;
            this.PageSettings.Margins.Top = 0.3F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.47F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptInvoice_FetchData);
            this.ReportStart += new System.EventHandler(this.rptInvoice_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptInvoice_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion

        #region Nested Classes

        /// <summary>
        /// Invoice line
        /// </summary>
        private class InvoiceLine
        {
            #region Constructors
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="fmInvoice">Invoice</param>
            public InvoiceLine(Data.FarmServices.FmInvoice fmInvoice)
            {
                // Used for invoices whose type is not 1.
                Invoice = fmInvoice;
                // A null charge marks a whole-invoice row, and FetchData branches on it.
                Charge = null;
            }
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="fmInvoice">Invoice</param>
            /// <param name="fmCharge">Charges</param>
            public InvoiceLine(Data.FarmServices.FmInvoice fmInvoice, Data.FarmServices.FmCharge fmCharge)
            {
                // Used once per charge of a type 1 invoice. Each row shares the same invoice, so
                // all rows fall into one InvoiceId group.
                Invoice = fmInvoice;
                Charge = fmCharge;
            }
            #endregion

            #region Properties
            /// <summary>
            /// Get - Invoice
            /// </summary>
            public Data.FarmServices.FmInvoice Invoice { get; }

            /// <summary>
            /// Get - charge
            /// </summary>
            public Data.FarmServices.FmCharge Charge { get; }

            #endregion
        }

        #endregion

    }
}
