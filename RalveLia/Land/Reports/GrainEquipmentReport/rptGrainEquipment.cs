/*
 * Prints an ActiveReports list of grain handling equipment cleaned between two dates, one detail
 * row per item, on landscape A4. The constructor builds the layout and keeps the date range.
 * ReportStart loads the items and fills the header and footer. DataInitialize declares five
 * unbound fields. FetchData then sends one item per call into those fields, using the record
 * cursor that ReportStart resets, until it sets EOF. The detail text boxes pick up the values by
 * matching their DataField names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DDCssLib;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land.Assurance;
using static RalveLia.Data.Settings;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Reports.GrainEquipmentReport
{
    // ReSharper disable once UnusedMember.Global
    public class rptGrainEquipment : SectionReport
    {
        // Private properties
        private List<GrainEquipment> equips;
        /// <summary>
        /// Inclusive or exclusive handling of the range is left to LoadCleanedBetween; the same two
        /// values are also printed in the header.
        /// </summary>
        private readonly DateTime from;
        private readonly DateTime to;
        /// <summary>
        /// Index of the next item in equips to send. It equals equips.Count once every row has been
        /// sent.
        /// </summary>
        private int record;

        // Report sections and controls
        private PageHeader pageHeader;
        /// <summary>
        /// InitializeComponent creates and places these sections and controls. At run time only
        /// txtDate, txtBusinessDetails, picLogo and lblFooter are given new values, all in
        /// ReportStart.
        /// </summary>
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private ReportInfo lblFooter;
        private TextBox txtBusinessDetails;
        private ReportInfo lblPageNumbers;
        private Label label4;
        private Label label5;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private TextBox textBox2;
        private TextBox textBox1;
        private Line line7;
        private Line line8;
        private Line line10;
        private Line line11;
        private Label label14;
        private Label label31;
        private Picture picLogo;
        private Line line35;
        private Line line36;
        private Line line38;
        private Shape shape1;
        private TextBox txtDate;
        private Label label13;
        private Line line37;
        private Line line39;
        private Line line41;
        private Line line42;
        private Line line12;
        private Shape shape4;
        private TextBox txtTitle;
        private Line line13;
        private Label label2;
        private Label label3;
        private Label label1;
        private Line line15;
        private Line line16;
        private TextBox textBox5;
        private TextBox textBox4;
        private TextBox textBox3;
        private Line line14;
        private Line line17;
        private Line line19;


        // Constructor

        /// <summary>
        /// Creates a new grain equipment report for equipment cleaned during the chosen period.
        /// </summary>
        public rptGrainEquipment(DateTime from, DateTime to)
        {
            // Builds the controls and wires the three event handlers before the dates are stored.
            // The dates are not read until ReportStart.
            InitializeComponent();
            this.from = from;
            this.to = to;
        }


        // Events

        // When the report starts, set the field values
        private void rptGrainEquipment_ReportStart(object sender, EventArgs e)
        {
            // Load here rather than in the constructor so each run reads current data. FetchData
            // depends on this list being set first.
            equips = GrainEquipmentFactory.LoadCleanedBetween(from, to);
            // Both ends use the current culture's short date format, the same as the DateCleaned
            // column.
            txtDate.Text = from.ToShortDateString() + " - " + to.ToShortDateString();
            // The footer text comes from the global business details on each run, replacing the
            // design-time placeholder text.
            txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            picLogo.Image = Images.Software.ReportLogo;
            // FormatString is set rather than Text, so the ReportInfo control formats the footer
            // setting itself.
            lblFooter.FormatString = Software.ReportFooter;

            Document.Printer.PrinterName = string.Empty;
            // Reset the cursor so a rerun of the same report starts again from the first item.
            record = 0;
        }


        // Data in report.
        private void rptGrainEquipment_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the Fields keys set in FetchData and the DataField values of
            // the detail text boxes, or the columns print blank.
            Fields.Add("Equipment");
            Fields.Add("Make");
            Fields.Add("CleanedBy");
            Fields.Add("DateCleaned");
            Fields.Add("Actions");
        }


        // Send row values to report.
        private void rptGrainEquipment_FetchData(object sender, FetchEventArgs eArgs)
        {
            // EOF is set and tested in one step. Once every item has been sent it tells the report
            // engine to stop, so an empty list ends the report with no detail rows.
            if ((eArgs.EOF = record >= equips.Count))
            {
                // Returning here keeps equips[record] from being read when record equals Count,
                // which would be past the end of the list.
                return;
            }

            GrainEquipment ge = equips[record];

            Fields["Equipment"].Value = ge.EquipmentType;
            Fields["Make"].Value = ge.EquipmentMake;
            // CleanedBy holds a contact reference, so the row prints the contact's name looked up
            // from the global contacts rather than the raw value.
            Fields["CleanedBy"].Value = Globals.Contacts.FindContactName(ge.CleanedBy);
            // Turned into text here, so the column shows only the date, with no time part.
            Fields["DateCleaned"].Value = ge.DateCleaned.ToShortDateString();
            // Notes fills the Actions/Notes column, which is the widest detail box at 3.875
            // inches.
            Fields["Actions"].Value = ge.Notes;

            // Advance only after the fields are filled, so each FetchData call sends exactly one
            // item, in list order.
            record++;
        }

        /// <summary>
        /// Does nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        // Report layout
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptGrainEquipment));
            pageHeader = new PageHeader();
            shape4 = new Shape();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            label4 = new Label();
            label5 = new Label();
            line1 = new Line();
            line2 = new Line();
            line3 = new Line();
            line5 = new Line();
            line6 = new Line();
            line15 = new Line();
            line16 = new Line();
            line4 = new Line();
            detail = new Detail();
            textBox5 = new TextBox();
            textBox4 = new TextBox();
            textBox3 = new TextBox();
            textBox2 = new TextBox();
            textBox1 = new TextBox();
            line7 = new Line();
            line8 = new Line();
            line10 = new Line();
            line11 = new Line();
            line14 = new Line();
            line17 = new Line();
            line19 = new Line();
            pageFooter = new PageFooter();
            lblFooter = new ReportInfo();
            txtBusinessDetails = new TextBox();
            lblPageNumbers = new ReportInfo();
            reportHeader1 = new ReportHeader();
            label14 = new Label();
            txtTitle = new TextBox();
            label31 = new Label();
            picLogo = new Picture();
            line35 = new Line();
            line36 = new Line();
            line38 = new Line();
            shape1 = new Shape();
            txtDate = new TextBox();
            label13 = new Label();
            line37 = new Line();
            line39 = new Line();
            line41 = new Line();
            line42 = new Line();
            line12 = new Line();
            line13 = new Line();
            reportFooter1 = new ReportFooter();
            ((System.ComponentModel.ISupportInitialize)label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBusinessDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPageNumbers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            // pageHeader
            pageHeader.Controls.AddRange(new ARControl[] { shape4, label4, label3, label2, label1, label5, line1, line2, line3, line5, line6, line15, line16, line4 });
            pageHeader.Name = "pageHeader";

            // shape4
            shape4.BackColor = Color.FromArgb(234, 241, 221);
            shape4.Height = 0.25F;
            shape4.Left = 0F;
            shape4.LineColor = Color.FromArgb(234, 241, 221);
            shape4.Name = "shape4";
            shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            shape4.Top = 0F;
            shape4.Width = 10.875F;

            // label3
            label3.Height = 0.25F;
            label3.HyperLink = null;
            label3.Left = 7F;
            label3.Name = "label3";
            label3.Style = "font-size: 9pt; vertical-align: middle";
            label3.Text = "Actions/Notes";
            label3.Top = 0F;
            label3.Width = 1.998999F;

            // label2
            label2.Height = 0.25F;
            label2.HyperLink = null;
            label2.Left = 4.062F;
            label2.Name = "label2";
            label2.Style = "font-size: 9pt; vertical-align: middle";
            label2.Text = "Cleaned By";
            label2.Top = 0F;
            label2.Width = 1.562F;

            // label1
            label1.Height = 0.25F;
            label1.HyperLink = null;
            label1.Left = 2.062F;
            label1.Name = "label1";
            label1.Style = "font-size: 9pt; vertical-align: middle";
            label1.Text = "Make";
            label1.Top = 0F;
            label1.Width = 1.5F;

            // label4
            label4.Height = 0.25F;
            label4.HyperLink = null;
            label4.Left = 5.875F;
            label4.Name = "label4";
            label4.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            label4.Text = "Date Cleaned";
            label4.Top = 0F;
            label4.Width = 1.062F;

            // label5
            label5.Height = 0.25F;
            label5.HyperLink = null;
            label5.Left = 0.06200001F;
            label5.Name = "label5";
            label5.Style = "font-size: 9pt; vertical-align: middle";
            label5.Text = "Equipment";
            label5.Top = 0F;
            label5.Width = 1.625F;

            // line1
            line1.Height = 0F;
            line1.Left = 0F;
            line1.LineColor = Color.Gray;
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0F;
            line1.Width = 10.875F;
            line1.X1 = 0F;
            line1.X2 = 10.875F;
            line1.Y1 = 0F;
            line1.Y2 = 0F;

            // line2
            line2.Height = 0F;
            line2.Left = 0F;
            line2.LineColor = Color.Gray;
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 0.25F;
            line2.Width = 10.875F;
            line2.X1 = 0F;
            line2.X2 = 10.875F;
            line2.Y1 = 0.25F;
            line2.Y2 = 0.25F;

            // line3
            line3.Height = 0.25F;
            line3.Left = 2F;
            line3.LineColor = Color.Gray;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0F;
            line3.Width = 0F;
            line3.X1 = 2F;
            line3.X2 = 2F;
            line3.Y1 = 0.25F;
            line3.Y2 = 0F;

            // line5
            line5.Height = 0.25F;
            line5.Left = 0F;
            line5.LineColor = Color.Gray;
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 0F;
            line5.Width = 0F;
            line5.X1 = 0F;
            line5.X2 = 0F;
            line5.Y1 = 0.25F;
            line5.Y2 = 0F;

            // line6
            line6.Height = 0.25F;
            line6.Left = 10.875F;
            line6.LineColor = Color.Gray;
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 0F;
            line6.Width = 0F;
            line6.X1 = 10.875F;
            line6.X2 = 10.875F;
            line6.Y1 = 0.25F;
            line6.Y2 = 0F;

            // line15
            line15.Height = 0.25F;
            line15.Left = 4F;
            line15.LineColor = Color.FromArgb(128, 128, 128);
            line15.LineWeight = 1F;
            line15.Name = "line15";
            line15.Top = 0F;
            line15.Width = 0F;
            line15.X1 = 4F;
            line15.X2 = 4F;
            line15.Y1 = 0.25F;
            line15.Y2 = 0F;

            // line16
            line16.Height = 0.25F;
            line16.Left = 6.937F;
            line16.LineColor = Color.FromArgb(128, 128, 128);
            line16.LineWeight = 1F;
            line16.Name = "line16";
            line16.Top = 0F;
            line16.Width = 0F;
            line16.X1 = 6.937F;
            line16.X2 = 6.937F;
            line16.Y1 = 0.25F;
            line16.Y2 = 0F;

            // line4
            line4.Height = 0.25F;
            line4.Left = 5.875F;
            line4.LineColor = Color.Gray;
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0F;
            line4.Width = 0F;
            line4.X1 = 5.875F;
            line4.X2 = 5.875F;
            line4.Y1 = 0.25F;
            line4.Y2 = 0F;

            // detail
            detail.Controls.AddRange(new ARControl[] { textBox5, textBox4, textBox3, textBox2, textBox1, line7, line8, line10, line11, line14, line17, line19 });
            detail.Height = 0.229167F;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.RepeatToFill = true;

            // textBox5
            textBox5.DataField = "CleanedBy";
            textBox5.Height = 0.25F;
            textBox5.Left = 4.062F;
            textBox5.Name = "textBox5";
            textBox5.Style = "font-size: 9pt; vertical-align: middle";
            textBox5.Text = null;
            textBox5.Top = 0F;
            textBox5.Width = 1.813F;

            // textBox4
            textBox4.DataField = "Actions";
            textBox4.Height = 0.25F;
            textBox4.Left = 7F;
            textBox4.Name = "textBox4";
            textBox4.Style = "font-size: 9pt; vertical-align: middle";
            textBox4.Text = null;
            textBox4.Top = 0F;
            textBox4.Width = 3.875F;

            // textBox3
            textBox3.DataField = "Make";
            textBox3.Height = 0.25F;
            textBox3.Left = 2.062F;
            textBox3.Name = "textBox3";
            textBox3.Style = "font-size: 9pt; vertical-align: middle";
            textBox3.Text = null;
            textBox3.Top = 0F;
            textBox3.Width = 1.938F;

            // textBox2
            textBox2.DataField = "Equipment";
            textBox2.Height = 0.25F;
            textBox2.Left = 0.06200004F;
            textBox2.Name = "textBox2";
            textBox2.Style = "font-size: 9pt; vertical-align: middle";
            textBox2.Text = null;
            textBox2.Top = 0F;
            textBox2.Width = 1.938F;

            // textBox1
            textBox1.DataField = "DateCleaned";
            textBox1.Height = 0.25F;
            textBox1.Left = 5.937F;
            textBox1.Name = "textBox1";
            textBox1.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            textBox1.Text = "88/88/8888";
            textBox1.Top = 0F;
            textBox1.Width = 0.9380004F;

            // line7
            line7.AnchorBottom = true;
            line7.Height = 0F;
            line7.Left = 0F;
            line7.LineColor = Color.Gray;
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0.25F;
            line7.Width = 10.875F;
            line7.X1 = 0F;
            line7.X2 = 10.875F;
            line7.Y1 = 0.25F;
            line7.Y2 = 0.25F;

            // line8
            line8.AnchorBottom = true;
            line8.Height = 0.25F;
            line8.Left = 2F;
            line8.LineColor = Color.Gray;
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0F;
            line8.Width = 0F;
            line8.X1 = 2F;
            line8.X2 = 2F;
            line8.Y1 = 0.25F;
            line8.Y2 = 0F;

            // line10
            line10.AnchorBottom = true;
            line10.Height = 0.25F;
            line10.Left = 10.875F;
            line10.LineColor = Color.Gray;
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0F;
            line10.Width = 0F;
            line10.X1 = 10.875F;
            line10.X2 = 10.875F;
            line10.Y1 = 0.25F;
            line10.Y2 = 0F;

            // line11
            line11.AnchorBottom = true;
            line11.Height = 0.25F;
            line11.Left = 0F;
            line11.LineColor = Color.Gray;
            line11.LineWeight = 1F;
            line11.Name = "line11";
            line11.Top = 0F;
            line11.Width = 0F;
            line11.X1 = 0F;
            line11.X2 = 0F;
            line11.Y1 = 0.25F;
            line11.Y2 = 0F;

            // line14
            line14.AnchorBottom = true;
            line14.Height = 0.25F;
            line14.Left = 4F;
            line14.LineColor = Color.FromArgb(128, 128, 128);
            line14.LineWeight = 1F;
            line14.Name = "line14";
            line14.Top = 0F;
            line14.Width = 0F;
            line14.X1 = 4F;
            line14.X2 = 4F;
            line14.Y1 = 0.25F;
            line14.Y2 = 0F;

            // line17
            line17.AnchorBottom = true;
            line17.Height = 0.25F;
            line17.Left = 6.937F;
            line17.LineColor = Color.FromArgb(128, 128, 128);
            line17.LineWeight = 1F;
            line17.Name = "line17";
            line17.Top = 0F;
            line17.Width = 0F;
            line17.X1 = 6.937F;
            line17.X2 = 6.937F;
            line17.Y1 = 0.25F;
            line17.Y2 = 0F;

            // line19
            line19.AnchorBottom = true;
            line19.Height = 0.25F;
            line19.Left = 5.875001F;
            line19.LineColor = Color.FromArgb(128, 128, 128);
            line19.LineWeight = 1F;
            line19.Name = "line19";
            line19.Top = 0F;
            line19.Width = 0F;
            line19.X1 = 5.875001F;
            line19.X2 = 5.875001F;
            line19.Y1 = 0.25F;
            line19.Y2 = 0F;

            // pageFooter
            pageFooter.Controls.AddRange(new ARControl[] { lblFooter, txtBusinessDetails, lblPageNumbers });
            pageFooter.Height = 0.4583333F;
            pageFooter.Name = "pageFooter";

            // lblFooter
            lblFooter.CanGrow = false;
            lblFooter.FormatString = null;
            lblFooter.Height = 0.187F;
            lblFooter.Left = 0F;
            lblFooter.Name = "lblFooter";
            lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            lblFooter.Top = 0.25F;
            lblFooter.Width = 9.937F;

            // txtBusinessDetails
            txtBusinessDetails.Height = 0.188F;
            txtBusinessDetails.Left = 0F;
            txtBusinessDetails.Name = "txtBusinessDetails";
            txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            txtBusinessDetails.Text = "textBox17";
            txtBusinessDetails.Top = 0.06200001F;
            txtBusinessDetails.Width = 10.875F;

            // lblPageNumbers
            lblPageNumbers.CanGrow = false;
            lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            lblPageNumbers.Height = 0.187F;
            lblPageNumbers.Left = 9.937F;
            lblPageNumbers.Name = "lblPageNumbers";
            lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
            lblPageNumbers.Top = 0.25F;
            lblPageNumbers.Width = 0.9369998F;

            // reportHeader1
            reportHeader1.Controls.AddRange(new ARControl[] { label14, txtTitle, label31, picLogo, line35, line36, line38, shape1, txtDate, label13, line37, line39, line41, line42, line12, line13 });
            reportHeader1.Height = 0.9464443F;
            reportHeader1.Name = "reportHeader1";

            // label14
            label14.Height = 0.312F;
            label14.HyperLink = null;
            label14.Left = 0F;
            label14.Name = "label14";
            label14.Style = "background-color: #B7C5D9";
            label14.Text = "";
            label14.Top = 0F;
            label14.Width = 10.875F;

            // txtTitle
            txtTitle.CanGrow = false;
            txtTitle.Height = 0.312F;
            txtTitle.Left = 0.062F;
            txtTitle.Name = "txtTitle";
            txtTitle.OutputFormat = resources.GetString("txtTitle.OutputFormat");
            txtTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decoration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            txtTitle.Text = "Grain Handling Equipment";
            txtTitle.Top = 0F;
            txtTitle.Width = 3.688F;

            // label31
            label31.Height = 0.312F;
            label31.HyperLink = null;
            label31.Left = 8.687F;
            label31.Name = "label31";
            label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: none; vertical-align: bottom; ddo-char-set: 0";
            label31.Text = "www.vendor.example";
            label31.Top = 0F;
            label31.Width = 1.687001F;

            // picLogo
            picLogo.Height = 0.312F;
            picLogo.HyperLink = null;
            picLogo.Left = 10.437F;
            picLogo.Name = "picLogo";
            picLogo.PictureAlignment = PictureAlignment.TopLeft;
            picLogo.SizeMode = SizeModes.Zoom;
            picLogo.Top = 0F;
            picLogo.Width = 0.3749989F;

            // line35
            line35.Height = 0F;
            line35.Left = 0F;
            line35.LineColor = Color.Gray;
            line35.LineWeight = 1F;
            line35.Name = "line35";
            line35.Top = 0F;
            line35.Width = 10.875F;
            line35.X1 = 0F;
            line35.X2 = 10.875F;
            line35.Y1 = 0F;
            line35.Y2 = 0F;

            // line36
            line36.Height = 0F;
            line36.Left = 0F;
            line36.LineColor = Color.Gray;
            line36.LineWeight = 1F;
            line36.Name = "line36";
            line36.Top = 0.312F;
            line36.Width = 10.875F;
            line36.X1 = 0F;
            line36.X2 = 10.875F;
            line36.Y1 = 0.312F;
            line36.Y2 = 0.312F;

            // line38
            line38.Height = 0.3129999F;
            line38.Left = 10.875F;
            line38.LineColor = Color.Gray;
            line38.LineWeight = 1F;
            line38.Name = "line38";
            line38.Top = 0F;
            line38.Width = 0F;
            line38.X1 = 10.875F;
            line38.X2 = 10.875F;
            line38.Y1 = 0F;
            line38.Y2 = 0.3129999F;

            // shape1
            shape1.BackColor = Color.FromArgb(224, 224, 224);
            shape1.Height = 0.25F;
            shape1.Left = 0F;
            shape1.LineColor = Color.FromArgb(224, 224, 224);
            shape1.Name = "shape1";
            shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            shape1.Top = 0.375F;
            shape1.Width = 10.875F;

            // txtDate
            txtDate.Height = 0.25F;
            txtDate.Left = 0.063F;
            txtDate.Name = "txtDate";
            txtDate.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            txtDate.Text = "textBox1";
            txtDate.Top = 0.625F;
            txtDate.Width = 10.749F;

            // label13
            label13.Height = 0.25F;
            label13.HyperLink = null;
            label13.Left = 0.063F;
            label13.Name = "label13";
            label13.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            label13.Text = "Date";
            label13.Top = 0.375F;
            label13.Width = 10.749F;

            // line37
            line37.Height = 0F;
            line37.Left = 0F;
            line37.LineColor = Color.FromArgb(128, 128, 128);
            line37.LineWeight = 1F;
            line37.Name = "line37";
            line37.Top = 0.3750001F;
            line37.Width = 10.875F;
            line37.X1 = 0F;
            line37.X2 = 10.875F;
            line37.Y1 = 0.3750001F;
            line37.Y2 = 0.3750001F;

            // line39
            line39.Height = 1.192093E-07F;
            line39.Left = 0F;
            line39.LineColor = Color.FromArgb(128, 128, 128);
            line39.LineWeight = 1F;
            line39.Name = "line39";
            line39.Top = 0.625F;
            line39.Width = 10.875F;
            line39.X1 = 0F;
            line39.X2 = 10.875F;
            line39.Y1 = 0.6250001F;
            line39.Y2 = 0.625F;

            // line41
            line41.Height = 0.501F;
            line41.Left = 10.875F;
            line41.LineColor = Color.FromArgb(128, 128, 128);
            line41.LineWeight = 1F;
            line41.Name = "line41";
            line41.Top = 0.375F;
            line41.Width = 0F;
            line41.X1 = 10.875F;
            line41.X2 = 10.875F;
            line41.Y1 = 0.375F;
            line41.Y2 = 0.876F;

            // line42
            line42.Height = 0F;
            line42.Left = 0F;
            line42.LineColor = Color.FromArgb(128, 128, 128);
            line42.LineWeight = 1F;
            line42.Name = "line42";
            line42.Top = 0.8750001F;
            line42.Width = 10.875F;
            line42.X1 = 0F;
            line42.X2 = 10.875F;
            line42.Y1 = 0.8750001F;
            line42.Y2 = 0.8750001F;

            // line12
            line12.Height = 0.5009999F;
            line12.Left = 0F;
            line12.LineColor = Color.FromArgb(128, 128, 128);
            line12.LineWeight = 1F;
            line12.Name = "line12";
            line12.Top = 0.375F;
            line12.Width = 0F;
            line12.X1 = 0F;
            line12.X2 = 0F;
            line12.Y1 = 0.375F;
            line12.Y2 = 0.8759999F;

            // line13
            line13.Height = 0.3129998F;
            line13.Left = 0F;
            line13.LineColor = Color.FromArgb(128, 128, 128);
            line13.LineWeight = 1F;
            line13.Name = "line13";
            line13.Top = 0F;
            line13.Width = 0F;
            line13.X1 = 0F;
            line13.X2 = 0F;
            line13.Y1 = 0F;
            line13.Y2 = 0.3129998F;

            // reportFooter1
            reportFooter1.Height = 0F;
            reportFooter1.Name = "reportFooter1";

            // rptGrainEquipment
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0.4F;
            PageSettings.Margins.Left = 0.4F;
            PageSettings.Margins.Right = 0.4F;
            PageSettings.Margins.Top = 0.4F;
            PageSettings.Orientation = PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 10.89F;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new FetchEventHandler(rptGrainEquipment_FetchData);
            ReportStart += new EventHandler(rptGrainEquipment_ReportStart);
            DataInitialize += new EventHandler(rptGrainEquipment_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBusinessDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPageNumbers).EndInit();
            ((System.ComponentModel.ISupportInitialize)label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)label31).EndInit();
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
