/*
 * Prints a one-record receipt from a lookup response, using an ActiveReports section report whose
 * fields are filled by hand rather than bound to a data source. The constructor stores the
 * application and response. ReportStart sets the logo and footer and resets the record counter.
 * DataInitialize declares the unbound fields, FetchData fills them once and then reports end of
 * data, and the detail section's Format handler attaches subreports for tags, batches, errors and
 * warnings. Each field name declared in DataInitialize must match a DataField string set in
 * InitializeComponent, or that text box stays blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using RalveLia.Data;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
    public partial class rptApplicationLookup : SectionReport
    {
        /// <summary>
        /// Read-only inputs kept for the whole run and read again by both FetchData and
        /// detail_Format.
        /// </summary>
        private readonly LiGetTransferResponse response;
        private readonly LiApplication application;

        /// <summary>
        /// InitializeComponent runs first, because it builds the controls and hooks up the event
        /// handlers that later read the two stored inputs.
        /// </summary>
        public rptApplicationLookup(LiApplication application, LiGetTransferResponse response)
        {
            this.InitializeComponent();
            this.response = response;
            this.application = application;
        }

        private void rptApplicationReceipt_ReportStart(object sender, EventArgs e)
        {
            this.picLogo.Image = Common.Images.Software.ReportLogo;
            this.lblFooter.FormatString = Data.Settings.Software.ReportFooter;
            this.Document.Printer.PrinterName = String.Empty;
            // Resetting the counter here lets the same instance run again and still yield its
            // single record.
            this.record = 0;
        }

        /// <summary>
        /// These names are the link to the layout; for example "HaulierRegNo" feeds textBox43, so
        /// renaming one side without the other leaves that text box empty.
        /// </summary>
        private void rptApplicationReceipt_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("ApplicationType");
            this.Fields.Add("RequestDate");
            this.Fields.Add("RequestId");
            this.Fields.Add("TrackingId");
            this.Fields.Add("RequestStatus");
            this.Fields.Add("IsUndone");

            this.Fields.Add("TransferDate");
            this.Fields.Add("QtyMoved");
            this.Fields.Add("FromHoldingNumber");
            this.Fields.Add("FromName");
            this.Fields.Add("ToHoldingNumber");
            this.Fields.Add("ToName");
            this.Fields.Add("MovementDocumentType");
            this.Fields.Add("MovementDocumentRef");
            this.Fields.Add("MoveDateLabel");
            this.Fields.Add("MoveDate");
            this.Fields.Add("Haulier");
            this.Fields.Add("HaulierRegNo");
        }

        private void rptApplicationReceipt_FetchData(object sender, FetchEventArgs eArgs)
        {
            // EOF is assigned and tested in one expression. On the first call record is 0, so EOF
            // is false and the fields are filled. After the increment below, the next call sees 1,
            // sets EOF to true and ends the data, giving exactly one detail row.
            if ((eArgs.EOF = (this.@record >= 1)))
            {
                return;
            }

            this.Fields["ApplicationType"].Value = LiApplicationType.ToString(this.application.ApplicationType);
            this.Fields["RequestDate"].Value = this.response.RequestDate;
            this.Fields["RequestId"].Value = this.response.RequestId;
            this.Fields["TrackingId"].Value = this.response.Transfer.TrackingId;
            this.Fields["RequestStatus"].Value = this.response.RequestStatus;
            // Shows the boolean as a text flag, "YES" when the transfer is fully undone and "No"
            // otherwise.
            this.Fields["IsUndone"].Value = this.response.IsFullUndone ? "YES" : "No";

            this.Fields["TransferDate"].Value = this.response.Transfer.TransferDate;
            this.Fields["QtyMoved"].Value = this.response.Transfer.AnimalCount;
            this.Fields["FromHoldingNumber"].Value = this.response.Transfer.SourceHolding;
            // Finds the holding's display name by formatting each known location's holding number
            // with '/' separators and comparing the result to the source holding string. If no
            // location matches, Find gives null and the field falls back to an empty string.
            this.Fields["FromName"].Value = Globals.Locations.Find( location => ValraLin.Data.HoldingNumber.Format(location.HoldingNumber, '/').Equals(this.response.Transfer.SourceHolding))?.LocationName ?? string.Empty;
            this.Fields["ToHoldingNumber"].Value = this.response.Transfer.DestinationHolding;
            this.Fields["ToName"].Value = Globals.Locations.Find(location => ValraLin.Data.HoldingNumber.Format(location.HoldingNumber, '/').Equals(this.response.Transfer.DestinationHolding))?.LocationName ?? string.Empty;
            this.Fields["MovementDocumentType"].Value = this.response.Transfer?.MovementDocument?.DocumentType;
            this.Fields["MovementDocumentRef"].Value = this.response.Transfer?.MovementDocument?.MovementDocumentRef;
            // Because ?? binds tighter than ?:, this reads as (IsMovementOn ?? false) ? ... : ....
            // A null Transfer or a null flag therefore shows "Departure Date".
            this.Fields["MoveDateLabel"].Value = this.response.Transfer?.IsMovementOn ?? false? "Arrival Date" : "Departure Date";
            // Uses the same condition as the label above, so the arrival date goes with "Arrival
            // Date" and the departure date with "Departure Date". Dates are formatted dd/MM/yyyy,
            // and any null link in the chain leaves the field null and the box blank.
            this.Fields["MoveDate"].Value = this.response.Transfer?.IsMovementOn ?? false ? this.response.Transfer?.MovementDocument?.DestinationDetail?.ArrivalDateTime?.ToString("dd/MM/yyyy"): this.response.Transfer?.MovementDocument?.DepartureDetail?.DepartureDateTime?.ToString("dd/MM/yyyy");
            this.Fields["Haulier"].Value = this.response.Transfer?.TransportHaulierName ;
            this.Fields["HaulierRegNo"].Value = this.response.Transfer?.TransportVehicleRegistrationNo;

            this.@record++;
        }

        /// <summary>
        /// Runs when the detail section is formatted, which happens once here because FetchData
        /// yields one record. Each subreport is assigned only when it has content. Otherwise its
        /// Report stays null as set in the designer, and its zero-height slot renders nothing.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (this.response.Transfer.MovementGroups?.Any() == true)
            {
                List<LiTag> tags = new List<LiTag>();
                // Merges tags from every movement group into one list, skipping any group whose
                // Tags is null.
                foreach(LiMovementGroup group in this.response.Transfer.MovementGroups)
                {
                    if (group.Tags != null)
                    {
                        tags.AddRange(group.Tags);
                    }

                }
                if (tags.Any())
                {
                    this.subTags.Report = new rptTags(tags);
                }
            }
           
            if(this.response.Transfer.MovementGroups?.Any() == true)
            {
                List<LiBatch> batches = new List<LiBatch>();
                foreach (LiMovementGroup group in this.response.Transfer.MovementGroups)
                {
                    if(group.Batches != null)
                    {
                        batches.AddRange(group.Batches);
                    }
                   
                }
                if (batches.Any())
                {
                    // Converts the list to the interface element type that the rptBatch
                    // constructor takes.
                    this.subBatches.Report = new rptBatch(batches.ToList<ILiBatch>());
                }
            }

            if(this.response.Errors?.Any() == true)
            {
                // The same subreport type renders both lists, with 0 passed for errors and 1 for
                // warnings.
                this.subErrors.Report = new rptError(this.response.Errors, 0);
            }
            if (this.response.Warnings?.Any() == true)
            {
                this.subWarnings.Report = new rptError(this.response.Warnings, 1);
            }

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Lays out an A4 portrait page with 0.4-inch margins, a header band, a two-column detail
        /// grid and a footer that shows page numbers. It also registers the FetchData, ReportStart,
        /// DataInitialize and detail Format handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptApplicationLookup));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.subTags = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subBatches = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subErrors = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subWarnings = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.lblTitle,
            this.label11,
            this.picLogo,
            this.line35,
            this.line38,
            this.line28,
            this.line1});
            this.pageHeader.Height = 0.385F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.06200001F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.313F;
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.312F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0.187F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decor" +
    "ation: none; vertical-align: middle; ddo-char-set: 0";
            this.lblTitle.Text = "Livestock Information Application Receipt";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 4.5F;
            // 
            // label11
            // 
            this.label11.Height = 0.312F;
            this.label11.HyperLink = null;
            this.label11.Left = 5F;
            this.label11.Name = "label11";
            this.label11.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-dec" +
    "oration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label11.Text = "www.ralvelia.co.uk";
            this.label11.Top = 0F;
            this.label11.Width = 1.875F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 6.936999F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.06200001F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.313F;
            this.line35.X1 = 0.06200001F;
            this.line35.X2 = 7.375F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line38
            // 
            this.line38.Height = 0.313F;
            this.line38.Left = 7.375F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.375F;
            this.line38.X2 = 7.375F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.313F;
            // 
            // line28
            // 
            this.line28.Height = 0F;
            this.line28.Left = 0.06200001F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.312F;
            this.line28.Width = 7.313F;
            this.line28.X1 = 0.06200001F;
            this.line28.X2 = 7.375F;
            this.line28.Y1 = 0.312F;
            this.line28.Y2 = 0.312F;
            // 
            // line1
            // 
            this.line1.Height = 0.313F;
            this.line1.Left = 0.06199932F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 0.06199932F;
            this.line1.X2 = 0.06199932F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.313F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox43,
            this.textBox42,
            this.textBox4,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.textBox3,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.line11,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox1,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.line12,
            this.line13,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.textBox24,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox31,
            this.textBox32,
            this.textBox35,
            this.textBox36,
            this.textBox40,
            this.textBox41,
            this.line10,
            this.line14,
            this.line15,
            this.line16,
            this.line17,
            this.line18,
            this.line19,
            this.line20,
            this.line21,
            this.line22,
            this.line23,
            this.line24,
            this.line26,
            this.line27,
            this.line29,
            this.line30,
            this.line31,
            this.line32,
            this.line36,
            this.line37,
            this.line39,
            this.line40,
            this.line41,
            this.line42,
            this.line43,
            this.line44,
            this.line45,
            this.line46,
            this.line47,
            this.line48,
            this.line49,
            this.line50,
            this.subTags,
            this.subBatches,
            this.subErrors,
            this.subWarnings});
            this.detail.Height = 3.54125F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBox43
            // 
            this.textBox43.CanGrow = false;
            this.textBox43.DataField = "HaulierRegNo";
            this.textBox43.Height = 0.25F;
            this.textBox43.Left = 4.875F;
            this.textBox43.Name = "textBox43";
            this.textBox43.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox43.Text = "App Type";
            this.textBox43.Top = 2.312001F;
            this.textBox43.Width = 2.5F;
            // 
            // textBox42
            // 
            this.textBox42.CanGrow = false;
            this.textBox42.DataField = "Haulier";
            this.textBox42.Height = 0.25F;
            this.textBox42.Left = 4.875F;
            this.textBox42.Name = "textBox42";
            this.textBox42.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox42.Text = "App Type";
            this.textBox42.Top = 2.062F;
            this.textBox42.Width = 2.5F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "ApplicationType";
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 1.187F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: Blue; font-size: 9pt; text-align: left; vertical-align: middle; white-spac" +
    "e: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox4.Text = "App Type";
            this.textBox4.Top = 0.2500001F;
            this.textBox4.Width = 2.5F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.062F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle";
            this.label1.Text = "Request Details";
            this.label1.Top = 0F;
            this.label1.Width = 3.625F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.75F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-v" +
    "ertical: none";
            this.label2.Text = "Movement";
            this.label2.Top = 0F;
            this.label2.Width = 3.625F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.75F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle";
            this.label3.Text = "Haulage";
            this.label3.Top = 1.812F;
            this.label3.Width = 3.625F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.06299996F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-v" +
    "ertical: none";
            this.label4.Text = "Movement Document";
            this.label4.Top = 1.812F;
            this.label4.Width = 3.625F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 0.125F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox3.Text = "App Type";
            this.textBox3.Top = 0.2500001F;
            this.textBox3.Width = 1F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 0.125F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox8.Text = "Date Sent";
            this.textBox8.Top = 0.5F;
            this.textBox8.Width = 1F;
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 0.125F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox9.Text = "Request ID:";
            this.textBox9.Top = 0.75F;
            this.textBox9.Width = 1F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 0.125F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox10.Text = "Tracking ID:";
            this.textBox10.Top = 1F;
            this.textBox10.Width = 1F;
            // 
            // textBox11
            // 
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 0.125F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox11.Text = "Status:";
            this.textBox11.Top = 1.25F;
            this.textBox11.Width = 1F;
            // 
            // textBox12
            // 
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 0.125F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox12.Text = "Undone";
            this.textBox12.Top = 1.5F;
            this.textBox12.Width = 1F;
            // 
            // line11
            // 
            this.line11.Height = 1.5F;
            this.line11.Left = 1.125F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.2500001F;
            this.line11.Width = 0F;
            this.line11.X1 = 1.125F;
            this.line11.X2 = 1.125F;
            this.line11.Y1 = 0.2500001F;
            this.line11.Y2 = 1.75F;
            // 
            // textBox13
            // 
            this.textBox13.Height = 0.5F;
            this.textBox13.Left = 3.812F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox13.Text = "From";
            this.textBox13.Top = 0.75F;
            this.textBox13.Width = 1F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.25F;
            this.textBox14.Left = 3.813F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox14.Text = "Haulier";
            this.textBox14.Top = 2.062F;
            this.textBox14.Width = 1F;
            // 
            // textBox15
            // 
            this.textBox15.Height = 0.4999999F;
            this.textBox15.Left = 3.812F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox15.Text = "To";
            this.textBox15.Top = 1.25F;
            this.textBox15.Width = 1F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "FromHoldingNumber";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 4.875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; text-align: left; vertical-align: bottom; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox1.Text = "App Type";
            this.textBox1.Top = 0.7499998F;
            this.textBox1.Width = 2.5F;
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            this.textBox16.DataField = "FromName";
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 4.875F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "color: Blue; font-size: 9pt; text-align: left; vertical-align: top; white-space:" +
    " nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox16.Text = "App Type";
            this.textBox16.Top = 1F;
            this.textBox16.Width = 2.5F;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "ToHoldingNumber";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 4.875F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 9pt; text-align: left; vertical-align: bottom; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox17.Text = "App Type";
            this.textBox17.Top = 1.25F;
            this.textBox17.Width = 2.5F;
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            this.textBox18.DataField = "ToName";
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 4.875F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "color: Blue; font-size: 9pt; text-align: left; vertical-align: top; white-space:" +
    " nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox18.Text = "App Type";
            this.textBox18.Top = 1.5F;
            this.textBox18.Width = 2.5F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 3.75F;
            this.line12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 1.25F;
            this.line12.Width = 3.625F;
            this.line12.X1 = 3.75F;
            this.line12.X2 = 7.375F;
            this.line12.Y1 = 1.25F;
            this.line12.Y2 = 1.25F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 3.75F;
            this.line13.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 1.75F;
            this.line13.Width = 3.625F;
            this.line13.X1 = 3.75F;
            this.line13.X2 = 7.375F;
            this.line13.Y1 = 1.75F;
            this.line13.Y2 = 1.75F;
            // 
            // textBox19
            // 
            this.textBox19.CanGrow = false;
            this.textBox19.DataField = "TransferDate";
            this.textBox19.Height = 0.25F;
            this.textBox19.Left = 4.875F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox19.Text = "App Type";
            this.textBox19.Top = 0.2500001F;
            this.textBox19.Width = 2.5F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 3.813F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox20.Text = "Transfer Date";
            this.textBox20.Top = 0.2500001F;
            this.textBox20.Width = 1F;
            // 
            // textBox21
            // 
            this.textBox21.Height = 0.25F;
            this.textBox21.Left = 3.813F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox21.Text = "Qty Moved";
            this.textBox21.Top = 0.5000001F;
            this.textBox21.Width = 1F;
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = false;
            this.textBox22.DataField = "QtyMoved";
            this.textBox22.Height = 0.25F;
            this.textBox22.Left = 4.875F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox22.Text = "App Type";
            this.textBox22.Top = 0.5F;
            this.textBox22.Width = 2.5F;
            // 
            // textBox23
            // 
            this.textBox23.Height = 0.25F;
            this.textBox23.Left = 0.125F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox23.Text = "Document Type";
            this.textBox23.Top = 2.062F;
            this.textBox23.Width = 1F;
            // 
            // textBox24
            // 
            this.textBox24.Height = 0.25F;
            this.textBox24.Left = 0.125F;
            this.textBox24.Name = "textBox24";
            this.textBox24.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox24.Text = "Document Ref";
            this.textBox24.Top = 2.312F;
            this.textBox24.Width = 1F;
            // 
            // textBox25
            // 
            this.textBox25.DataField = "MoveDateLabel";
            this.textBox25.Height = 0.25F;
            this.textBox25.Left = 0.125F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox25.Text = "Departure Date";
            this.textBox25.Top = 2.562F;
            this.textBox25.Width = 1F;
            // 
            // textBox26
            // 
            this.textBox26.Height = 0.25F;
            this.textBox26.Left = 3.813F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox26.Text = "Vehcile Reg No";
            this.textBox26.Top = 2.312F;
            this.textBox26.Width = 1F;
            // 
            // textBox27
            // 
            this.textBox27.CanGrow = false;
            this.textBox27.DataField = "RequestDate";
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 1.187F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox27.Text = "App Type";
            this.textBox27.Top = 0.5F;
            this.textBox27.Width = 2.5F;
            // 
            // textBox28
            // 
            this.textBox28.CanGrow = false;
            this.textBox28.DataField = "RequestId";
            this.textBox28.Height = 0.25F;
            this.textBox28.Left = 1.187F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox28.Text = "App Type";
            this.textBox28.Top = 0.75F;
            this.textBox28.Width = 2.5F;
            // 
            // textBox31
            // 
            this.textBox31.CanGrow = false;
            this.textBox31.DataField = "TrackingId";
            this.textBox31.Height = 0.25F;
            this.textBox31.Left = 1.187F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox31.Text = "App Type";
            this.textBox31.Top = 1F;
            this.textBox31.Width = 2.5F;
            // 
            // textBox32
            // 
            this.textBox32.CanGrow = false;
            this.textBox32.DataField = "RequestStatus";
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 1.187F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox32.Text = "App Type";
            this.textBox32.Top = 1.25F;
            this.textBox32.Width = 2.5F;
            // 
            // textBox35
            // 
            this.textBox35.CanGrow = false;
            this.textBox35.DataField = "IsUndone";
            this.textBox35.Height = 0.25F;
            this.textBox35.Left = 1.187F;
            this.textBox35.Name = "textBox35";
            this.textBox35.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox35.Text = "App Type";
            this.textBox35.Top = 1.5F;
            this.textBox35.Width = 2.5F;
            // 
            // textBox36
            // 
            this.textBox36.CanGrow = false;
            this.textBox36.DataField = "MovementDocumentType";
            this.textBox36.Height = 0.25F;
            this.textBox36.Left = 1.187F;
            this.textBox36.Name = "textBox36";
            this.textBox36.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox36.Text = "App Type";
            this.textBox36.Top = 2.062F;
            this.textBox36.Width = 2.5F;
            // 
            // textBox40
            // 
            this.textBox40.CanGrow = false;
            this.textBox40.DataField = "MovementDocumentRef";
            this.textBox40.Height = 0.25F;
            this.textBox40.Left = 1.187F;
            this.textBox40.Name = "textBox40";
            this.textBox40.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox40.Text = "App Type";
            this.textBox40.Top = 2.312F;
            this.textBox40.Width = 2.5F;
            // 
            // textBox41
            // 
            this.textBox41.CanGrow = false;
            this.textBox41.DataField = "MoveDate";
            this.textBox41.Height = 0.25F;
            this.textBox41.Left = 1.187F;
            this.textBox41.Name = "textBox41";
            this.textBox41.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox41.Text = "App Type";
            this.textBox41.Top = 2.562F;
            this.textBox41.Width = 2.5F;
            // 
            // line10
            // 
            this.line10.Height = 1.75F;
            this.line10.Left = 3.687F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.687F;
            this.line10.X2 = 3.687F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 1.75F;
            // 
            // line14
            // 
            this.line14.Height = 1.75F;
            this.line14.Left = 3.75F;
            this.line14.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 3.75F;
            this.line14.X2 = 3.75F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 1.75F;
            // 
            // line15
            // 
            this.line15.Height = 1.75F;
            this.line15.Left = 7.375001F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 0F;
            this.line15.X1 = 7.375001F;
            this.line15.X2 = 7.375001F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 1.75F;
            // 
            // line16
            // 
            this.line16.Height = 1.75F;
            this.line16.Left = 0.06199885F;
            this.line16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 0.06199885F;
            this.line16.X2 = 0.06199885F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 1.75F;
            // 
            // line17
            // 
            this.line17.Height = 1F;
            this.line17.Left = 0.06200001F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 1.812F;
            this.line17.Width = 0F;
            this.line17.X1 = 0.06200001F;
            this.line17.X2 = 0.06200001F;
            this.line17.Y1 = 1.812F;
            this.line17.Y2 = 2.812F;
            // 
            // line18
            // 
            this.line18.Height = 1F;
            this.line18.Left = 3.687F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 1.812F;
            this.line18.Width = 0F;
            this.line18.X1 = 3.687F;
            this.line18.X2 = 3.687F;
            this.line18.Y1 = 1.812F;
            this.line18.Y2 = 2.812F;
            // 
            // line19
            // 
            this.line19.Height = 0.75F;
            this.line19.Left = 1.125F;
            this.line19.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 2.062F;
            this.line19.Width = 0F;
            this.line19.X1 = 1.125F;
            this.line19.X2 = 1.125F;
            this.line19.Y1 = 2.062F;
            this.line19.Y2 = 2.812F;
            // 
            // line20
            // 
            this.line20.Height = 0.5F;
            this.line20.Left = 4.812F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 2.062F;
            this.line20.Width = 0F;
            this.line20.X1 = 4.812F;
            this.line20.X2 = 4.812F;
            this.line20.Y1 = 2.062F;
            this.line20.Y2 = 2.562F;
            // 
            // line21
            // 
            this.line21.Height = 0.75F;
            this.line21.Left = 3.75F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 1.812F;
            this.line21.Width = 0F;
            this.line21.X1 = 3.75F;
            this.line21.X2 = 3.75F;
            this.line21.Y1 = 1.812F;
            this.line21.Y2 = 2.562F;
            // 
            // line22
            // 
            this.line22.Height = 0.75F;
            this.line22.Left = 7.375F;
            this.line22.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 1.812F;
            this.line22.Width = 0F;
            this.line22.X1 = 7.375F;
            this.line22.X2 = 7.375F;
            this.line22.Y1 = 1.812F;
            this.line22.Y2 = 2.562F;
            // 
            // line23
            // 
            this.line23.Height = 1.788139E-07F;
            this.line23.Left = 3.75F;
            this.line23.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0.75F;
            this.line23.Width = 3.625F;
            this.line23.X1 = 3.75F;
            this.line23.X2 = 7.375F;
            this.line23.Y1 = 0.75F;
            this.line23.Y2 = 0.7500002F;
            // 
            // line24
            // 
            this.line24.Height = 0F;
            this.line24.Left = 3.75F;
            this.line24.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.5000001F;
            this.line24.Width = 3.625F;
            this.line24.X1 = 3.75F;
            this.line24.X2 = 7.375F;
            this.line24.Y1 = 0.5000001F;
            this.line24.Y2 = 0.5000001F;
            // 
            // line26
            // 
            this.line26.Height = 2.086163E-07F;
            this.line26.Left = 3.75F;
            this.line26.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.25F;
            this.line26.Width = 3.626F;
            this.line26.X1 = 3.75F;
            this.line26.X2 = 7.376F;
            this.line26.Y1 = 0.25F;
            this.line26.Y2 = 0.2500002F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 3.75F;
            this.line27.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0F;
            this.line27.Width = 3.625F;
            this.line27.X1 = 3.75F;
            this.line27.X2 = 7.375F;
            this.line27.Y1 = 0F;
            this.line27.Y2 = 0F;
            // 
            // line29
            // 
            this.line29.Height = 0F;
            this.line29.Left = 3.75F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 1.812F;
            this.line29.Width = 3.625F;
            this.line29.X1 = 3.75F;
            this.line29.X2 = 7.375F;
            this.line29.Y1 = 1.812F;
            this.line29.Y2 = 1.812F;
            // 
            // line30
            // 
            this.line30.Height = 0F;
            this.line30.Left = 3.75F;
            this.line30.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 2.062F;
            this.line30.Width = 3.625F;
            this.line30.X1 = 3.75F;
            this.line30.X2 = 7.375F;
            this.line30.Y1 = 2.062F;
            this.line30.Y2 = 2.062F;
            // 
            // line31
            // 
            this.line31.Height = 0F;
            this.line31.Left = 3.75F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 2.312F;
            this.line31.Width = 3.625F;
            this.line31.X1 = 3.75F;
            this.line31.X2 = 7.375F;
            this.line31.Y1 = 2.312F;
            this.line31.Y2 = 2.312F;
            // 
            // line32
            // 
            this.line32.Height = 0F;
            this.line32.Left = 3.75F;
            this.line32.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 2.562F;
            this.line32.Width = 3.625F;
            this.line32.X1 = 3.75F;
            this.line32.X2 = 7.375F;
            this.line32.Y1 = 2.562F;
            this.line32.Y2 = 2.562F;
            // 
            // line36
            // 
            this.line36.Height = 0F;
            this.line36.Left = 0.06200004F;
            this.line36.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 2.812F;
            this.line36.Width = 3.625F;
            this.line36.X1 = 0.06200004F;
            this.line36.X2 = 3.687F;
            this.line36.Y1 = 2.812F;
            this.line36.Y2 = 2.812F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 0.06200001F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 2.562F;
            this.line37.Width = 3.625F;
            this.line37.X1 = 0.06200001F;
            this.line37.X2 = 3.687F;
            this.line37.Y1 = 2.562F;
            this.line37.Y2 = 2.562F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0.06200001F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 2.312F;
            this.line39.Width = 3.625F;
            this.line39.X1 = 0.06200001F;
            this.line39.X2 = 3.687F;
            this.line39.Y1 = 2.312F;
            this.line39.Y2 = 2.312F;
            // 
            // line40
            // 
            this.line40.Height = 0F;
            this.line40.Left = 0.06200001F;
            this.line40.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line40.LineWeight = 1F;
            this.line40.Name = "line40";
            this.line40.Top = 2.062F;
            this.line40.Width = 3.625F;
            this.line40.X1 = 0.06200001F;
            this.line40.X2 = 3.687F;
            this.line40.Y1 = 2.062F;
            this.line40.Y2 = 2.062F;
            // 
            // line41
            // 
            this.line41.Height = 0F;
            this.line41.Left = 0.06200001F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 1.812F;
            this.line41.Width = 3.625F;
            this.line41.X1 = 0.06200001F;
            this.line41.X2 = 3.687F;
            this.line41.Y1 = 1.812F;
            this.line41.Y2 = 1.812F;
            // 
            // line42
            // 
            this.line42.Height = 0F;
            this.line42.Left = 0.06200001F;
            this.line42.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 1.75F;
            this.line42.Width = 3.625F;
            this.line42.X1 = 0.06200001F;
            this.line42.X2 = 3.687F;
            this.line42.Y1 = 1.75F;
            this.line42.Y2 = 1.75F;
            // 
            // line43
            // 
            this.line43.Height = 0F;
            this.line43.Left = 0.06200001F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 1.5F;
            this.line43.Width = 3.625F;
            this.line43.X1 = 0.06200001F;
            this.line43.X2 = 3.687F;
            this.line43.Y1 = 1.5F;
            this.line43.Y2 = 1.5F;
            // 
            // line44
            // 
            this.line44.Height = 0F;
            this.line44.Left = 0.06200001F;
            this.line44.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 1.25F;
            this.line44.Width = 3.625F;
            this.line44.X1 = 0.06200001F;
            this.line44.X2 = 3.687F;
            this.line44.Y1 = 1.25F;
            this.line44.Y2 = 1.25F;
            // 
            // line45
            // 
            this.line45.Height = 0F;
            this.line45.Left = 0.06200001F;
            this.line45.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 0.9999998F;
            this.line45.Width = 3.625F;
            this.line45.X1 = 0.06200001F;
            this.line45.X2 = 3.687F;
            this.line45.Y1 = 0.9999998F;
            this.line45.Y2 = 0.9999998F;
            // 
            // line46
            // 
            this.line46.Height = 0F;
            this.line46.Left = 0.06200001F;
            this.line46.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0.7500002F;
            this.line46.Width = 3.625F;
            this.line46.X1 = 0.06200001F;
            this.line46.X2 = 3.687F;
            this.line46.Y1 = 0.7500002F;
            this.line46.Y2 = 0.7500002F;
            // 
            // line47
            // 
            this.line47.Height = 0F;
            this.line47.Left = 0.06200001F;
            this.line47.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 0.5000001F;
            this.line47.Width = 3.625F;
            this.line47.X1 = 0.06200001F;
            this.line47.X2 = 3.687F;
            this.line47.Y1 = 0.5000001F;
            this.line47.Y2 = 0.5000001F;
            // 
            // line48
            // 
            this.line48.Height = 0F;
            this.line48.Left = 0.06200001F;
            this.line48.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 0.25F;
            this.line48.Width = 3.625F;
            this.line48.X1 = 0.06200001F;
            this.line48.X2 = 3.687F;
            this.line48.Y1 = 0.25F;
            this.line48.Y2 = 0.25F;
            // 
            // line49
            // 
            this.line49.Height = 0F;
            this.line49.Left = 0.06200001F;
            this.line49.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 0F;
            this.line49.Width = 3.625F;
            this.line49.X1 = 0.06200001F;
            this.line49.X2 = 3.687F;
            this.line49.Y1 = 0F;
            this.line49.Y2 = 0F;
            // 
            // line50
            // 
            this.line50.Height = 1.5F;
            this.line50.Left = 4.812F;
            this.line50.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line50.LineWeight = 1F;
            this.line50.Name = "line50";
            this.line50.Top = 0.25F;
            this.line50.Width = 1.430511E-06F;
            this.line50.X1 = 4.812F;
            this.line50.X2 = 4.812001F;
            this.line50.Y1 = 0.25F;
            this.line50.Y2 = 1.75F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.lblPageNumbers});
            this.pageFooter.Name = "pageFooter";
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.079F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.032F;
            this.lblFooter.Width = 6.3295F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.454F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right;" +
    " ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.031F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // subTags
            // 
            this.subTags.CloseBorder = false;
            this.subTags.Height = 0F;
            this.subTags.Left = 0F;
            this.subTags.Name = "subTags";
            this.subTags.Report = null;
            this.subTags.ReportName = "subReport1";
            this.subTags.Top = 2.875F;
            this.subTags.Width = 7.437F;
            // 
            // subBatches
            // 
            this.subBatches.CloseBorder = false;
            this.subBatches.Height = 0F;
            this.subBatches.Left = 0F;
            this.subBatches.Name = "subBatches";
            this.subBatches.Report = null;
            this.subBatches.ReportName = "subReport1";
            this.subBatches.Top = 2.885F;
            this.subBatches.Width = 7.437F;
            // 
            // subErrors
            // 
            this.subErrors.CloseBorder = false;
            this.subErrors.Height = 0F;
            this.subErrors.Left = 0F;
            this.subErrors.Name = "subErrors";
            this.subErrors.Report = null;
            this.subErrors.ReportName = "subReport1";
            this.subErrors.Top = 2.895F;
            this.subErrors.Width = 7.437F;
            // 
            // subWarnings
            // 
            this.subWarnings.CloseBorder = false;
            this.subWarnings.Height = 0F;
            this.subWarnings.Left = 0F;
            this.subWarnings.Name = "subWarnings";
            this.subWarnings.Report = null;
            this.subWarnings.ReportName = "subReport1";
            this.subWarnings.Top = 2.905F;
            this.subWarnings.Width = 7.437F;
            // 
            // rptApplicationLookup
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Left = 0.4f;
            this.PageSettings.Margins.Right = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.47F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptApplicationReceipt_FetchData);
            this.ReportStart += new System.EventHandler(this.rptApplicationReceipt_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptApplicationReceipt_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label label14;
        private Label lblTitle;
        private Label label11;
        private Picture picLogo;
        private Line line35;
        private Line line38;
        private Line line28;
        private Line line1;
        private ReportInfo lblFooter;
        private ReportInfo lblPageNumbers;
        /// <summary>
        /// Counts records already supplied; it is shared by ReportStart, which zeroes it, and
        /// FetchData, which uses it to stop after one record.
        /// </summary>
        private int @record;
        private TextBox textBox43;
        private TextBox textBox42;
        private TextBox textBox4;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox3;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private Line line11;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox1;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private Line line12;
        private Line line13;
        private TextBox textBox19;
        private TextBox textBox20;
        private TextBox textBox21;
        private TextBox textBox22;
        private TextBox textBox23;
        private TextBox textBox24;
        private TextBox textBox25;
        private TextBox textBox26;
        private TextBox textBox27;
        private TextBox textBox28;
        private TextBox textBox31;
        private TextBox textBox32;
        private TextBox textBox35;
        private TextBox textBox36;
        private TextBox textBox40;
        private TextBox textBox41;
        private Line line10;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private Line line18;
        private Line line19;
        private Line line20;
        private Line line21;
        private Line line22;
        private Line line23;
        private Line line24;
        private Line line26;
        private Line line27;
        private Line line29;
        private Line line30;
        private Line line31;
        private Line line32;
        private Line line36;
        private Line line37;
        private Line line39;
        private Line line40;
        private Line line41;
        private Line line42;
        private Line line43;
        private Line line44;
        private Line line45;
        private Line line46;
        private Line line47;
        private Line line48;
        private Line line49;
        private Line line50;
        /// <summary>
        /// Four zero-height subreport slots stacked just below the grid, at tops 2.875, 2.885,
        /// 2.895 and 2.905 inches, so they print in the order tags, batches, errors, warnings.
        /// </summary>
        private SubReport subTags;
        private SubReport subBatches;
        private SubReport subErrors;
        private SubReport subWarnings;
    }
}
