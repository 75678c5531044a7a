/*
 * Builds a landscape audit report of stock products. Each product gets a block with its purchase
 * details, followed by a dated history of every recorded use and a running remaining balance.
 * ReportStart turns the supplied products into one flat list of Line rows, loading each product's
 * usage operations and sorting them by date, or adding a placeholder row when there are none.
 * DataInitialize registers the unbound field names that the layout controls read. FetchData then
 * walks that list with a cursor, writing product fields only when the product changes and
 * subtracting each usage, converted to the purchase unit, from a running total. The nested Line
 * class maps each operation type to the date, type, identity and details shown in a row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Data.Medical;
using RalveLia.Data.Sheep;
using RalveLia.Data.Stock;
using GrapeCity.ActiveReports.Data;
using ValraLin.Data;
using Settings = RalveLia.Data.Settings;
using Images = RalveLia.Common.Images;

namespace RalveLia.Stock.Reports.ProductAudit
{
	/// <summary>
	/// Nothing is bound to a data source, so every value reaches the layout through Fields written
	/// in FetchData, one row per call.
	/// </summary>
	public class rptProductAudit : GrapeCity.ActiveReports.SectionReport
	{
	    /// <summary>
	    /// Read in two places: ReportStart iterates it to build lines, and FetchData searches it by
	    /// ProductId for the header values of each product block.
	    /// </summary>
	    private readonly List<Product> products;
	    /// <summary>
	    /// Flattened rows for the whole run, rebuilt on each ReportStart and read by index in
	    /// FetchData; the rows of each product sit next to each other.
	    /// </summary>
	    private List<Line> lines;

	    /// <summary>
	    /// ProductId of the previously fetched line, compared with each new line to detect the
	    /// first row of a product.
	    /// </summary>
	    private int lastProduct;
	    /// <summary>
	    /// Running balance of the current product, held in its purchase unit; it starts at
	    /// PurchaseQty and decreases by each converted usage.
	    /// </summary>
	    private decimal remaining;
	    /// <summary>
	    /// Unit that every usage quantity of the current product is converted into before it is
	    /// subtracted from remaining.
	    /// </summary>
	    private int purchaseUnit;
	    
	    /// <summary>
	    /// Index into lines of the next row to fetch; FetchData reads it and then advances it by
	    /// one.
	    /// </summary>
	    private int record;

	    /// <summary>
	    /// The list is only stored here. It is read when the report starts.
	    /// </summary>
	    public rptProductAudit(List<Product> products)
	    {
	        // InitializeComponent builds the layout and subscribes the ReportStart, DataInitialize
	        // and FetchData handlers, so those events reach this class.
	        this.InitializeComponent();
	        // Only the reference is kept, so changes made to the list before the report runs show
	        // up in it.
	        this.products = products;
	    }

	    /// <summary>
	    /// Builds every row before fetching starts, loading operations once per product.
	    /// </summary>
	    private void rptProductAudit_ReportStart(object sender, EventArgs e)
		{
		    // A new list on each start keeps rows from an earlier run from being printed again.
		    this.lines = new List<Line>();
		    foreach (Product product in products)
		    {
		        // Lines follow the order of the products list, and within a product they are
		        // sorted by DateUsed. The remaining column depends on this order.
		        List<ProductUsageOperation> operations = ProductUsageOperation.LoadProduct(product.ProductId);
                // Without this placeholder, a product with no operations would produce no rows and
                // be left out of the report.
                if (operations.Count == 0)
                {
                    // The placeholder is marked IsDummy, so FetchData prints the product's header
                    // block with blank usage cells.
                    lines.Add(new Line(product));
                }
		        else lines.AddRange(operations.Select(u => new Line(u)).OrderBy(item => item.DateUsed));
		    }

		    
		    // -1 guarantees that the first fetched line counts as a product change, provided no
		    // real ProductId is -1.
		    this.lastProduct = -1;
		    // Zeroed here, but these only take meaningful values once the first product change in
		    // FetchData sets them from that product.
		    this.remaining = 0;
		    this.purchaseUnit = 0;

			// Page footer content comes from global settings and is set once per run, not per row.
			this.txtBusinessDetails.Text = Data.Globals.BusinessDetails.ReportFooter();
		    this.picLogo.Image = Images.Software.ReportLogo;
		    this.lblFooter.FormatString = Settings.Software.ReportFooter;
			this.Document.Printer.PrinterName = string.Empty;
			// Resetting the cursor here lets the same report instance run again from the first
			// line.
			this.record = 0;
		}

	    private void rptProductAudit_DataInitialize(object sender, EventArgs e)
	    {
            // These names must match the DataField of the layout controls. The group headers also
            // key on ProductId.
            this.Fields.Add("ProductId");
            this.Fields.Add("ProductName");
            this.Fields.Add("PurchaseDate");
            this.Fields.Add("PurchaseQty");
            this.Fields.Add("BatchNumber");
            this.Fields.Add("Expiry");
            this.Fields.Add("Price");
            this.Fields.Add("Supplier");

            // The usage fields follow. FetchData writes these on every row, unlike the product
            // fields above, which it writes only when the product changes.
            this.Fields.Add("DateUsed");
            this.Fields.Add("Dose");
            this.Fields.Add("DoseUnit");
            this.Fields.Add("Type");
            this.Fields.Add("Identity");
            this.Fields.Add("Details");
            this.Fields.Add("Qty");
            this.Fields.Add("QtyUnit");
            this.Fields.Add("Remaining");
            this.Fields.Add("RemainingUnit");
	    }

	    /// <summary>
	    /// Called once per detail row. It supplies the field values for lines[record].
	    /// </summary>
	    private void rptProductAudit_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
		    // The assignment sets EOF as well as testing it. The method must return before
		    // indexing lines, or the last call would read past the end of the list.
		    if (eArgs.EOF = (this.record >= this.lines.Count))
		        return;

		    // Rows are visited strictly in list order, which is what keeps the running total tied
		    // to date order within a product.
		    Line line = this.lines[this.record];

		    // Product fields are written only when the product changes, because Fields keep their
		    // values between FetchData calls. Consecutive lines with the same ProductId share one
		    // running total, and both group headers break on ProductId. This works only if each
		    // product's lines are contiguous, as ReportStart builds them.
		    if (line.ProductId != this.lastProduct)
		    {
		        // Throws if no product has this id. Lines take their ProductId from the
		        // operations, so each id must be present in products.
		        Product product = this.products.First(item => item.ProductId == line.ProductId);
		        // Both group headers break on this value. A new ProductId starts a new header
		        // block and, through the outer group footer, a new page.
		        this.Fields["ProductId"].Value = product.ProductId;
		        this.Fields["ProductName"].Value = product.ProductName;
		        this.Fields["PurchaseDate"].Value = product.PurchaseDate.ToShortDateString();
                // For example, PurchaseQty 1234.5 prints as "1,234.50", followed by a space and
                // the unit name.
                this.Fields["PurchaseQty"].Value = $"{product.PurchaseQty:#,##0.00} {Units.ToString(product.PurchaseUnit)}";
                this.Fields["BatchNumber"].Value = product.BatchNumber;
                // Both blank date sentinels are shown as "-" rather than as a date.
                this.Fields["Expiry"].Value = product.Expiry == Constants.BLANK_DATE || product.Expiry == Constants.BLANK_FUTURE_DATE ? "-" : product.Expiry.ToShortDateString();
                // The "c" format uses the current culture's currency symbol and number of
                // decimals.
                this.Fields["Price"].Value = product.Price.ToString("c");
                // Address parts are joined with a comma and a line break to fill the multi-line
                // supplier box. That box cannot grow, so extra lines are cut off.
                this.Fields["Supplier"].Value = Data.Globals.Contacts.FindFullAddress(product.Supplier, $",{Environment.NewLine}");
                
                // Set once per product and carried to every usage row, since the usage branch
                // never writes it. The dummy branch blanks it again for products with no usage.
                this.Fields["RemainingUnit"].Value = Units.ToString(product.PurchaseUnit);
                
                // With the id recorded, later rows of the same product skip this block and keep
                // the header values and running total already set.
                this.lastProduct = line.ProductId;
		        // Resets the running total to the full purchase quantity at the first row of each
		        // product.
		        this.remaining = product.PurchaseQty;
		        // Stored so that every usage row of this product converts to the same unit that
		        // remaining is held in.
		        this.purchaseUnit = product.PurchaseUnit;
            }

		    // A dummy line stands for a product with no usage. It prints one empty row so the
		    // product's header block still appears.
		    if (line.IsDummy)
		    {
                // Each usage field is overwritten with empty text because Fields keep the previous
                // row's values; without this, a placeholder would show the last usage of the
                // product before it.
                this.Fields["DateUsed"].Value = string.Empty;
                this.Fields["Dose"].Value = string.Empty;
                this.Fields["DoseUnit"].Value = string.Empty;
                this.Fields["Type"].Value = string.Empty;
                this.Fields["Identity"].Value = string.Empty;
                this.Fields["Details"].Value = string.Empty;
                this.Fields["Qty"].Value = string.Empty;
                this.Fields["QtyUnit"].Value = string.Empty;
                this.Fields["Remaining"].Value = string.Empty;
                this.Fields["RemainingUnit"].Value = string.Empty;
            }
		    else
		    {
                // Unknown rows carry BLANK_DATE, so they print "-" in this column.
                this.Fields["DateUsed"].Value = line.DateUsed == Constants.BLANK_DATE ? "-" : line.DateUsed.ToShortDateString();
                // Dose and Qty print with grouping and two decimals, so 1234.5 becomes "1,234.50".
                this.Fields["Dose"].Value = line.Dose.ToString("#,##0.00");
                this.Fields["DoseUnit"].Value = Units.ToString(line.DoseUnit);
                this.Fields["Type"].Value = line.EventType;
                this.Fields["Identity"].Value = line.Identity;
                this.Fields["Details"].Value = line.Details;
                this.Fields["Qty"].Value = line.Qty.ToString("#,##0.00");
                this.Fields["QtyUnit"].Value = Units.ToString(line.QtyUnit);
                // Running stock for the current product: each usage is converted into the
                // product's purchase unit and then subtracted, so mixed units add up correctly.
                // For example, a purchase of 100.00 followed by uses of 10 and 25 in the same unit
                // prints 90.00 and then 65.00. Nothing stops the total going below zero. Rows must
                // reach this line in date order within a product for the column to read as a
                // history.
                this.Fields["Remaining"].Value = (this.remaining -= Units.Convert(line.QtyUnit, line.Qty, this.purchaseUnit)).ToString("#,##0.00");
		    }

            // Advancing only after the fields are set makes the next call move to the following
            // line; without it the same row would be fetched forever and EOF would never be
            // reached.
            this.record++;
		}

	    /// <summary>
	    /// Layout controls created in InitializeComponent. The data controls among them read the
	    /// Fields registered in DataInitialize through their DataField names.
	    /// </summary>
	    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label14;
	    private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
	    /// <summary>
	    /// Shows the PurchaseDate field in the product header, next to the Purchase Date label.
	    /// </summary>
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label16;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label17;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line6;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line1;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line2;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line3;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line4;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line7;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line5;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line8;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line9;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line10;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label15;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label24;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label27;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label28;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label31;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label32;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label33;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line22;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line23;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line24;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line25;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line27;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line30;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label34;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line32;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line15;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line16;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line17;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line18;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line19;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line20;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line21;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line26;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line28;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label7;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line12;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label8;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line11;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line13;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line14;
	    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader1;
	    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter1;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
	    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
	    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line38;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line35;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line29;
	    private GrapeCity.ActiveReports.SectionReportModel.Line line31;

	    /// <summary>
	    /// Builds the layout. There are two group headers keyed on ProductId: the first holds the
	    /// product name, purchase details and supplier, and the second holds the column headings,
	    /// repeated on each page. Below them sit a detail row of usage columns and a page footer
	    /// with business details, footer text and page numbers. The outer group footer starts a new
	    /// page after each product, and the detail section repeats to fill the page. Handlers are
	    /// subscribed near the end, after all sections are added.
	    /// </summary>
	    private void InitializeComponent()
	    {
	        this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
	        this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
	        this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
	        this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
	        this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
	        this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
	        this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
	        this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
	        this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
	        this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
	        this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
	        this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
	        this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
	        // 
	        // detail
	        // 
	        this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
	            this.textBox6,
	            this.textBox7,
	            this.textBox8,
	            this.textBox10,
	            this.textBox12,
	            this.textBox11,
	            this.textBox13,
	            this.textBox14,
	            this.textBox15,
	            this.textBox16,
	            this.line15,
	            this.line16,
	            this.line17,
	            this.line18,
	            this.line19,
	            this.line20,
	            this.line21,
	            this.line26,
	            this.line28});
	        this.detail.Height = 0.2509999F;
	        this.detail.KeepTogether = true;
	        this.detail.Name = "detail";
	        this.detail.RepeatToFill = true;
	        // 
	        // textBox6
	        // 
	        this.textBox6.DataField = "DateUsed";
	        this.textBox6.Height = 0.25F;
	        this.textBox6.Left = 0.062F;
	        this.textBox6.Name = "textBox6";
	        this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox6.Style = "font-size: 9pt";
	        this.textBox6.Text = "88/88/8888";
	        this.textBox6.Top = 0F;
	        this.textBox6.Width = 0.75F;
	        // 
	        // textBox7
	        // 
	        this.textBox7.DataField = "Dose";
	        this.textBox7.Height = 0.25F;
	        this.textBox7.Left = 0.812F;
	        this.textBox7.Name = "textBox7";
	        this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox7.Style = "font-size: 9pt; text-align: right";
	        this.textBox7.Text = "888,000.00";
	        this.textBox7.Top = 0F;
	        this.textBox7.Width = 0.6880001F;
	        // 
	        // textBox8
	        // 
	        this.textBox8.DataField = "Type";
	        this.textBox8.Height = 0.25F;
	        this.textBox8.Left = 1.937F;
	        this.textBox8.Name = "textBox8";
	        this.textBox8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox8.Style = "font-size: 9pt";
	        this.textBox8.Text = "Cattle Treatment";
	        this.textBox8.Top = 0F;
	        this.textBox8.Width = 1F;
	        // 
	        // textBox10
	        // 
	        this.textBox10.DataField = "Identity";
	        this.textBox10.Height = 0.25F;
	        this.textBox10.Left = 3F;
	        this.textBox10.Name = "textBox10";
	        this.textBox10.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox10.Style = "font-size: 9pt";
	        this.textBox10.Text = "UK 888888 888888";
	        this.textBox10.Top = 0F;
	        this.textBox10.Width = 1.625F;
	        // 
	        // textBox12
	        // 
	        this.textBox12.DataField = "DoseUnit";
	        this.textBox12.Height = 0.25F;
	        this.textBox12.Left = 1.562F;
	        this.textBox12.Name = "textBox12";
	        this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 2, 0, 0);
	        this.textBox12.Style = "font-size: 9pt";
	        this.textBox12.Text = "units";
	        this.textBox12.Top = 0F;
	        this.textBox12.Width = 0.3119999F;
	        // 
	        // textBox11
	        // 
	        this.textBox11.DataField = "Remaining";
	        this.textBox11.Height = 0.25F;
	        this.textBox11.Left = 9.812F;
	        this.textBox11.Name = "textBox11";
	        this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox11.Style = "font-size: 9pt; text-align: right";
	        this.textBox11.Text = "888,000.00";
	        this.textBox11.Top = 0F;
	        this.textBox11.Width = 0.6880001F;
	        // 
	        // textBox13
	        // 
	        this.textBox13.DataField = "RemainingUnit";
	        this.textBox13.Height = 0.25F;
	        this.textBox13.Left = 10.562F;
	        this.textBox13.Name = "textBox13";
	        this.textBox13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 2, 0, 0);
	        this.textBox13.Style = "font-size: 9pt";
	        this.textBox13.Text = "tonne";
	        this.textBox13.Top = 0F;
	        this.textBox13.Width = 0.3119991F;
	        // 
	        // textBox14
	        // 
	        this.textBox14.DataField = "Qty";
	        this.textBox14.Height = 0.25F;
	        this.textBox14.Left = 8.75F;
	        this.textBox14.Name = "textBox14";
	        this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox14.Style = "font-size: 9pt; text-align: right";
	        this.textBox14.Text = "888,000.00";
	        this.textBox14.Top = 0F;
	        this.textBox14.Width = 0.6880001F;
	        // 
	        // textBox15
	        // 
	        this.textBox15.DataField = "QtyUnit";
	        this.textBox15.Height = 0.25F;
	        this.textBox15.Left = 9.5F;
	        this.textBox15.Name = "textBox15";
	        this.textBox15.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 2, 0, 0);
	        this.textBox15.Style = "font-size: 9pt";
	        this.textBox15.Text = "tonne";
	        this.textBox15.Top = 0F;
	        this.textBox15.Width = 0.3129995F;
	        // 
	        // textBox16
	        // 
	        this.textBox16.DataField = "Details";
	        this.textBox16.Height = 0.25F;
	        this.textBox16.Left = 4.687F;
	        this.textBox16.Name = "textBox16";
	        this.textBox16.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
	        this.textBox16.Style = "font-size: 9pt";
	        this.textBox16.Text = "UK 888888 888888";
	        this.textBox16.Top = 0F;
	        this.textBox16.Width = 4.062999F;
	        // 
	        // line15
	        // 
	        this.line15.AnchorBottom = true;
	        this.line15.Height = 0.2509999F;
	        this.line15.Left = 0F;
	        this.line15.LineColor = Color.Gray;
	        this.line15.LineWeight = 1F;
	        this.line15.Name = "line15";
	        this.line15.Top = 0F;
	        this.line15.Width = 0F;
	        this.line15.X1 = 0F;
	        this.line15.X2 = 0F;
	        this.line15.Y1 = 0F;
	        this.line15.Y2 = 0.2509999F;
	        // 
	        // line16
	        // 
	        this.line16.AnchorBottom = true;
	        this.line16.Height = 0.2509999F;
	        this.line16.Left = 0.812F;
	        this.line16.LineColor = Color.Gray;
	        this.line16.LineWeight = 1F;
	        this.line16.Name = "line16";
	        this.line16.Top = 0F;
	        this.line16.Width = 0F;
	        this.line16.X1 = 0.812F;
	        this.line16.X2 = 0.812F;
	        this.line16.Y1 = 0F;
	        this.line16.Y2 = 0.2509999F;
	        // 
	        // line17
	        // 
	        this.line17.AnchorBottom = true;
	        this.line17.Height = 0.2509999F;
	        this.line17.Left = 1.875F;
	        this.line17.LineColor = Color.Gray;
	        this.line17.LineWeight = 1F;
	        this.line17.Name = "line17";
	        this.line17.Top = 0F;
	        this.line17.Width = 0F;
	        this.line17.X1 = 1.875F;
	        this.line17.X2 = 1.875F;
	        this.line17.Y1 = 0F;
	        this.line17.Y2 = 0.2509999F;
	        // 
	        // line18
	        // 
	        this.line18.AnchorBottom = true;
	        this.line18.Height = 0.2509999F;
	        this.line18.Left = 2.937F;
	        this.line18.LineColor = Color.Gray;
	        this.line18.LineWeight = 1F;
	        this.line18.Name = "line18";
	        this.line18.Top = 0F;
	        this.line18.Width = 0F;
	        this.line18.X1 = 2.937F;
	        this.line18.X2 = 2.937F;
	        this.line18.Y1 = 0F;
	        this.line18.Y2 = 0.2509999F;
	        // 
	        // line19
	        // 
	        this.line19.AnchorBottom = true;
	        this.line19.Height = 0.2509999F;
	        this.line19.Left = 4.625F;
	        this.line19.LineColor = Color.Gray;
	        this.line19.LineWeight = 1F;
	        this.line19.Name = "line19";
	        this.line19.Top = 0F;
	        this.line19.Width = 0F;
	        this.line19.X1 = 4.625F;
	        this.line19.X2 = 4.625F;
	        this.line19.Y1 = 0F;
	        this.line19.Y2 = 0.2509999F;
	        // 
	        // line20
	        // 
	        this.line20.AnchorBottom = true;
	        this.line20.Height = 0.2509999F;
	        this.line20.Left = 8.75F;
	        this.line20.LineColor = Color.Gray;
	        this.line20.LineWeight = 1F;
	        this.line20.Name = "line20";
	        this.line20.Top = 0F;
	        this.line20.Width = 0F;
	        this.line20.X1 = 8.75F;
	        this.line20.X2 = 8.75F;
	        this.line20.Y1 = 0F;
	        this.line20.Y2 = 0.2509999F;
	        // 
	        // line21
	        // 
	        this.line21.AnchorBottom = true;
	        this.line21.Height = 0.2509999F;
	        this.line21.Left = 9.812F;
	        this.line21.LineColor = Color.Gray;
	        this.line21.LineWeight = 1F;
	        this.line21.Name = "line21";
	        this.line21.Top = 0F;
	        this.line21.Width = 0F;
	        this.line21.X1 = 9.812F;
	        this.line21.X2 = 9.812F;
	        this.line21.Y1 = 0F;
	        this.line21.Y2 = 0.2509999F;
	        // 
	        // line26
	        // 
	        this.line26.AnchorBottom = true;
	        this.line26.Height = 0.2509999F;
	        this.line26.Left = 10.875F;
	        this.line26.LineColor = Color.Gray;
	        this.line26.LineWeight = 1F;
	        this.line26.Name = "line26";
	        this.line26.Top = 0F;
	        this.line26.Width = 0F;
	        this.line26.X1 = 10.875F;
	        this.line26.X2 = 10.875F;
	        this.line26.Y1 = 0F;
	        this.line26.Y2 = 0.2509999F;
	        // 
	        // line28
	        // 
	        this.line28.AnchorBottom = true;
	        this.line28.Height = 0F;
	        this.line28.Left = 0F;
	        this.line28.LineColor = Color.Gray;
	        this.line28.LineWeight = 1F;
	        this.line28.Name = "line28";
	        this.line28.Top = 0.25F;
	        this.line28.Width = 10.875F;
	        this.line28.X1 = 0F;
	        this.line28.X2 = 10.875F;
	        this.line28.Y1 = 0.25F;
	        this.line28.Y2 = 0.25F;
	        // 
	        // groupHeader1
	        // 
	        this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
	            this.label1,
	            this.label7,
	            this.textBox5,
	            this.label15,
	            this.textBox2,
	            this.textBox1,
	            this.textBox3,
	            this.label6,
	            this.label2,
	            this.label4,
	            this.label5,
	            this.label14,
	            this.picLogo,
	            this.txtDate,
	            this.label16,
	            this.label17,
	            this.textBox9,
	            this.label3,
	            this.line6,
	            this.line1,
	            this.line2,
	            this.line3,
	            this.line4,
	            this.line7,
	            this.line5,
	            this.line8,
	            this.line9,
	            this.line10,
	            this.textBox4,
	            this.line12,
	            this.line38,
	            this.line35,
	            this.line29,
	            this.line31});
	        this.groupHeader1.DataField = "ProductId";
	        this.groupHeader1.Height = 1.692445F;
	        this.groupHeader1.Name = "groupHeader1";
	        // 
	        // label1
	        // 
	        this.label1.Height = 0.25F;
	        this.label1.HyperLink = null;
	        this.label1.Left = 3.687F;
	        this.label1.Name = "label1";
	        this.label1.Style = "background-color: #E0E0E0";
	        this.label1.Text = "";
	        this.label1.Top = 0.375F;
	        this.label1.Width = 7.188001F;
	        // 
	        // label7
	        // 
	        this.label7.Height = 0.25F;
	        this.label7.HyperLink = null;
	        this.label7.Left = 7.375F;
	        this.label7.Name = "label7";
	        this.label7.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
	        this.label7.Text = "Comments";
	        this.label7.Top = 0.375F;
	        this.label7.Width = 1F;
	        // 
	        // textBox5
	        // 
	        this.textBox5.CanGrow = false;
	        this.textBox5.DataField = "Supplier";
	        this.textBox5.Height = 0.9800001F;
	        this.textBox5.Left = 3.75F;
	        this.textBox5.Name = "textBox5";
	        this.textBox5.Style = "color: #3B5998; font-size: 9pt; font-weight: normal; vertical-align: top; ddo-char-set: 1";
	        this.textBox5.Text = "add1\r\nadd2\r\nadd3\r\nadd4\r\nadd5\r\npostcode";
	        this.textBox5.Top = 0.645F;
	        this.textBox5.Width = 3.5F;
	        // 
	        // label15
	        // 
	        this.label15.Height = 1.25F;
	        this.label15.HyperLink = null;
	        this.label15.Left = 0F;
	        this.label15.Name = "label15";
	        this.label15.Style = "background-color: #E0E0E0";
	        this.label15.Text = "";
	        this.label15.Top = 0.375F;
	        this.label15.Width = 1.125F;
	        // 
	        // textBox2
	        // 
	        this.textBox2.CanGrow = false;
	        this.textBox2.DataField = "Expiry";
	        this.textBox2.Height = 0.2499999F;
	        this.textBox2.Left = 1.187F;
	        this.textBox2.Name = "textBox2";
	        this.textBox2.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
	        this.textBox2.Text = "textBox8";
	        this.textBox2.Top = 1.125F;
	        this.textBox2.Width = 2.5F;
	        // 
	        // textBox1
	        // 
	        this.textBox1.CanGrow = false;
	        this.textBox1.DataField = "BatchNumber";
	        this.textBox1.Height = 0.2499999F;
	        this.textBox1.Left = 1.187F;
	        this.textBox1.Name = "textBox1";
	        this.textBox1.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
	        this.textBox1.Text = "textBox8";
	        this.textBox1.Top = 0.8750001F;
	        this.textBox1.Width = 2.5F;
	        // 
	        // textBox3
	        // 
	        this.textBox3.CanGrow = false;
	        this.textBox3.DataField = "Price";
	        this.textBox3.Height = 0.2499999F;
	        this.textBox3.Left = 1.187F;
	        this.textBox3.Name = "textBox3";
	        this.textBox3.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
	        this.textBox3.Text = "textBox8";
	        this.textBox3.Top = 1.375F;
	        this.textBox3.Width = 2.5F;
	        // 
	        // label6
	        // 
	        this.label6.Height = 0.25F;
	        this.label6.HyperLink = null;
	        this.label6.Left = 0.562F;
	        this.label6.Name = "label6";
	        this.label6.Style = "color: Black; font-size: 9pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
	        this.label6.Text = "Price";
	        this.label6.Top = 1.3755F;
	        this.label6.Width = 0.5F;
	        // 
	        // label2
	        // 
	        this.label2.Height = 0.25F;
	        this.label2.HyperLink = null;
	        this.label2.Left = 3.75F;
	        this.label2.Name = "label2";
	        this.label2.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
	        this.label2.Text = "Supplier";
	        this.label2.Top = 0.375F;
	        this.label2.Width = 1F;
	        // 
	        // label4
	        // 
	        this.label4.Height = 0.25F;
	        this.label4.HyperLink = null;
	        this.label4.Left = 0.06200001F;
	        this.label4.Name = "label4";
	        this.label4.Style = "color: Black; font-size: 9pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
	        this.label4.Text = "Batch Number";
	        this.label4.Top = 0.8750001F;
	        this.label4.Width = 1F;
	        // 
	        // label5
	        // 
	        this.label5.Height = 0.25F;
	        this.label5.HyperLink = null;
	        this.label5.Left = 0.062F;
	        this.label5.Name = "label5";
	        this.label5.Style = "color: Black; font-size: 9pt; font-weight: normal; text-align: right; text-justify: auto; vertical-align: middle; ddo-char-set: 1";
	        this.label5.Text = "Expiry";
	        this.label5.Top = 1.125F;
	        this.label5.Width = 1F;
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
	        this.label14.Width = 10.875F;
	        // 
	        // picLogo
	        // 
	        this.picLogo.Height = 0.312F;
	        this.picLogo.HyperLink = null;
	        this.picLogo.Left = 10.438F;
	        this.picLogo.Name = "picLogo";
	        this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
	        this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
	        this.picLogo.Top = 0F;
	        this.picLogo.Width = 0.375F;
	        // 
	        // txtDate
	        // 
	        this.txtDate.CanGrow = false;
	        this.txtDate.DataField = "PurchaseDate";
	        this.txtDate.Height = 0.2499998F;
	        this.txtDate.Left = 1.187F;
	        this.txtDate.Name = "txtDate";
	        this.txtDate.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
	        this.txtDate.Text = "textBox8";
	        this.txtDate.Top = 0.375F;
	        this.txtDate.Width = 2.438F;
	        // 
	        // label16
	        // 
	        this.label16.Height = 0.249F;
	        this.label16.HyperLink = null;
	        this.label16.Left = 0F;
	        this.label16.Name = "label16";
	        this.label16.Style = "color: Black; font-size: 9pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
	        this.label16.Text = "Purchase Date";
	        this.label16.Top = 0.375F;
	        this.label16.Width = 1.063F;
	        // 
	        // label17
	        // 
	        this.label17.Height = 0.25F;
	        this.label17.HyperLink = null;
	        this.label17.Left = 0.062F;
	        this.label17.Name = "label17";
	        this.label17.Style = "color: Black; font-size: 9pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
	        this.label17.Text = "Purchase Qty";
	        this.label17.Top = 0.625F;
	        this.label17.Width = 1F;
	        // 
	        // textBox9
	        // 
	        this.textBox9.CanGrow = false;
	        this.textBox9.DataField = "PurchaseQty";
	        this.textBox9.Height = 0.2499999F;
	        this.textBox9.Left = 1.187F;
	        this.textBox9.Name = "textBox9";
	        this.textBox9.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1";
	        this.textBox9.Text = "textBox8";
	        this.textBox9.Top = 0.625F;
	        this.textBox9.Width = 2.5F;
	        // 
	        // label3
	        // 
	        this.label3.Height = 0.312F;
	        this.label3.HyperLink = null;
	        this.label3.Left = 8.5F;
	        this.label3.Name = "label3";
	        this.label3.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
	        this.label3.Text = "www.agrisuite.example";
	        this.label3.Top = 0F;
	        this.label3.Width = 1.875F;
	        // 
	        // line6
	        // 
	        this.line6.Height = 0.0004999936F;
	        this.line6.Left = 0F;
	        this.line6.LineColor = Color.Gray;
	        this.line6.LineWeight = 1F;
	        this.line6.Name = "line6";
	        this.line6.Top = 0.375F;
	        this.line6.Width = 10.875F;
	        this.line6.X1 = 0F;
	        this.line6.X2 = 10.875F;
	        this.line6.Y1 = 0.375F;
	        this.line6.Y2 = 0.3755F;
	        // 
	        // line1
	        // 
	        this.line1.Height = 0.0004999042F;
	        this.line1.Left = 0F;
	        this.line1.LineColor = Color.Gray;
	        this.line1.LineWeight = 1F;
	        this.line1.Name = "line1";
	        this.line1.Top = 0.625F;
	        this.line1.Width = 10.875F;
	        this.line1.X1 = 0F;
	        this.line1.X2 = 10.875F;
	        this.line1.Y1 = 0.625F;
	        this.line1.Y2 = 0.6254999F;
	        // 
	        // line2
	        // 
	        this.line2.Height = 0F;
	        this.line2.Left = 0F;
	        this.line2.LineColor = Color.Gray;
	        this.line2.LineWeight = 1F;
	        this.line2.Name = "line2";
	        this.line2.Top = 0.8750001F;
	        this.line2.Width = 3.687F;
	        this.line2.X1 = 0F;
	        this.line2.X2 = 3.687F;
	        this.line2.Y1 = 0.8750001F;
	        this.line2.Y2 = 0.8750001F;
	        // 
	        // line3
	        // 
	        this.line3.Height = 0F;
	        this.line3.Left = 0F;
	        this.line3.LineColor = Color.Gray;
	        this.line3.LineWeight = 1F;
	        this.line3.Name = "line3";
	        this.line3.Top = 1.125F;
	        this.line3.Width = 3.687F;
	        this.line3.X1 = 0F;
	        this.line3.X2 = 3.687F;
	        this.line3.Y1 = 1.125F;
	        this.line3.Y2 = 1.125F;
	        // 
	        // line4
	        // 
	        this.line4.Height = 0.0004999638F;
	        this.line4.Left = 0F;
	        this.line4.LineColor = Color.Gray;
	        this.line4.LineWeight = 1F;
	        this.line4.Name = "line4";
	        this.line4.Top = 1.625F;
	        this.line4.Width = 10.875F;
	        this.line4.X1 = 0F;
	        this.line4.X2 = 10.875F;
	        this.line4.Y1 = 1.625F;
	        this.line4.Y2 = 1.6255F;
	        // 
	        // line7
	        // 
	        this.line7.Height = 1.249F;
	        this.line7.Left = 0F;
	        this.line7.LineColor = Color.Gray;
	        this.line7.LineWeight = 1F;
	        this.line7.Name = "line7";
	        this.line7.Top = 0.375F;
	        this.line7.Width = 0F;
	        this.line7.X1 = 0F;
	        this.line7.X2 = 0F;
	        this.line7.Y1 = 0.375F;
	        this.line7.Y2 = 1.624F;
	        // 
	        // line5
	        // 
	        this.line5.Height = 1.249F;
	        this.line5.Left = 3.687F;
	        this.line5.LineColor = Color.Gray;
	        this.line5.LineWeight = 1F;
	        this.line5.Name = "line5";
	        this.line5.Top = 0.375F;
	        this.line5.Width = 0F;
	        this.line5.X1 = 3.687F;
	        this.line5.X2 = 3.687F;
	        this.line5.Y1 = 0.375F;
	        this.line5.Y2 = 1.624F;
	        // 
	        // line8
	        // 
	        this.line8.Height = 1.249F;
	        this.line8.Left = 7.312F;
	        this.line8.LineColor = Color.Gray;
	        this.line8.LineWeight = 1F;
	        this.line8.Name = "line8";
	        this.line8.Top = 0.375F;
	        this.line8.Width = 0F;
	        this.line8.X1 = 7.312F;
	        this.line8.X2 = 7.312F;
	        this.line8.Y1 = 0.375F;
	        this.line8.Y2 = 1.624F;
	        // 
	        // line9
	        // 
	        this.line9.Height = 0F;
	        this.line9.Left = 0F;
	        this.line9.LineColor = Color.Gray;
	        this.line9.LineWeight = 1F;
	        this.line9.Name = "line9";
	        this.line9.Top = 1.375F;
	        this.line9.Width = 3.687F;
	        this.line9.X1 = 0F;
	        this.line9.X2 = 3.687F;
	        this.line9.Y1 = 1.375F;
	        this.line9.Y2 = 1.375F;
	        // 
	        // line10
	        // 
	        this.line10.Height = 1.249F;
	        this.line10.Left = 1.125F;
	        this.line10.LineColor = Color.Gray;
	        this.line10.LineWeight = 1F;
	        this.line10.Name = "line10";
	        this.line10.Top = 0.375F;
	        this.line10.Width = 0F;
	        this.line10.X1 = 1.125F;
	        this.line10.X2 = 1.125F;
	        this.line10.Y1 = 0.375F;
	        this.line10.Y2 = 1.624F;
	        // 
	        // textBox4
	        // 
	        this.textBox4.CanGrow = false;
	        this.textBox4.DataField = "ProductName";
	        this.textBox4.Height = 0.312F;
	        this.textBox4.Left = 0.06200001F;
	        this.textBox4.Name = "textBox4";
	        this.textBox4.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
	        this.textBox4.Text = "Product Name";
	        this.textBox4.Top = 0F;
	        this.textBox4.Width = 8.375F;
	        // 
	        // line12
	        // 
	        this.line12.Height = 1.249F;
	        this.line12.Left = 10.875F;
	        this.line12.LineColor = Color.Gray;
	        this.line12.LineWeight = 1F;
	        this.line12.Name = "line12";
	        this.line12.Top = 0.375F;
	        this.line12.Width = 0F;
	        this.line12.X1 = 10.875F;
	        this.line12.X2 = 10.875F;
	        this.line12.Y1 = 0.375F;
	        this.line12.Y2 = 1.624F;
	        // 
	        // line38
	        // 
	        this.line38.Height = 0.313F;
	        this.line38.Left = 10.875F;
	        this.line38.LineColor = Color.FromArgb(128, 128, 128);
	        this.line38.LineWeight = 1F;
	        this.line38.Name = "line38";
	        this.line38.Top = 0F;
	        this.line38.Width = 0F;
	        this.line38.X1 = 10.875F;
	        this.line38.X2 = 10.875F;
	        this.line38.Y1 = 0F;
	        this.line38.Y2 = 0.313F;
	        // 
	        // line35
	        // 
	        this.line35.Height = 0F;
	        this.line35.Left = 0F;
	        this.line35.LineColor = Color.FromArgb(128, 128, 128);
	        this.line35.LineWeight = 1F;
	        this.line35.Name = "line35";
	        this.line35.Top = 0F;
	        this.line35.Width = 10.875F;
	        this.line35.X1 = 0F;
	        this.line35.X2 = 10.875F;
	        this.line35.Y1 = 0F;
	        this.line35.Y2 = 0F;
	        // 
	        // line29
	        // 
	        this.line29.Height = 0F;
	        this.line29.Left = 0F;
	        this.line29.LineColor = Color.FromArgb(128, 128, 128);
	        this.line29.LineWeight = 1F;
	        this.line29.Name = "line29";
	        this.line29.Top = 0.312F;
	        this.line29.Width = 10.875F;
	        this.line29.X1 = 0F;
	        this.line29.X2 = 10.875F;
	        this.line29.Y1 = 0.312F;
	        this.line29.Y2 = 0.312F;
	        // 
	        // line31
	        // 
	        this.line31.Height = 0.313F;
	        this.line31.Left = 0F;
	        this.line31.LineColor = Color.FromArgb(128, 128, 128);
	        this.line31.LineWeight = 1F;
	        this.line31.Name = "line31";
	        this.line31.Top = 0F;
	        this.line31.Width = 0F;
	        this.line31.X1 = 0F;
	        this.line31.X2 = 0F;
	        this.line31.Y1 = 0F;
	        this.line31.Y2 = 0.313F;
	        // 
	        // groupFooter1
	        // 
	        this.groupFooter1.Height = 0F;
	        this.groupFooter1.Name = "groupFooter1";
	        this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
	        // 
	        // groupHeader2
	        // 
	        this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
	            this.label24,
	            this.label27,
	            this.label34,
	            this.label8,
	            this.label28,
	            this.label31,
	            this.label32,
	            this.label33,
	            this.line22,
	            this.line23,
	            this.line24,
	            this.line25,
	            this.line27,
	            this.line30,
	            this.line32,
	            this.line11,
	            this.line13,
	            this.line14});
	        this.groupHeader2.DataField = "ProductId";
	        this.groupHeader2.Height = 0.2381109F;
	        this.groupHeader2.Name = "groupHeader2";
	        this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
	        // 
	        // label24
	        // 
	        this.label24.Height = 0.25F;
	        this.label24.HyperLink = null;
	        this.label24.Left = 0F;
	        this.label24.Name = "label24";
	        this.label24.Style = "background-color: #EAF1DD";
	        this.label24.Text = "";
	        this.label24.Top = 0F;
	        this.label24.Width = 10.875F;
	        // 
	        // label27
	        // 
	        this.label27.Height = 0.25F;
	        this.label27.HyperLink = null;
	        this.label27.Left = 4.687F;
	        this.label27.Name = "label27";
	        this.label27.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label27.Text = "Details";
	        this.label27.Top = 0F;
	        this.label27.Width = 4F;
	        // 
	        // label34
	        // 
	        this.label34.Height = 0.25F;
	        this.label34.HyperLink = null;
	        this.label34.Left = 8.812F;
	        this.label34.Name = "label34";
	        this.label34.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label34.Text = "Qty";
	        this.label34.Top = 0F;
	        this.label34.Width = 0.9370003F;
	        // 
	        // label8
	        // 
	        this.label8.Height = 0.25F;
	        this.label8.HyperLink = null;
	        this.label8.Left = 9.875F;
	        this.label8.Name = "label8";
	        this.label8.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label8.Text = "Remaining";
	        this.label8.Top = 0F;
	        this.label8.Width = 0.9370003F;
	        // 
	        // label28
	        // 
	        this.label28.Height = 0.25F;
	        this.label28.HyperLink = null;
	        this.label28.Left = 3F;
	        this.label28.Name = "label28";
	        this.label28.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label28.Text = "Identity";
	        this.label28.Top = 0F;
	        this.label28.Width = 1.563F;
	        // 
	        // label31
	        // 
	        this.label31.Height = 0.25F;
	        this.label31.HyperLink = null;
	        this.label31.Left = 0.062F;
	        this.label31.Name = "label31";
	        this.label31.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label31.Text = "Date Used";
	        this.label31.Top = 0F;
	        this.label31.Width = 0.6880001F;
	        // 
	        // label32
	        // 
	        this.label32.Height = 0.25F;
	        this.label32.HyperLink = null;
	        this.label32.Left = 0.8750001F;
	        this.label32.Name = "label32";
	        this.label32.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label32.Text = "Qty";
	        this.label32.Top = 0F;
	        this.label32.Width = 0.9369999F;
	        // 
	        // label33
	        // 
	        this.label33.Height = 0.25F;
	        this.label33.HyperLink = null;
	        this.label33.Left = 1.937F;
	        this.label33.Name = "label33";
	        this.label33.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
	        this.label33.Text = "Type";
	        this.label33.Top = 0F;
	        this.label33.Width = 0.9380002F;
	        // 
	        // line22
	        // 
	        this.line22.Height = 0F;
	        this.line22.Left = 0F;
	        this.line22.LineColor = Color.Gray;
	        this.line22.LineWeight = 1F;
	        this.line22.Name = "line22";
	        this.line22.Top = 0.25F;
	        this.line22.Width = 10.875F;
	        this.line22.X1 = 0F;
	        this.line22.X2 = 10.875F;
	        this.line22.Y1 = 0.25F;
	        this.line22.Y2 = 0.25F;
	        // 
	        // line23
	        // 
	        this.line23.Height = 0.251F;
	        this.line23.Left = 2.937F;
	        this.line23.LineColor = Color.Gray;
	        this.line23.LineWeight = 1F;
	        this.line23.Name = "line23";
	        this.line23.Top = 0F;
	        this.line23.Width = 0F;
	        this.line23.X1 = 2.937F;
	        this.line23.X2 = 2.937F;
	        this.line23.Y1 = 0F;
	        this.line23.Y2 = 0.251F;
	        // 
	        // line24
	        // 
	        this.line24.Height = 0.2519999F;
	        this.line24.Left = 1.875F;
	        this.line24.LineColor = Color.Gray;
	        this.line24.LineWeight = 1F;
	        this.line24.Name = "line24";
	        this.line24.Top = 0F;
	        this.line24.Width = 0F;
	        this.line24.X1 = 1.875F;
	        this.line24.X2 = 1.875F;
	        this.line24.Y1 = 0F;
	        this.line24.Y2 = 0.2519999F;
	        // 
	        // line25
	        // 
	        this.line25.Height = 0.2519999F;
	        this.line25.Left = 0.812F;
	        this.line25.LineColor = Color.Gray;
	        this.line25.LineWeight = 1F;
	        this.line25.Name = "line25";
	        this.line25.Top = 0F;
	        this.line25.Width = 0F;
	        this.line25.X1 = 0.812F;
	        this.line25.X2 = 0.812F;
	        this.line25.Y1 = 0F;
	        this.line25.Y2 = 0.2519999F;
	        // 
	        // line27
	        // 
	        this.line27.Height = 0.251F;
	        this.line27.Left = 4.625F;
	        this.line27.LineColor = Color.Gray;
	        this.line27.LineWeight = 1F;
	        this.line27.Name = "line27";
	        this.line27.Top = 0F;
	        this.line27.Width = 0F;
	        this.line27.X1 = 4.625F;
	        this.line27.X2 = 4.625F;
	        this.line27.Y1 = 0F;
	        this.line27.Y2 = 0.251F;
	        // 
	        // line30
	        // 
	        this.line30.Height = 0.251F;
	        this.line30.Left = 8.75F;
	        this.line30.LineColor = Color.Gray;
	        this.line30.LineWeight = 1F;
	        this.line30.Name = "line30";
	        this.line30.Top = 0F;
	        this.line30.Width = 0F;
	        this.line30.X1 = 8.75F;
	        this.line30.X2 = 8.75F;
	        this.line30.Y1 = 0F;
	        this.line30.Y2 = 0.251F;
	        // 
	        // line32
	        // 
	        this.line32.Height = 0.251F;
	        this.line32.Left = 9.812F;
	        this.line32.LineColor = Color.Gray;
	        this.line32.LineWeight = 1F;
	        this.line32.Name = "line32";
	        this.line32.Top = 0F;
	        this.line32.Width = 0F;
	        this.line32.X1 = 9.812F;
	        this.line32.X2 = 9.812F;
	        this.line32.Y1 = 0F;
	        this.line32.Y2 = 0.251F;
	        // 
	        // line11
	        // 
	        this.line11.Height = 0.2509999F;
	        this.line11.Left = 0F;
	        this.line11.LineColor = Color.Gray;
	        this.line11.LineWeight = 1F;
	        this.line11.Name = "line11";
	        this.line11.Top = 0F;
	        this.line11.Width = 0F;
	        this.line11.X1 = 0F;
	        this.line11.X2 = 0F;
	        this.line11.Y1 = 0F;
	        this.line11.Y2 = 0.2509999F;
	        // 
	        // line13
	        // 
	        this.line13.Height = 0.251F;
	        this.line13.Left = 10.875F;
	        this.line13.LineColor = Color.Gray;
	        this.line13.LineWeight = 1F;
	        this.line13.Name = "line13";
	        this.line13.Top = 0F;
	        this.line13.Width = 0F;
	        this.line13.X1 = 10.875F;
	        this.line13.X2 = 10.875F;
	        this.line13.Y1 = 0F;
	        this.line13.Y2 = 0.251F;
	        // 
	        // line14
	        // 
	        this.line14.Height = 0F;
	        this.line14.Left = 0F;
	        this.line14.LineColor = Color.Gray;
	        this.line14.LineWeight = 1F;
	        this.line14.Name = "line14";
	        this.line14.Top = 0F;
	        this.line14.Width = 10.875F;
	        this.line14.X1 = 0F;
	        this.line14.X2 = 10.875F;
	        this.line14.Y1 = 0F;
	        this.line14.Y2 = 0F;
	        // 
	        // groupFooter2
	        // 
	        this.groupFooter2.Height = 0F;
	        this.groupFooter2.Name = "groupFooter2";
	        // 
	        // pageHeader1
	        // 
	        this.pageHeader1.Height = 0F;
	        this.pageHeader1.Name = "pageHeader1";
	        // 
	        // pageFooter1
	        // 
	        this.pageFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
	            this.txtBusinessDetails,
	            this.lblFooter,
	            this.lblPageNumbers});
	        this.pageFooter1.Height = 0.4170834F;
	        this.pageFooter1.Name = "pageFooter1";
	        // 
	        // txtBusinessDetails
	        // 
	        this.txtBusinessDetails.Height = 0.188F;
	        this.txtBusinessDetails.Left = 0F;
	        this.txtBusinessDetails.Name = "txtBusinessDetails";
	        this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
	        this.txtBusinessDetails.Text = "textBox17";
	        this.txtBusinessDetails.Top = 0F;
	        this.txtBusinessDetails.Width = 10.875F;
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
	        this.lblFooter.Width = 9.937001F;
	        // 
	        // lblPageNumbers
	        // 
	        this.lblPageNumbers.CanGrow = false;
	        this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
	        this.lblPageNumbers.Height = 0.187F;
	        this.lblPageNumbers.Left = 9.937F;
	        this.lblPageNumbers.Name = "lblPageNumbers";
	        this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
	        this.lblPageNumbers.Top = 0.187F;
	        this.lblPageNumbers.Width = 0.937F;
	        // 
	        // rptProductAudit
	        // 
	        this.MasterReport = false;
	        this.PageSettings.DefaultPaperSize = false;
	        this.PageSettings.Margins.Bottom = 0.4F;
	        this.PageSettings.Margins.Left = 0.4F;
	        this.PageSettings.Margins.Right = 0.4F;
	        this.PageSettings.Margins.Top = 0.4F;
	        this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
	        this.PageSettings.PaperHeight = 11.69291F;
	        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
	        this.PageSettings.PaperWidth = 8.267716F;
	        this.PrintWidth = 10.89F;
	        this.Sections.Add(this.pageHeader1);
	        this.Sections.Add(this.groupHeader1);
	        this.Sections.Add(this.groupHeader2);
	        this.Sections.Add(this.detail);
	        this.Sections.Add(this.groupFooter2);
	        this.Sections.Add(this.groupFooter1);
	        this.Sections.Add(this.pageFooter1);
	        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
	        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
	        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
	        this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
	        this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptProductAudit_FetchData);
	        this.ReportStart += new System.EventHandler(this.rptProductAudit_ReportStart);
	        this.DataInitialize += new System.EventHandler(this.rptProductAudit_DataInitialize);
	        ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	    }

	    /// <summary>
	    /// One detail row of the audit: either a dated usage or the placeholder for an unused
	    /// product.
	    /// </summary>
	    private class Line
	    {
	        /// <summary>
	        /// True only for the placeholder built from a Product; FetchData checks it to print
	        /// blank usage cells.
	        /// </summary>
	        public readonly bool IsDummy;
            /// <summary>
            /// Group key for the row; it must match a product in the report's list, or the lookup
            /// in FetchData fails.
            /// </summary>
            public int ProductId;
            /// <summary>
            /// Sort key within a product. LINQ OrderBy is stable, so rows with equal dates keep the
            /// order in which LoadProduct returned them.
            /// </summary>
            public DateTime DateUsed;
            /// <summary>
            /// Dose and DoseUnit are readonly and set only in the usage constructor; a placeholder
            /// leaves them at zero.
            /// </summary>
            public readonly decimal Dose;
            public readonly int DoseUnit;
            /// <summary>
            /// These three strings fill the Type, Identity and Details columns. A placeholder
            /// leaves them null, but FetchData never reads them for placeholders.
            /// </summary>
            public string EventType;
            public string Identity;
            public string Details;
            /// <summary>
            /// Qty and QtyUnit feed both the Qty column and the remaining calculation, which
            /// converts them to the product's purchase unit.
            /// </summary>
            public decimal Qty;
            public int QtyUnit;

	        /// <summary>
	        /// A placeholder carries only ProductId; every other member keeps its default.
	        /// </summary>
	        public Line(Product product)
            {
                // A placeholder is never sorted, since it is added alone when a product has no
                // operations, so its default DateUsed is never used.
                this.IsDummy = true;
                this.ProductId = product.ProductId;
            }

	        /// <summary>
	        /// Every usage line goes through one type handler. Each handler sets ProductId, the
	        /// date, the three text columns and the quantity, or falls back to Unknown.
	        /// </summary>
	        public Line(ProductUsageOperation operation)
	        {
	            this.IsDummy = false;
                // Dose and Qty both come from QtyUsed and QtyUsedUnit. Dose is set before the type
                // switch, so it is filled even for Unknown rows.
                this.Dose = operation.QtyUsed;
                // Because DoseUnit and QtyUnit come from the same source, the Dose and Qty columns
                // show the same amount and unit on each usage row.
                this.DoseUnit = operation.QtyUsedUnit;
	            // The handler is chosen by OperationType, and each handler then checks that Event
	            // really is the matching class.
	            switch (operation.OperationType)
	            {
                    case ProductUsageOperation.OperationTypes.CattleTreatment: this.CattleTreatment(operation); break;
                    case ProductUsageOperation.OperationTypes.SheepTreatment: this.SheepTreatment(operation); break;
                    case ProductUsageOperation.OperationTypes.MiscTreatment: this.MiscTreatment(operation); break;
                    case ProductUsageOperation.OperationTypes.SowSeed: this.SowSeed(operation); break;
                    case ProductUsageOperation.OperationTypes.FertiliserApplication: this.FertiliserApplication(operation); break;
                    case ProductUsageOperation.OperationTypes.SprayTreatment: this.SprayTreatment(operation); break;
                    case ProductUsageOperation.OperationTypes.Disposal: this.Disposal(operation); break;
                    case ProductUsageOperation.OperationTypes.ServiceSemen: this.ServiceSemen(operation); break;
                    case ProductUsageOperation.OperationTypes.ServiceEmbryo: this.ServiceEmbryo(operation); break;
                    case ProductUsageOperation.OperationTypes.CattleFeed: this.CattleFeed(operation); break;
                    case ProductUsageOperation.OperationTypes.FeedMix: this.FeedMix(operation); break;
                    case ProductUsageOperation.OperationTypes.HarvestStorage: this.HarvestStorageTreatment(operation); break;
                    // Unrecognised operation types still produce a row and are still deducted from
                    // remaining stock.
                    default: this.Unknown(operation); break;
	            }
	        }

	        private void CattleTreatment(ProductUsageOperation operation)
	        {
	            // If Event is not the expected type, the row falls back to Unknown. Quantity is
	            // then still counted, but date and details are lost.
	            Data.Cattle.Treatment treatment = operation.Event as Data.Cattle.Treatment;
                if (treatment != null)
	            {
	                this.ProductId = operation.ProductId;
                    // Repeat doses are dated from the event date plus Offset times DaysApart. For
                    // example, Offset 2 with DaysApart 7 gives 14 days after EventDate.
                    this.DateUsed = treatment.EventDate.AddDays(operation.Usage.Offset * treatment.DaysApart);
                    this.EventType = "Cattle Treatment";
                    // Identity is the animal's eartag, and Details is the treatment reason with
                    // its first letter capitalised.
                    this.Identity = treatment.Eartag;
                    this.Details = treatment.TreatmentReason.CapitalizeFirstLetter();
	                this.Qty = operation.QtyUsed;
	                this.QtyUnit = operation.QtyUsedUnit;
	            }
	            else this.Unknown(operation);
            }

            private void SheepTreatment(ProductUsageOperation operation)
            {
                // Expects a sheep Treatment object; a null or mismatched Event falls back to
                // Unknown, as in the cattle case.
                Data.Sheep.Treatment treatment = operation.Event as Data.Sheep.Treatment;
                if (treatment != null)
                {
                    this.ProductId = operation.ProductId;
                    // Dated the same way as cattle treatments, from EventDate plus Offset times
                    // DaysApart.
                    this.DateUsed = treatment.EventDate.AddDays(operation.Usage.Offset * treatment.DaysApart);
                    this.EventType = "Sheep Treatment";
                    // Shows head count and sheep type, for example "12 Sheep" when no type matches
                    // SheepTypeId.
                    this.Identity = $"{treatment.Qty} {Globals.SheepTypes.FirstOrDefault(item => item.TypeId == treatment.SheepTypeId)?.TypeName ?? "Sheep"}";
                    this.Details = treatment.TreatmentReason.CapitalizeFirstLetter();
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void MiscTreatment(ProductUsageOperation operation)
            {
                // Misc treatments use Identification as the row identity rather than an eartag or
                // field.
                MiscTreatment treatment = operation.Event as MiscTreatment;
                if (treatment != null)
                {
                    this.ProductId = operation.ProductId;
                    // Same repeat-dose dating as cattle, but from TreatmentDate.
                    this.DateUsed = treatment.TreatmentDate.AddDays(operation.Usage.Offset * treatment.DaysApart);
                    this.EventType = "Misc Treatment";
                    this.Identity = treatment.Identification;
                    this.Details = treatment.TreatmentReason.CapitalizeFirstLetter();
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void SowSeed(ProductUsageOperation operation)
            {
                // Sowing, fertiliser and spray rows are all dated by OperationDate, identified by
                // the field's full designation and given empty details.
                Sow sow = operation.Event as Sow;
                if (sow != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = sow.OperationDate;
                    this.EventType = "Sow";
                    this.Identity = sow.FieldFullDesignation;
                    this.Details = string.Empty;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);

            }

            private void FertiliserApplication(ProductUsageOperation operation)
            {
                // Same shape as SowSeed, but for a Fert event.
                Fert fert = operation.Event as Fert;
                if (fert != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = fert.OperationDate;
                    this.EventType = "Fertiliser";
                    this.Identity = fert.FieldFullDesignation;
                    this.Details = string.Empty;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);

            }

            private void SprayTreatment(ProductUsageOperation operation)
            {
                // The land Treatment class, distinct from the cattle and sheep Treatment types of
                // the same name.
                Data.Land.Treatment treatment = operation.Event as Data.Land.Treatment;
                if (treatment != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = treatment.OperationDate;
                    this.EventType = "Spray Treatment";
                    this.Identity = treatment.FieldFullDesignation;
                    this.Details = string.Empty;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);

            }

            private void Disposal(ProductUsageOperation operation)
            {
                // Disposal rows have no identity, so "-" is shown, and the capitalised description
                // goes in Details.
                Disposal disposal = operation.Event as Disposal;
                if (disposal != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = disposal.DisposalDate;
                    this.EventType = "Disposal";
                    this.Identity = "-";
                    this.Details = disposal.Description.CapitalizeFirstLetter();
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void ServiceSemen(ProductUsageOperation operation)
            {
                // Semen and embryo services are handled the same way and both show as "Service".
                // The eartag goes in Details, not Identity.
                Service service = operation.Event as Service;
                if (service != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = service.EventDate;
                    this.EventType = "Service";
                    this.Identity = "-";
                    this.Details = service.Eartag;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void ServiceEmbryo(ProductUsageOperation operation)
            {
                // Identical to ServiceSemen: same event class, same "Service" label, and the
                // eartag in Details.
                Service service = operation.Event as Service;
                if (service != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = service.EventDate;
                    this.EventType = "Service";
                    this.Identity = "-";
                    this.Details = service.Eartag;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void CattleFeed(ProductUsageOperation operation)
            {
                // Feed rows show the animal's eartag and leave Details empty.
                Nourish nourish = operation.Event as Nourish;
                if (nourish != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = nourish.EventDate;
                    this.EventType = "Cattle Feed";
                    this.Identity = nourish.Eartag;
                    this.Details = string.Empty;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void FeedMix(ProductUsageOperation operation)
            {
                // Feed mixes are dated by DateProduced and show the recipe name in Details.
                FeedMix feedMix = operation.Event as FeedMix;
                if (feedMix != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = feedMix.DateProduced;
                    this.EventType = "Feed Mix";
                    this.Identity = "-";
                    this.Details = feedMix.RecipeName;
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            private void HarvestStorageTreatment(ProductUsageOperation operation)
            {
                // Harvest storage treatments are dated by TreatmentDate with no repeat-dose
                // offset.
                Data.Land.HarvestStorage.Treatment treatment = operation.Event as Data.Land.HarvestStorage.Treatment;
                if (treatment != null)
                {
                    this.ProductId = operation.ProductId;
                    this.DateUsed = treatment.TreatmentDate;
                    this.EventType = "Harvest Storage";
                    // A store that cannot be loaded leaves Identity empty rather than failing.
                    this.Identity = StoreFactory.Load(treatment.StoreId)?.StoreName ?? string.Empty;
                    // Details holds the treatment type as text, produced by StorageTreatmentType.
                    this.Details = StorageTreatmentType.ToString(treatment.TreatmentType);
                    this.Qty = operation.QtyUsed;
                    this.QtyUnit = operation.QtyUsedUnit;
                }
                else this.Unknown(operation);
            }

            /// <summary>
            /// Keeps ProductId and the quantity so the row groups with its product and reduces
            /// remaining stock. BLANK_DATE makes the date print as "-".
            /// </summary>
            private void Unknown(ProductUsageOperation operation)
            {
                // ProductId again comes from the operation, so the row still groups with its
                // product.
                this.ProductId = operation.ProductId;
                // Where this row lands among a product's dated rows after sorting depends on how
                // BLANK_DATE compares with real dates.
                this.DateUsed = Constants.BLANK_DATE;
                this.EventType = "Unknown";
                this.Identity = "-";
                this.Details = string.Empty;
                this.Qty = operation.QtyUsed;
                this.QtyUnit = operation.QtyUsedUnit;
            }
        }
	}
}
