/*
 * Builds an ActiveReports section report that prints one row per sheep type, with counts of gain
 * and loss events over a date range and each cell shaded by its size. The constructor reads the
 * range and the optional holding and flock ids from settings. It then loads one counter per sheep
 * type through the matching SheepTypeCounter loader and scans those counters for max, the shading
 * scale. During a run, DataInitialize declares the unbound fields, and each FetchData call fills
 * them from sheepTypes[record] and advances record. detail_Format then colours that row by parsing
 * the formatted text back into numbers. sheepTypes and max are fixed after construction; record is
 * the only state that changes while the report runs.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace RalveLia.Sheep.Reports.SheepSummary
{
    /// <summary>
    /// Summary description for rptSheepSummary.
    /// </summary>
    public class rptSheepSummary : GrapeCity.ActiveReports.SectionReport
    {
        
        /// <summary>
        /// Holds one counter per sheep type, in the order the loader built them, which is also the
        /// row order. FetchData reads it by index.
        /// </summary>
        private readonly List<SheepTypeCounter> sheepTypes;
        
        /// <summary>
        /// This is the largest absolute count of any event code across all sheep types. It is the
        /// denominator that scales cell shading.
        /// </summary>
        private readonly int max;

        /// <summary>
        /// InitializeComponent must run first because it creates txtDate, txtHolding and txtFlock,
        /// which are assigned at the end. The loading and the max scan also happen here, before any
        /// report event, so max is ready for the first detail_Format.
        /// </summary>
        public rptSheepSummary()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			// The range and filters are read once, when the report is constructed. Changing the
			// settings afterwards does not reload this instance, because sheepTypes and max are
			// readonly.
			DateTime from = Settings.SheepReports.SheepSummary.DateFrom;
			DateTime to = Settings.SheepReports.SheepSummary.DateTo;
			int holding = Settings.SheepReports.SheepSummary.HoldingId;
			int flock = Settings.SheepReports.SheepSummary.FlockId;

			// An id of -1 means no filter. When both ids are set, the counts are limited to that
			// holding and that flock together.
			if(holding != -1 && flock != -1)
			{
				sheepTypes = SheepTypeCounter.LoadHoldingFlock(from, to, holding, flock);
			}
			else if(holding != -1)
			{
				sheepTypes = SheepTypeCounter.LoadHolding(from, to, holding);
			}
			else if(flock != -1)
			{
				sheepTypes = SheepTypeCounter.LoadFlock(from, to, flock);
			}
			else
			{
				sheepTypes = SheepTypeCounter.LoadAll(from, to);
			}

            // These codes must cover every event code read in FetchData, so that max covers every
            // column that gets shaded. Codes 0 and 114 are scanned separately, but the OtherOn
            // cell shows their sum.
            int[] eventTypes = new[] { 1, 110, 5, 111, 112, 113, 7, 114, 0, 100, 130, 1001, 131, 132, 133, 1002, 134 };
            // max stays 0 when every scanned count is zero. detail_Format treats that as no
            // shading at all.
            max = 0;
            // For example, if the Birth counts are 30 and 12 and the Death counts are -45 and 0,
            // the code 1 pass sets max to 30 and the code 100 pass raises it to 45.
            for (int ii = 0; ii < eventTypes.Length; ++ii)
            {
                int eventType = eventTypes[ii];
                // Max on an empty sequence throws, so this needs at least one sheep type. Abs puts
                // loss counts on the same scale as gains when they are stored negative.
                int typeMax = sheepTypes.Max(item => Math.Abs(item.GetCount(eventType)));
                if (typeMax > max)
                {
                    max = typeMax;
                }
            }


            // In a custom .NET format, "/" is replaced by the culture's date separator, so only
            // the day, month and year order is fixed here.
            txtDate.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", from, to);
            // An id that is not found in the list prints as blank rather than "Any".
            txtHolding.Text = holding != -1 ? Globals.Holdings.Find(item => item.HoldingId == holding)?.HoldingName ?? string.Empty : "Any";
            txtFlock.Text = flock != -1 ? Globals.SheepFlocks.Find(item => item.FlockId == flock)?.FlockName ?? string.Empty : "Any";

		}

        #region ActiveReports Designer generated code

        /// <summary>
        /// InitializeComponent creates and positions these controls. The txt* boxes in the detail
        /// band are bound by DataField to the names declared in DataInitialize.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOtherOff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBirth;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPurchase;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRetainOn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMovementOn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoldingOn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFound;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransferOn;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOtherOn;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMovementOff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRetainOff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSale;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDeath;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoldingOff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMissing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransferOff;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Line line40;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line line42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line43;
        private GrapeCity.ActiveReports.SectionReportModel.Line line44;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFlock;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHolding;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line45;
        private GrapeCity.ActiveReports.SectionReportModel.Line line46;
        private GrapeCity.ActiveReports.SectionReportModel.Line line47;
        private GrapeCity.ActiveReports.SectionReportModel.Line line48;
        private GrapeCity.ActiveReports.SectionReportModel.Line line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line line50;
        private GrapeCity.ActiveReports.SectionReportModel.Line line51;

        /// <summary>
        /// Builds five sections on an A4 landscape page, places every control in inches, and wires
        /// FetchData, ReportStart, DataInitialize and detail.Format to the handlers below. Gain
        /// columns start at 2 and loss columns at 6.5, eight of each, 0.562 wide. The page header
        /// labels, detail boxes and divider lines share these x positions, so moving a column means
        /// moving all three.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptSheepSummary));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBirth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPurchase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRetainOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMovementOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHoldingOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFound = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransferOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOtherOn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtMovementOff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRetainOff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSale = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDeath = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtHoldingOff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMissing = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransferOff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOtherOff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFlock = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHolding = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHolding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label15,
            this.textBox40,
            this.textBox39,
            this.textBox38,
            this.textBox37,
            this.textBox36,
            this.textBox35,
            this.textBox34,
            this.textBox33,
            this.textBox32,
            this.textBox31,
            this.textBox30,
            this.textBox29,
            this.textBox28,
            this.textBox27,
            this.textBox11,
            this.textBox17,
            this.textBox1,
            this.textBox41,
            this.textBox42,
            this.line3,
            this.line4,
            this.line8,
            this.line5,
            this.line6,
            this.line7,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.line17,
            this.line26,
            this.line36,
            this.line37,
            this.line38,
            this.line40,
            this.line41,
            this.line42,
            this.line43,
            this.line44});
            this.pageHeader.Height = 0.5F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label15
            // 
            this.label15.Height = 0.5F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.06200004F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: #EEEEFF";
            this.label15.Text = "";
            this.label15.Top = 0F;
            this.label15.Width = 10.938F;
            // 
            // textBox40
            // 
            this.textBox40.Height = 0.25F;
            this.textBox40.Left = 2F;
            this.textBox40.Name = "textBox40";
            this.textBox40.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox40.Text = "Gains";
            this.textBox40.Top = 0F;
            this.textBox40.Width = 4.5F;
            // 
            // textBox39
            // 
            this.textBox39.Height = 0.25F;
            this.textBox39.Left = 10.437F;
            this.textBox39.Name = "textBox39";
            this.textBox39.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox39.Text = "Other ³";
            this.textBox39.Top = 0.25F;
            this.textBox39.Width = 0.562F;
            // 
            // textBox38
            // 
            this.textBox38.Height = 0.25F;
            this.textBox38.Left = 9.875F;
            this.textBox38.Name = "textBox38";
            this.textBox38.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox38.Text = "Transfer";
            this.textBox38.Top = 0.25F;
            this.textBox38.Width = 0.562F;
            // 
            // textBox37
            // 
            this.textBox37.Height = 0.25F;
            this.textBox37.Left = 9.312F;
            this.textBox37.Name = "textBox37";
            this.textBox37.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox37.Text = "Missing";
            this.textBox37.Top = 0.25F;
            this.textBox37.Width = 0.562F;
            // 
            // textBox36
            // 
            this.textBox36.Height = 0.25F;
            this.textBox36.Left = 8.75F;
            this.textBox36.Name = "textBox36";
            this.textBox36.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox36.Text = "Holding¹";
            this.textBox36.Top = 0.25F;
            this.textBox36.Width = 0.562F;
            // 
            // textBox35
            // 
            this.textBox35.Height = 0.25F;
            this.textBox35.Left = 8.187F;
            this.textBox35.Name = "textBox35";
            this.textBox35.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox35.Text = "Movement";
            this.textBox35.Top = 0.25F;
            this.textBox35.Width = 0.562F;
            // 
            // textBox34
            // 
            this.textBox34.Height = 0.25F;
            this.textBox34.Left = 7.625F;
            this.textBox34.Name = "textBox34";
            this.textBox34.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox34.Text = "Retain";
            this.textBox34.Top = 0.25F;
            this.textBox34.Width = 0.562F;
            // 
            // textBox33
            // 
            this.textBox33.Height = 0.25F;
            this.textBox33.Left = 7.062F;
            this.textBox33.Name = "textBox33";
            this.textBox33.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox33.Text = "Sale";
            this.textBox33.Top = 0.25F;
            this.textBox33.Width = 0.562F;
            // 
            // textBox32
            // 
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 6.5F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox32.Text = "Death";
            this.textBox32.Top = 0.25F;
            this.textBox32.Width = 0.562F;
            // 
            // textBox31
            // 
            this.textBox31.Height = 0.25F;
            this.textBox31.Left = 5.937F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox31.Text = "Other ²";
            this.textBox31.Top = 0.25F;
            this.textBox31.Width = 0.562F;
            // 
            // textBox30
            // 
            this.textBox30.Height = 0.25F;
            this.textBox30.Left = 5.375F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox30.Text = "Transfer";
            this.textBox30.Top = 0.25F;
            this.textBox30.Width = 0.562F;
            // 
            // textBox29
            // 
            this.textBox29.Height = 0.25F;
            this.textBox29.Left = 4.812F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox29.Text = "Found";
            this.textBox29.Top = 0.25F;
            this.textBox29.Width = 0.562F;
            // 
            // textBox28
            // 
            this.textBox28.Height = 0.25F;
            this.textBox28.Left = 4.25F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox28.Text = "Holding¹";
            this.textBox28.Top = 0.25F;
            this.textBox28.Width = 0.562F;
            // 
            // textBox27
            // 
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 3.687F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox27.Text = "Movement";
            this.textBox27.Top = 0.25F;
            this.textBox27.Width = 0.562F;
            // 
            // textBox11
            // 
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 3.125F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox11.Text = "Retain";
            this.textBox11.Top = 0.25F;
            this.textBox11.Width = 0.562F;
            // 
            // textBox17
            // 
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 2.562F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox17.Text = "Purchase";
            this.textBox17.Top = 0.25F;
            this.textBox17.Width = 0.562F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 2F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox1.Text = "Birth";
            this.textBox1.Top = 0.25F;
            this.textBox1.Width = 0.562F;
            // 
            // textBox41
            // 
            this.textBox41.Height = 0.25F;
            this.textBox41.Left = 6.5F;
            this.textBox41.Name = "textBox41";
            this.textBox41.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox41.Text = "Losses";
            this.textBox41.Top = 0F;
            this.textBox41.Width = 4.5F;
            // 
            // textBox42
            // 
            this.textBox42.Height = 0.5F;
            this.textBox42.Left = 0.625F;
            this.textBox42.Name = "textBox42";
            this.textBox42.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            this.textBox42.Text = "Sheep\r\nType";
            this.textBox42.Top = 0F;
            this.textBox42.Width = 0.813F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.062F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 10.938F;
            this.line3.X1 = 0.062F;
            this.line3.X2 = 11F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.06200004F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.5F;
            this.line4.Width = 10.938F;
            this.line4.X1 = 0.06200004F;
            this.line4.X2 = 11F;
            this.line4.Y1 = 0.5F;
            this.line4.Y2 = 0.5F;
            // 
            // line8
            // 
            this.line8.Height = 0.5F;
            this.line8.Left = 0.062F;
            this.line8.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 2.719462E-07F;
            this.line8.X1 = 0.06200027F;
            this.line8.X2 = 0.062F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.5F;
            // 
            // line5
            // 
            this.line5.Height = 0.5F;
            this.line5.Left = 2F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line5.LineWeight = 3F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 2F;
            this.line5.X2 = 2F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.5F;
            // 
            // line6
            // 
            this.line6.Height = 0.5F;
            this.line6.Left = 6.5F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 3F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 6.5F;
            this.line6.X2 = 6.5F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.5F;
            // 
            // line7
            // 
            this.line7.Height = 0.5F;
            this.line7.Left = 11F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 11F;
            this.line7.X2 = 11F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.5F;
            // 
            // line10
            // 
            this.line10.Height = 0.25F;
            this.line10.Left = 2.562F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.25F;
            this.line10.Width = 0F;
            this.line10.X1 = 2.562F;
            this.line10.X2 = 2.562F;
            this.line10.Y1 = 0.25F;
            this.line10.Y2 = 0.5F;
            // 
            // line11
            // 
            this.line11.Height = 0.25F;
            this.line11.Left = 3.125F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.25F;
            this.line11.Width = 0F;
            this.line11.X1 = 3.125F;
            this.line11.X2 = 3.125F;
            this.line11.Y1 = 0.25F;
            this.line11.Y2 = 0.5F;
            // 
            // line12
            // 
            this.line12.Height = 0.25F;
            this.line12.Left = 3.687F;
            this.line12.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.25F;
            this.line12.Width = 0F;
            this.line12.X1 = 3.687F;
            this.line12.X2 = 3.687F;
            this.line12.Y1 = 0.25F;
            this.line12.Y2 = 0.5F;
            // 
            // line13
            // 
            this.line13.Height = 0.25F;
            this.line13.Left = 4.25F;
            this.line13.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.25F;
            this.line13.Width = 0F;
            this.line13.X1 = 4.25F;
            this.line13.X2 = 4.25F;
            this.line13.Y1 = 0.25F;
            this.line13.Y2 = 0.5F;
            // 
            // line14
            // 
            this.line14.Height = 0.25F;
            this.line14.Left = 4.812F;
            this.line14.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.25F;
            this.line14.Width = 0F;
            this.line14.X1 = 4.812F;
            this.line14.X2 = 4.812F;
            this.line14.Y1 = 0.25F;
            this.line14.Y2 = 0.5F;
            // 
            // line17
            // 
            this.line17.Height = 0.25F;
            this.line17.Left = 5.375F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.25F;
            this.line17.Width = 0F;
            this.line17.X1 = 5.375F;
            this.line17.X2 = 5.375F;
            this.line17.Y1 = 0.25F;
            this.line17.Y2 = 0.5F;
            // 
            // line26
            // 
            this.line26.Height = 0.25F;
            this.line26.Left = 5.937F;
            this.line26.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.25F;
            this.line26.Width = 0F;
            this.line26.X1 = 5.937F;
            this.line26.X2 = 5.937F;
            this.line26.Y1 = 0.25F;
            this.line26.Y2 = 0.5F;
            // 
            // line36
            // 
            this.line36.Height = 0.25F;
            this.line36.Left = 7.062F;
            this.line36.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.25F;
            this.line36.Width = 0F;
            this.line36.X1 = 7.062F;
            this.line36.X2 = 7.062F;
            this.line36.Y1 = 0.25F;
            this.line36.Y2 = 0.5F;
            // 
            // line37
            // 
            this.line37.Height = 0.25F;
            this.line37.Left = 7.625F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.25F;
            this.line37.Width = 0F;
            this.line37.X1 = 7.625F;
            this.line37.X2 = 7.625F;
            this.line37.Y1 = 0.25F;
            this.line37.Y2 = 0.5F;
            // 
            // line38
            // 
            this.line38.Height = 0.25F;
            this.line38.Left = 8.187F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0.25F;
            this.line38.Width = 0F;
            this.line38.X1 = 8.187F;
            this.line38.X2 = 8.187F;
            this.line38.Y1 = 0.25F;
            this.line38.Y2 = 0.5F;
            // 
            // line40
            // 
            this.line40.Height = 0.25F;
            this.line40.Left = 8.75F;
            this.line40.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line40.LineWeight = 1F;
            this.line40.Name = "line40";
            this.line40.Top = 0.25F;
            this.line40.Width = 0F;
            this.line40.X1 = 8.75F;
            this.line40.X2 = 8.75F;
            this.line40.Y1 = 0.25F;
            this.line40.Y2 = 0.5F;
            // 
            // line41
            // 
            this.line41.Height = 0.25F;
            this.line41.Left = 9.312F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.25F;
            this.line41.Width = 0F;
            this.line41.X1 = 9.312F;
            this.line41.X2 = 9.312F;
            this.line41.Y1 = 0.25F;
            this.line41.Y2 = 0.5F;
            // 
            // line42
            // 
            this.line42.Height = 0.25F;
            this.line42.Left = 9.875F;
            this.line42.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.25F;
            this.line42.Width = 0F;
            this.line42.X1 = 9.875F;
            this.line42.X2 = 9.875F;
            this.line42.Y1 = 0.25F;
            this.line42.Y2 = 0.5F;
            // 
            // line43
            // 
            this.line43.Height = 0.25F;
            this.line43.Left = 10.437F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0.25F;
            this.line43.Width = 0F;
            this.line43.X1 = 10.437F;
            this.line43.X2 = 10.437F;
            this.line43.Y1 = 0.25F;
            this.line43.Y2 = 0.5F;
            // 
            // line44
            // 
            this.line44.Height = 0F;
            this.line44.Left = 2F;
            this.line44.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 0.25F;
            this.line44.Width = 9F;
            this.line44.X1 = 2F;
            this.line44.X2 = 11F;
            this.line44.Y1 = 0.25F;
            this.line44.Y2 = 0.25F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox7,
            this.txtBirth,
            this.txtPurchase,
            this.txtRetainOn,
            this.txtMovementOn,
            this.txtHoldingOn,
            this.txtFound,
            this.txtTransferOn,
            this.txtOtherOn,
            this.line35,
            this.line34,
            this.line33,
            this.line32,
            this.line25,
            this.line20,
            this.line19,
            this.line18,
            this.txtMovementOff,
            this.txtRetainOff,
            this.txtSale,
            this.txtDeath,
            this.line30,
            this.line29,
            this.line28,
            this.line31,
            this.txtHoldingOff,
            this.txtMissing,
            this.txtTransferOff,
            this.txtOtherOff,
            this.line15,
            this.line16,
            this.line21,
            this.line22,
            this.line23,
            this.line24,
            this.line27});
            this.detail.Height = 0.2579443F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.DataField = "SheepType";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 0.062F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox7.Style = "font-size: 9pt; vertical-align: middle";
            this.textBox7.Text = "UK888000888000";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 1.938F;
            // 
            // txtBirth
            // 
            this.txtBirth.CanGrow = false;
            this.txtBirth.DataField = "Birth";
            this.txtBirth.Height = 0.25F;
            this.txtBirth.Left = 2F;
            this.txtBirth.Name = "txtBirth";
            this.txtBirth.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtBirth.Text = "100000";
            this.txtBirth.Top = 0F;
            this.txtBirth.Width = 0.562F;
            // 
            // txtPurchase
            // 
            this.txtPurchase.CanGrow = false;
            this.txtPurchase.DataField = "Purchase";
            this.txtPurchase.Height = 0.25F;
            this.txtPurchase.Left = 2.562F;
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtPurchase.Text = "100000";
            this.txtPurchase.Top = 0F;
            this.txtPurchase.Width = 0.562F;
            // 
            // txtRetainOn
            // 
            this.txtRetainOn.CanGrow = false;
            this.txtRetainOn.DataField = "RetainOn";
            this.txtRetainOn.Height = 0.25F;
            this.txtRetainOn.Left = 3.125F;
            this.txtRetainOn.Name = "txtRetainOn";
            this.txtRetainOn.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtRetainOn.Text = "100000";
            this.txtRetainOn.Top = 0F;
            this.txtRetainOn.Width = 0.562F;
            // 
            // txtMovementOn
            // 
            this.txtMovementOn.CanGrow = false;
            this.txtMovementOn.DataField = "MovementOn";
            this.txtMovementOn.Height = 0.25F;
            this.txtMovementOn.Left = 3.687F;
            this.txtMovementOn.Name = "txtMovementOn";
            this.txtMovementOn.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtMovementOn.Text = "+800000";
            this.txtMovementOn.Top = 0F;
            this.txtMovementOn.Width = 0.562F;
            // 
            // txtHoldingOn
            // 
            this.txtHoldingOn.CanGrow = false;
            this.txtHoldingOn.DataField = "HoldingOn";
            this.txtHoldingOn.Height = 0.25F;
            this.txtHoldingOn.Left = 4.25F;
            this.txtHoldingOn.Name = "txtHoldingOn";
            this.txtHoldingOn.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtHoldingOn.Text = "100000";
            this.txtHoldingOn.Top = 0F;
            this.txtHoldingOn.Width = 0.562F;
            // 
            // txtFound
            // 
            this.txtFound.CanGrow = false;
            this.txtFound.DataField = "Found";
            this.txtFound.Height = 0.25F;
            this.txtFound.Left = 4.812F;
            this.txtFound.Name = "txtFound";
            this.txtFound.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtFound.Text = "100000";
            this.txtFound.Top = 0F;
            this.txtFound.Width = 0.562F;
            // 
            // txtTransferOn
            // 
            this.txtTransferOn.CanGrow = false;
            this.txtTransferOn.DataField = "TransferOn";
            this.txtTransferOn.Height = 0.25F;
            this.txtTransferOn.Left = 5.375F;
            this.txtTransferOn.Name = "txtTransferOn";
            this.txtTransferOn.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtTransferOn.Text = "100000";
            this.txtTransferOn.Top = 0F;
            this.txtTransferOn.Width = 0.562F;
            // 
            // txtOtherOn
            // 
            this.txtOtherOn.CanGrow = false;
            this.txtOtherOn.DataField = "OtherOn";
            this.txtOtherOn.Height = 0.25F;
            this.txtOtherOn.Left = 5.937F;
            this.txtOtherOn.Name = "txtOtherOn";
            this.txtOtherOn.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtOtherOn.Text = "100000";
            this.txtOtherOn.Top = 0F;
            this.txtOtherOn.Width = 0.562F;
            // 
            // line35
            // 
            this.line35.Height = 0.2509999F;
            this.line35.Left = 4.25F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 0F;
            this.line35.X1 = 4.25F;
            this.line35.X2 = 4.25F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0.2509999F;
            // 
            // line34
            // 
            this.line34.Height = 0.2509999F;
            this.line34.Left = 5.937F;
            this.line34.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0F;
            this.line34.Width = 0F;
            this.line34.X1 = 5.937F;
            this.line34.X2 = 5.937F;
            this.line34.Y1 = 0F;
            this.line34.Y2 = 0.2509999F;
            // 
            // line33
            // 
            this.line33.Height = 0.2509999F;
            this.line33.Left = 5.375F;
            this.line33.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0F;
            this.line33.Width = 0F;
            this.line33.X1 = 5.375F;
            this.line33.X2 = 5.375F;
            this.line33.Y1 = 0F;
            this.line33.Y2 = 0.2509999F;
            // 
            // line32
            // 
            this.line32.Height = 0.2509999F;
            this.line32.Left = 4.812F;
            this.line32.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0F;
            this.line32.Width = 0F;
            this.line32.X1 = 4.812F;
            this.line32.X2 = 4.812F;
            this.line32.Y1 = 0F;
            this.line32.Y2 = 0.2509999F;
            // 
            // line25
            // 
            this.line25.Height = 0.2509999F;
            this.line25.Left = 2F;
            this.line25.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line25.LineWeight = 3F;
            this.line25.Name = "line25";
            this.line25.Top = 0F;
            this.line25.Width = 0F;
            this.line25.X1 = 2F;
            this.line25.X2 = 2F;
            this.line25.Y1 = 0F;
            this.line25.Y2 = 0.2509999F;
            // 
            // line20
            // 
            this.line20.Height = 0.2509999F;
            this.line20.Left = 2.562F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0F;
            this.line20.Width = 0F;
            this.line20.X1 = 2.562F;
            this.line20.X2 = 2.562F;
            this.line20.Y1 = 0F;
            this.line20.Y2 = 0.2509999F;
            // 
            // line19
            // 
            this.line19.Height = 0.2509999F;
            this.line19.Left = 3.125F;
            this.line19.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 0F;
            this.line19.X1 = 3.125F;
            this.line19.X2 = 3.125F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0.2509999F;
            // 
            // line18
            // 
            this.line18.Height = 0.2509999F;
            this.line18.Left = 3.687F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 0F;
            this.line18.X1 = 3.687F;
            this.line18.X2 = 3.687F;
            this.line18.Y1 = 0F;
            this.line18.Y2 = 0.2509999F;
            // 
            // txtMovementOff
            // 
            this.txtMovementOff.CanGrow = false;
            this.txtMovementOff.DataField = "MovementOff";
            this.txtMovementOff.Height = 0.25F;
            this.txtMovementOff.Left = 8.187F;
            this.txtMovementOff.Name = "txtMovementOff";
            this.txtMovementOff.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtMovementOff.Text = "+800000";
            this.txtMovementOff.Top = 0F;
            this.txtMovementOff.Width = 0.562F;
            // 
            // txtRetainOff
            // 
            this.txtRetainOff.CanGrow = false;
            this.txtRetainOff.DataField = "RetainOff";
            this.txtRetainOff.Height = 0.25F;
            this.txtRetainOff.Left = 7.625F;
            this.txtRetainOff.Name = "txtRetainOff";
            this.txtRetainOff.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtRetainOff.Text = "100000";
            this.txtRetainOff.Top = 0F;
            this.txtRetainOff.Width = 0.562F;
            // 
            // txtSale
            // 
            this.txtSale.CanGrow = false;
            this.txtSale.DataField = "Sale";
            this.txtSale.Height = 0.25F;
            this.txtSale.Left = 7.062F;
            this.txtSale.Name = "txtSale";
            this.txtSale.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtSale.Text = "100000";
            this.txtSale.Top = 0F;
            this.txtSale.Width = 0.562F;
            // 
            // txtDeath
            // 
            this.txtDeath.CanGrow = false;
            this.txtDeath.DataField = "Death";
            this.txtDeath.Height = 0.25F;
            this.txtDeath.Left = 6.5F;
            this.txtDeath.Name = "txtDeath";
            this.txtDeath.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtDeath.Text = "100000";
            this.txtDeath.Top = 0F;
            this.txtDeath.Width = 0.562F;
            // 
            // line30
            // 
            this.line30.Height = 0.2509999F;
            this.line30.Left = 8.187F;
            this.line30.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 8.187F;
            this.line30.X2 = 8.187F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.2509999F;
            // 
            // line29
            // 
            this.line29.Height = 0.2509999F;
            this.line29.Left = 7.625F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 7.625F;
            this.line29.X2 = 7.625F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.2509999F;
            // 
            // line28
            // 
            this.line28.Height = 0.2509999F;
            this.line28.Left = 7.062F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0F;
            this.line28.Width = 0F;
            this.line28.X1 = 7.062F;
            this.line28.X2 = 7.062F;
            this.line28.Y1 = 0F;
            this.line28.Y2 = 0.2509999F;
            // 
            // line31
            // 
            this.line31.Height = 0.2509999F;
            this.line31.Left = 6.5F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line31.LineWeight = 3F;
            this.line31.Name = "line31";
            this.line31.Top = 0F;
            this.line31.Width = 0F;
            this.line31.X1 = 6.5F;
            this.line31.X2 = 6.5F;
            this.line31.Y1 = 0F;
            this.line31.Y2 = 0.2509999F;
            // 
            // txtHoldingOff
            // 
            this.txtHoldingOff.CanGrow = false;
            this.txtHoldingOff.DataField = "HoldingOff";
            this.txtHoldingOff.Height = 0.25F;
            this.txtHoldingOff.Left = 8.75F;
            this.txtHoldingOff.Name = "txtHoldingOff";
            this.txtHoldingOff.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtHoldingOff.Text = "100000";
            this.txtHoldingOff.Top = 0F;
            this.txtHoldingOff.Width = 0.562F;
            // 
            // txtMissing
            // 
            this.txtMissing.CanGrow = false;
            this.txtMissing.DataField = "Missing";
            this.txtMissing.Height = 0.25F;
            this.txtMissing.Left = 9.312F;
            this.txtMissing.Name = "txtMissing";
            this.txtMissing.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtMissing.Text = "100000";
            this.txtMissing.Top = 0F;
            this.txtMissing.Width = 0.562F;
            // 
            // txtTransferOff
            // 
            this.txtTransferOff.CanGrow = false;
            this.txtTransferOff.DataField = "TransferOff";
            this.txtTransferOff.Height = 0.25F;
            this.txtTransferOff.Left = 9.875F;
            this.txtTransferOff.Name = "txtTransferOff";
            this.txtTransferOff.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtTransferOff.Text = "100000";
            this.txtTransferOff.Top = 0F;
            this.txtTransferOff.Width = 0.562F;
            // 
            // txtOtherOff
            // 
            this.txtOtherOff.CanGrow = false;
            this.txtOtherOff.DataField = "OtherOff";
            this.txtOtherOff.Height = 0.25F;
            this.txtOtherOff.Left = 10.437F;
            this.txtOtherOff.Name = "txtOtherOff";
            this.txtOtherOff.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.txtOtherOff.Text = "100000";
            this.txtOtherOff.Top = 0F;
            this.txtOtherOff.Width = 0.562F;
            // 
            // line15
            // 
            this.line15.Height = 0.2509999F;
            this.line15.Left = 0.062F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 4.097819E-08F;
            this.line15.X1 = 0.062F;
            this.line15.X2 = 0.06200004F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 0.2509999F;
            // 
            // line16
            // 
            this.line16.Height = 0F;
            this.line16.Left = 0.062F;
            this.line16.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0.25F;
            this.line16.Width = 10.938F;
            this.line16.X1 = 0.062F;
            this.line16.X2 = 11F;
            this.line16.Y1 = 0.25F;
            this.line16.Y2 = 0.25F;
            // 
            // line21
            // 
            this.line21.Height = 0.2509999F;
            this.line21.Left = 9.312F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 0F;
            this.line21.X1 = 9.312F;
            this.line21.X2 = 9.312F;
            this.line21.Y1 = 0F;
            this.line21.Y2 = 0.2509999F;
            // 
            // line22
            // 
            this.line22.Height = 0.2509999F;
            this.line22.Left = 9.875F;
            this.line22.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 9.875F;
            this.line22.X2 = 9.875F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 0.2509999F;
            // 
            // line23
            // 
            this.line23.Height = 0.2509999F;
            this.line23.Left = 10.437F;
            this.line23.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 10.437F;
            this.line23.X2 = 10.437F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0.2509999F;
            // 
            // line24
            // 
            this.line24.Height = 0.2509999F;
            this.line24.Left = 11F;
            this.line24.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 11F;
            this.line24.X2 = 11F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.2509999F;
            // 
            // line27
            // 
            this.line27.Height = 0.2509999F;
            this.line27.Left = 8.75F;
            this.line27.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0F;
            this.line27.Width = 0F;
            this.line27.X1 = 8.75F;
            this.line27.X2 = 8.75F;
            this.line27.Y1 = 0F;
            this.line27.Y2 = 0.2509999F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblPageNumbers,
            this.lblFooter,
            this.txtBusinessDetails,
            this.textBox18});
            this.pageFooter.Height = 0.65625F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 10.062F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.375F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.06200048F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.376F;
            this.lblFooter.Width = 10F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0.06200048F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0.1880001F;
            this.txtBusinessDetails.Width = 10.938F;
            // 
            // textBox18
            // 
            this.textBox18.Height = 0.188F;
            this.textBox18.Left = 0.06200001F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "color: DimGray; font-family: Arial\\000020Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.textBox18.Text = "¹ Holding to holding movement - ² Start totals & imports - ³ Other";
            this.textBox18.Top = 0F;
            this.textBox18.Width = 10.938F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label4,
            this.label2,
            this.txtFlock,
            this.txtHolding,
            this.label14,
            this.label1,
            this.picLogo,
            this.label31,
            this.line39,
            this.line1,
            this.line9,
            this.line2,
            this.txtDate,
            this.label3,
            this.line45,
            this.line46,
            this.line47,
            this.line48,
            this.line49,
            this.line50,
            this.line51});
            this.reportHeader1.Height = 0.9454444F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape1.Height = 0.25F;
            this.shape1.Left = 0.06200004F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 0.375F;
            this.shape1.Width = 10.938F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label4.Text = "Holding";
            this.label4.Top = 0.375F;
            this.label4.Width = 3.5F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.75F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label2.Text = "Flock";
            this.label2.Top = 0.3750001F;
            this.label2.Width = 3.5F;
            // 
            // txtFlock
            // 
            this.txtFlock.Height = 0.25F;
            this.txtFlock.Left = 3.687F;
            this.txtFlock.Name = "txtFlock";
            this.txtFlock.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.txtFlock.Text = "textBox1";
            this.txtFlock.Top = 0.625F;
            this.txtFlock.Width = 3.625F;
            // 
            // txtHolding
            // 
            this.txtHolding.Height = 0.25F;
            this.txtHolding.Left = 7.312F;
            this.txtHolding.Name = "txtHolding";
            this.txtHolding.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.txtHolding.Text = "textBox1";
            this.txtHolding.Top = 0.625F;
            this.txtHolding.Width = 3.688001F;
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.062F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 10.938F;
            // 
            // label1
            // 
            this.label1.DataField = "GroupTitle";
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Sheep Summary";
            this.label1.Top = 0F;
            this.label1.Width = 4F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 10.562F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.3749989F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 8.624002F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.livestock-software.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.874999F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0.06200001F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0F;
            this.line39.Width = 10.938F;
            this.line39.X1 = 0.06200001F;
            this.line39.X2 = 11F;
            this.line39.Y1 = 0F;
            this.line39.Y2 = 0F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.062F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.312F;
            this.line1.Width = 10.938F;
            this.line1.X1 = 0.062F;
            this.line1.X2 = 11F;
            this.line1.Y1 = 0.312F;
            this.line1.Y2 = 0.312F;
            // 
            // line9
            // 
            this.line9.Height = 0.313F;
            this.line9.Left = 0.062F;
            this.line9.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 0.062F;
            this.line9.X2 = 0.062F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.313F;
            // 
            // line2
            // 
            this.line2.Height = 0.3129999F;
            this.line2.Left = 11F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 0F;
            this.line2.X1 = 11F;
            this.line2.X2 = 11F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.3129999F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 0.06200001F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.txtDate.Text = "textBox1";
            this.txtDate.Top = 0.625F;
            this.txtDate.Width = 3.625F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.125F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label3.Text = "Date";
            this.label3.Top = 0.375F;
            this.label3.Width = 3.5F;
            // 
            // line45
            // 
            this.line45.Height = 8.940697E-08F;
            this.line45.Left = 0.06200004F;
            this.line45.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 0.375F;
            this.line45.Width = 10.938F;
            this.line45.X1 = 0.06200004F;
            this.line45.X2 = 11F;
            this.line45.Y1 = 0.3750001F;
            this.line45.Y2 = 0.375F;
            // 
            // line46
            // 
            this.line46.Height = 1.788139E-07F;
            this.line46.Left = 0.06200004F;
            this.line46.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0.625F;
            this.line46.Width = 10.938F;
            this.line46.X1 = 0.06200004F;
            this.line46.X2 = 11F;
            this.line46.Y1 = 0.6250002F;
            this.line46.Y2 = 0.625F;
            // 
            // line47
            // 
            this.line47.Height = 0.501F;
            this.line47.Left = 7.312F;
            this.line47.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 0.375F;
            this.line47.Width = 0F;
            this.line47.X1 = 7.312F;
            this.line47.X2 = 7.312F;
            this.line47.Y1 = 0.375F;
            this.line47.Y2 = 0.876F;
            // 
            // line48
            // 
            this.line48.Height = 0.5009999F;
            this.line48.Left = 0.06199884F;
            this.line48.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 0.3750001F;
            this.line48.Width = 0F;
            this.line48.X1 = 0.06199884F;
            this.line48.X2 = 0.06199884F;
            this.line48.Y1 = 0.3750001F;
            this.line48.Y2 = 0.876F;
            // 
            // line49
            // 
            this.line49.Height = 1.192093E-07F;
            this.line49.Left = 0.062F;
            this.line49.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 0.875F;
            this.line49.Width = 10.938F;
            this.line49.X1 = 0.062F;
            this.line49.X2 = 11F;
            this.line49.Y1 = 0.875F;
            this.line49.Y2 = 0.8750001F;
            // 
            // line50
            // 
            this.line50.Height = 0.5009999F;
            this.line50.Left = 3.687F;
            this.line50.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line50.LineWeight = 1F;
            this.line50.Name = "line50";
            this.line50.Top = 0.375F;
            this.line50.Width = 0F;
            this.line50.X1 = 3.687F;
            this.line50.X2 = 3.687F;
            this.line50.Y1 = 0.375F;
            this.line50.Y2 = 0.8759999F;
            // 
            // line51
            // 
            this.line51.Height = 0.5009999F;
            this.line51.Left = 11F;
            this.line51.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.line51.LineWeight = 1F;
            this.line51.Name = "line51";
            this.line51.Top = 0.3750001F;
            this.line51.Width = 0F;
            this.line51.X1 = 11F;
            this.line51.X2 = 11F;
            this.line51.Y1 = 0.3750001F;
            this.line51.Y2 = 0.876F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptSheepSummary
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.3F;
            this.PageSettings.Margins.Right = 0.3F;
            this.PageSettings.Margins.Top = 0.3F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.09F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptSheepSummary_FetchData);
            this.ReportStart += new System.EventHandler(this.rptSheepSummary_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptSheepSummary_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransferOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHolding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Header and footer content comes from global settings each time the report starts, not in
        /// the constructor.
        /// </summary>
        private void rptSheepSummary_ReportStart(object sender, EventArgs e)
        {
			txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
			picLogo.Image = Common.Images.Software.ReportLogo;
			lblFooter.FormatString = Settings.Software.ReportFooter;
			this.Document.Printer.PrinterName = string.Empty;
			// Resetting record here makes a rerun of the report start again from the first sheep
			// type.
			record = 0;
        }

        /// <summary>
        /// Index of the next sheep type for FetchData to emit. It runs from 0 up to
        /// sheepTypes.Count.
        /// </summary>
        int record = 0;

        /// <summary>
        /// These names form the report's unbound data schema. FetchData assigns every one of them
        /// for each row, so detail_Format always finds a value to read.
        /// </summary>
        private void rptSheepSummary_DataInitialize(object sender, EventArgs e)
        {
			// These names must match the DataField of the detail text boxes. detail_Format reads
			// each value back through box.DataField.
			Fields.Add("SheepType");
			Fields.Add("Birth");
			Fields.Add("Purchase");
			Fields.Add("RetainOn");
			Fields.Add("MovementOn");
			Fields.Add("HoldingOn");
			Fields.Add("Found");
			Fields.Add("TransferOn");
			Fields.Add("OtherOn");
			Fields.Add("Death");
			Fields.Add("Sale");
			Fields.Add("RetainOff");
			Fields.Add("MovementOff");
			Fields.Add("HoldingOff");
			Fields.Add("Missing");
			Fields.Add("TransferOff");
			Fields.Add("OtherOff");
        }

        /// <summary>
        /// For example, with three sheep types, calls for record 0, 1 and 2 fill rows. The fourth
        /// call sees 3 &gt;= 3, sets EOF and returns without touching Fields. An empty list would
        /// end the report on the first call, but the constructor's Max scan has already thrown in
        /// that case.
        /// </summary>
        private void rptSheepSummary_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // Each sheep type gives one row. Types with no events still appear, with blank cells.
            eArgs.EOF = record >= sheepTypes.Count;
            if (eArgs.EOF)
            {
                return;
            }

			// The sixteen count fields use the same event codes as the constructor's eventTypes
			// list, with 0 and 114 merged into OtherOn. The values are stored as formatted text,
			// not numbers, so detail_Format must parse thousands separators.
			SheepTypeCounter item = sheepTypes[record];
			Fields["SheepType"].Value = item.SheepTypeName;
			Fields["Birth"].Value = item.GetCountStr(1);
			Fields["Purchase"].Value = item.GetCountStr(110);
			Fields["RetainOn"].Value = item.GetCountStr(5);
			Fields["MovementOn"].Value = item.GetCountStr(111);
			Fields["HoldingOn"].Value = item.GetCountStr(112);
			Fields["Found"].Value = item.GetCountStr(113);
			Fields["TransferOn"].Value = item.GetCountStr(7);
			// Codes 0 and 114 share one column. A zero total is left blank, the same as
			// GetCountStr does.
			int otherOn = item.GetCount(0) + item.GetCount(114);
			// For counts 1200 and 300 this shows "1,500", and for 3 and -3 it shows blank.
			// ToString here and int.Parse in detail_Format both use the current culture, so the
			// group separator written here is the one accepted there.
			Fields["OtherOn"].Value = otherOn != 0 ? otherOn.ToString("#,##0") : string.Empty;
			Fields["Death"].Value = item.GetCountStr(100);
			Fields["Sale"].Value = item.GetCountStr(130);
			Fields["RetainOff"].Value = item.GetCountStr(1001);
			Fields["MovementOff"].Value = item.GetCountStr(131);
			Fields["HoldingOff"].Value = item.GetCountStr(132);
			Fields["Missing"].Value = item.GetCountStr(133);
			Fields["TransferOff"].Value = item.GetCountStr(1002);
			Fields["OtherOff"].Value = item.GetCountStr(134);

			// The index advances only after every field is filled, so the next FetchData call
			// reads the next sheep type.
			++record;
		}

		/// <summary>
		/// Runs for the detail band of each row, reading the string values FetchData just placed in
		/// Fields. Colour is set on the shared text box controls every time, so each row overwrites
		/// the previous row's colours.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
            // Gain cells are shaded green with the alpha formula below. Unlike the loss loop, the
            // parsed count is not passed through Math.Abs.
            TextBox[] on = new[] { txtBirth, txtPurchase, txtRetainOn, txtMovementOn, txtHoldingOn, txtFound, txtTransferOn, txtOtherOn };
            foreach (TextBox box in on)
            {
                // Alpha = min((int)(count / max * 245) + 10, 255). For example, max 200 and count
                // 50 give 0.25 * 245 = 61, so alpha is 71. A count equal to max gives 255. The sum
                // in OtherOn can exceed max, and Math.Min keeps alpha within 255. A blank cell, or
                // a max of 0, gets no colour, which also avoids dividing by zero.
                box.BackColor = max == 0 || Fields[box.DataField].Value.ToString() == string.Empty ? Color.Empty : Color.FromArgb(Math.Min((int)((int.Parse(Fields[box.DataField].Value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands) / (decimal)max) * 245) + 10, 255), 0, 128, 0);
                // Text turns white once alpha reaches 125, which is a count of about 47% of max
                // ((125 - 10) / 245).
                box.ForeColor = box.BackColor.A < 125 ? Color.Black : Color.White;
            }

            // For example, a count of "-90" with max 200 gives |-0.45| * 245 = 110.25, truncated
            // to 110, plus 10, for an alpha of 120. Since 120 is below 125, the text stays black.
            TextBox[] off = new[] { txtDeath, txtSale, txtRetainOff, txtMovementOff, txtHoldingOff, txtMissing, txtTransferOff, txtOtherOff };
			foreach (TextBox box in off)
			{
				// This is the same scale as the gains, drawn in red. Abs makes a negative loss
				// count shade as strongly as a positive one of the same size.
				box.BackColor = max == 0 || Fields[box.DataField].Value.ToString() == string.Empty ? Color.Empty : Color.FromArgb(Math.Min((int)((Math.Abs(int.Parse(Fields[box.DataField].Value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands) / (decimal)max)) * 245) + 10, 255), 255, 0, 0);
				// A blank cell gets Color.Empty, whose alpha is 0, so its text is always black.
				box.ForeColor = box.BackColor.A < 125 ? Color.Black : Color.White;
			}

		}

        /// <summary>
        /// This holds the event counts for one sheep type over the date range. Counter maps an
        /// event code to a quantity.
        /// </summary>
        public class SheepTypeCounter
        {
			/// <summary>
			/// These defaults stand until a loader sets them. In this report only SheepTypeName is
			/// printed.
			/// </summary>
			public int SheepType { get; set; } = -1;
			public string SheepTypeName { get; set; } = string.Empty;
			/// <summary>
			/// Each loader replaces this with the dictionary returned by EventFactory, keyed by
			/// event code. GetCount and GetCountStr only read it, so a code missing from the
			/// dictionary is treated the same as a zero count.
			/// </summary>
			public Dictionary<int, int> Counter { get; set; } = new Dictionary<int, int>();

			/// <summary>
			/// A code with no entry counts as 0, so sums and the max scan need no key check.
			/// </summary>
			public int GetCount(int eventType)
			{
                // For example, with Counter holding {1: 30}, GetCount(1) returns 30 and
                // GetCount(100) returns 0.
                if (!Counter.TryGetValue(eventType, out int value))
				{
					return 0;
				}
				return value;
			}

			/// <summary>
			/// The result is blank for a missing code or a zero count. Otherwise it uses "#,##0",
			/// so 1234 becomes "1,234" and -5 becomes "-5". This text is parsed again in
			/// detail_Format.
			/// </summary>
			public string GetCountStr(int eventType)
			{
                if (!Counter.TryGetValue(eventType, out int value))
				{
					return string.Empty;
				}
				// A stored zero is blanked here as well, so a blank cell can mean either no entry
				// or a zero total. detail_Format shades neither.
				return value != 0 ? value.ToString("#,##0") : string.Empty;
			}

			/// <summary>
			/// This builds one entry per sheep type, in the order of Globals.SheepTypes. ToList
			/// takes a copy of the sequence before the loop.
			/// </summary>
			public static List<SheepTypeCounter>  LoadAll(DateTime from, DateTime to)
			{
				// Makes one EventFactory count call per sheep type, so the load time grows with
				// the number of types in Globals.SheepTypes.
				List<SheepTypeCounter> items = new List<SheepTypeCounter>();
				foreach(SheepType item in Globals.SheepTypes.ToList())
				{
					items.Add(new SheepTypeCounter()
					{
						SheepType = item.TypeId,
						SheepTypeName = item.TypeName,
						Counter = EventFactory.CountSheepTypeQtyBetween(item.TypeId, from, to)
					});
				}
				return items;
			}

			/// <summary>
			/// This is the same as LoadAll, with the counts limited to one holding.
			/// </summary>
			public static List<SheepTypeCounter> LoadHolding(DateTime from, DateTime to, int holding)
			{
				// The constructor chooses this loader only when the holding id is set and the
				// flock id is -1, so holding is never -1 here.
				List<SheepTypeCounter> items = new List<SheepTypeCounter>();
				foreach (SheepType item in Globals.SheepTypes.ToList())
				{
					items.Add(new SheepTypeCounter()
					{
						SheepType = item.TypeId,
						SheepTypeName = item.TypeName,
						Counter = EventFactory.CountSheepTypeQtyBetweenHolding(item.TypeId, from, to, holding)
					});
				}
				return items;
			}

			/// <summary>
			/// This is the same as LoadAll, with the counts limited to one flock.
			/// </summary>
			public static List<SheepTypeCounter> LoadFlock(DateTime from, DateTime to, int flock)
			{
				// The constructor chooses this loader only when the flock id is set and the
				// holding id is -1, so flock is never -1 here.
				List<SheepTypeCounter> items = new List<SheepTypeCounter>();
				foreach (SheepType item in Globals.SheepTypes.ToList())
				{
					items.Add(new SheepTypeCounter()
					{
						SheepType = item.TypeId,
						SheepTypeName = item.TypeName,
						Counter = EventFactory.CountSheepTypeQtyBetweenFlock(item.TypeId, from, to, flock)
					});
				}
				return items;
			}

			/// <summary>
			/// This is the same as LoadAll, with the counts limited to one holding and one flock
			/// together.
			/// </summary>
			public static List<SheepTypeCounter> LoadHoldingFlock(DateTime from, DateTime to, int holding, int flock)
			{
				// Reached only when both ids differ from -1. EventFactory receives both filters in
				// a single call for each sheep type.
				List<SheepTypeCounter> items = new List<SheepTypeCounter>();
				foreach (SheepType item in Globals.SheepTypes.ToList())
				{
					items.Add(new SheepTypeCounter()
					{
						SheepType = item.TypeId,
						SheepTypeName = item.TypeName,
						Counter = EventFactory.CountSheepTypeQtyBetweenHoldingFlock(item.TypeId, from, to, holding, flock)
					});
				}
				return items;
			}
		}

		/// <summary>
		/// Only forwards to the base report's Dispose, adding no cleanup of its own.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            base.Dispose(disposing);
        }
    }


}
