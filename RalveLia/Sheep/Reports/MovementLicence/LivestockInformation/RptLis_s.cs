/*
 * Fills a printed A4 form from one movement record. The header gets the departure and destination
 * holding numbers, one character per box, and the detail band prints one row per entry in a list
 * built from the movement's tags. The report events are wired at the end of InitializeComponent.
 * ReportStart builds the row list and resets the row cursor. DataInitialize registers the two
 * fields, and FetchData hands out one row per call until it sets EOF. The tags list and the record
 * index are the state that ReportStart and FetchData share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;

namespace RalveLia.Sheep.Reports.MovementLicence.LivestockInformation
{
    /// <summary>
    /// Rows are supplied by hand in FetchData through fields registered in DataInitialize, and each
    /// value goes to the detail box whose DataField has the same name.
    /// </summary>
    public class rptLIS_S : SectionReport
    {
        /// <summary>
        /// Source of the holding numbers, the total quantity and the tag lists, and it is read only
        /// in ReportStart.
        /// </summary>
        private readonly MovementLicenceData movementData;
        /// <summary>
        /// Rows to print, in order; each ReportStart replaces this list with a new one.
        /// </summary>
        private List<Tag> tags;
        /// <summary>
        /// Index of the next row FetchData will print; once it reaches tags.Count, the next fetch
        /// ends the report.
        /// </summary>
        private int record;

        /// <summary>
        /// One printed detail row: a quantity and the text shown beside it.
        /// </summary>
        private class Tag
        {
            public Tag(int qty, string eartag)
            {
                Qty = qty;
                Eartag = eartag;
            }
            public int Qty { get; }

            public string Eartag { get; }
        }

        /// <summary>
        /// InitializeComponent runs first so the controls and event wiring exist; the movement data
        /// is only read later, when the report runs.
        /// </summary>
        public rptLIS_S(MovementLicenceData movementData)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.movementData = movementData;
        }

        private void rptLIS_S_ReportStart(object sender, EventArgs e)
        {
            string cph = HoldingNumber.Clean(movementData.DepartureCph);
            // Digits are written only when the cleaned number has exactly 9 characters; otherwise
            // the boxes stay blank. Box names are 1-based, so character i goes to box i + 1.
            if (cph.Length == 9)
            {
                for (int i = 0; i < 9; ++i)
                {
                    ((TextBox)pageHeader.Controls["txtDepartureCph" + (i + 1)]).Text = cph[i].ToString();
                }
            }

            cph = HoldingNumber.Clean(movementData.DestinationCph);
            // The same 9-character rule applies to the destination number.
            if (cph.Length == 9)
            {
                for (int i = 0; i < 9; ++i)
                {
                    ((TextBox)pageHeader.Controls["txtDestinationCph" + (i + 1)]).Text = cph[i].ToString();
                }
            }

            // FetchData reads this list, so it must be built here, before any fetch.
            tags = new List<Tag>();

            // Storage 1 gives one summary row: the movement's total quantity beside the Comments
            // text. Otherwise individual tags come first, one animal each, then flock-mark batches
            // with their own counts.
            if (movementData.Tags.Storage == 1)
            {
                tags.Add(new Tag(movementData.Qty, movementData.Tags.Comments));
            }
            else
            {
                foreach (var tag in movementData.Tags.IndividualTags) tags.Add(new Tag(1, tag.VisualTag));
                foreach (var tag in movementData.Tags.SlaughterTags) tags.Add(new Tag(tag.Qty, tag.FlockMark));
            }

            Document.Printer.PrinterName = string.Empty;
            // This reset makes a rerun of the report start again at the first row.
            record = 0;
        }

        /// <summary>
        /// Without these registrations, the Fields lookups by name in FetchData would have no field
        /// to set.
        /// </summary>
        private void rptLIS_S_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField of the two detail text boxes.
            Fields.Add("Qty");
            Fields.Add("Eartag");
        }

        private void rptLIS_S_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Sets EOF in the same step as the test, so the report stops once every row has
            // printed. An empty list ends it on the first fetch with no rows.
            if (eArgs.EOF = record >= tags.Count) return;

            // For example, with rows (1, tag A) then (3, mark B), the first fetch prints 1 and tag
            // A and moves record to 1, the second prints 3 and mark B, and the third sets EOF.
            Fields["Qty"].Value = tags[record].Qty;
            Fields["Eartag"].Value = tags[record].Eartag;
            ++record;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// ReportStart finds the holding-number boxes in pageHeader.Controls by name, so renaming a
        /// box or moving it to another section breaks that lookup.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
private GrapeCity.ActiveReports.SectionReportModel.Line line1;
private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// The suffix 1 to 9 is the number ReportStart appends to the prefix, so these names must
        /// keep that exact pattern.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph9;
private GrapeCity.ActiveReports.SectionReportModel.Line line2;
private GrapeCity.ActiveReports.SectionReportModel.Line line3;
private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        /// <summary>
        /// Lays out a zero-margin portrait A4 page with three sections. The header image has the 18
        /// holding-number boxes over it. The fixed-height detail row holds the Qty and Eartag boxes
        /// with border lines and is set to RepeatToFill. The footer holds a second image. The
        /// method also wires the three report event handlers.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptLIS_S));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtDepartureCph1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDepartureCph9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDestinationCph9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.CanGrow = false;
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.txtDepartureCph1,
            this.txtDepartureCph2,
            this.txtDepartureCph3,
            this.txtDepartureCph4,
            this.txtDepartureCph5,
            this.txtDepartureCph6,
            this.txtDepartureCph7,
            this.txtDepartureCph8,
            this.txtDepartureCph9,
            this.txtDestinationCph1,
            this.txtDestinationCph2,
            this.txtDestinationCph3,
            this.txtDestinationCph4,
            this.txtDestinationCph5,
            this.txtDestinationCph6,
            this.txtDestinationCph7,
            this.txtDestinationCph8,
            this.txtDestinationCph9});
			this.pageHeader.Height = 2.9375F;
			this.pageHeader.Name = "pageHeader";
			// 
			// picture1
			// 
			this.picture1.Height = 2.9375F;
			this.picture1.ImageBytes = ((byte[])(resources.GetObject("picture1.ImageBytes")));
			this.picture1.Left = 0F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0F;
			this.picture1.Width = 8.27F;
			// 
			// txtDepartureCph1
			// 
			this.txtDepartureCph1.Height = 0.2F;
			this.txtDepartureCph1.Left = 0.707F;
			this.txtDepartureCph1.Name = "txtDepartureCph1";
			this.txtDepartureCph1.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph1.Text = null;
			this.txtDepartureCph1.Top = 2.02F;
			this.txtDepartureCph1.Width = 0.23F;
			// 
			// txtDepartureCph2
			// 
			this.txtDepartureCph2.Height = 0.2F;
			this.txtDepartureCph2.Left = 0.957F;
			this.txtDepartureCph2.Name = "txtDepartureCph2";
			this.txtDepartureCph2.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph2.Text = null;
			this.txtDepartureCph2.Top = 2.02F;
			this.txtDepartureCph2.Width = 0.23F;
			// 
			// txtDepartureCph3
			// 
			this.txtDepartureCph3.Height = 0.2F;
			this.txtDepartureCph3.Left = 1.219F;
			this.txtDepartureCph3.Name = "txtDepartureCph3";
			this.txtDepartureCph3.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph3.Text = null;
			this.txtDepartureCph3.Top = 2.02F;
			this.txtDepartureCph3.Width = 0.23F;
			// 
			// txtDepartureCph4
			// 
			this.txtDepartureCph4.Height = 0.1899998F;
			this.txtDepartureCph4.Left = 1.47F;
			this.txtDepartureCph4.Name = "txtDepartureCph4";
			this.txtDepartureCph4.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph4.Text = null;
			this.txtDepartureCph4.Top = 2.03F;
			this.txtDepartureCph4.Width = 0.23F;
			// 
			// txtDepartureCph5
			// 
			this.txtDepartureCph5.Height = 0.19F;
			this.txtDepartureCph5.Left = 1.72F;
			this.txtDepartureCph5.Name = "txtDepartureCph5";
			this.txtDepartureCph5.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph5.Text = null;
			this.txtDepartureCph5.Top = 2.032F;
			this.txtDepartureCph5.Width = 0.24F;
			// 
			// txtDepartureCph6
			// 
			this.txtDepartureCph6.Height = 0.19F;
			this.txtDepartureCph6.Left = 1.98F;
			this.txtDepartureCph6.Name = "txtDepartureCph6";
			this.txtDepartureCph6.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph6.Text = null;
			this.txtDepartureCph6.Top = 2.032F;
			this.txtDepartureCph6.Width = 0.2299999F;
			// 
			// txtDepartureCph7
			// 
			this.txtDepartureCph7.Height = 0.19F;
			this.txtDepartureCph7.Left = 2.23F;
			this.txtDepartureCph7.Name = "txtDepartureCph7";
			this.txtDepartureCph7.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph7.Text = null;
			this.txtDepartureCph7.Top = 2.032F;
			this.txtDepartureCph7.Width = 0.2300001F;
			// 
			// txtDepartureCph8
			// 
			this.txtDepartureCph8.Height = 0.19F;
			this.txtDepartureCph8.Left = 2.494F;
			this.txtDepartureCph8.Name = "txtDepartureCph8";
			this.txtDepartureCph8.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph8.Text = null;
			this.txtDepartureCph8.Top = 2.032F;
			this.txtDepartureCph8.Width = 0.2200001F;
			// 
			// txtDepartureCph9
			// 
			this.txtDepartureCph9.Height = 0.1899998F;
			this.txtDepartureCph9.Left = 2.74F;
			this.txtDepartureCph9.Name = "txtDepartureCph9";
			this.txtDepartureCph9.Style = "font-size: 9pt; text-align: center";
			this.txtDepartureCph9.Text = null;
			this.txtDepartureCph9.Top = 2.03F;
			this.txtDepartureCph9.Width = 0.2299999F;
			// 
			// txtDestinationCph1
			// 
			this.txtDestinationCph1.Height = 0.1899998F;
			this.txtDestinationCph1.Left = 3.187F;
			this.txtDestinationCph1.Name = "txtDestinationCph1";
			this.txtDestinationCph1.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph1.Text = null;
			this.txtDestinationCph1.Top = 2.03F;
			this.txtDestinationCph1.Width = 0.2300001F;
			// 
			// txtDestinationCph2
			// 
			this.txtDestinationCph2.DataField = "";
			this.txtDestinationCph2.Height = 0.1899998F;
			this.txtDestinationCph2.Left = 3.437F;
			this.txtDestinationCph2.Name = "txtDestinationCph2";
			this.txtDestinationCph2.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph2.Text = null;
			this.txtDestinationCph2.Top = 2.03F;
			this.txtDestinationCph2.Width = 0.2299999F;
			// 
			// txtDestinationCph3
			// 
			this.txtDestinationCph3.Height = 0.19F;
			this.txtDestinationCph3.Left = 3.697F;
			this.txtDestinationCph3.Name = "txtDestinationCph3";
			this.txtDestinationCph3.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph3.Text = null;
			this.txtDestinationCph3.Top = 2.03F;
			this.txtDestinationCph3.Width = 0.2300001F;
			// 
			// txtDestinationCph4
			// 
			this.txtDestinationCph4.Height = 0.19F;
			this.txtDestinationCph4.Left = 3.947F;
			this.txtDestinationCph4.Name = "txtDestinationCph4";
			this.txtDestinationCph4.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph4.Text = null;
			this.txtDestinationCph4.Top = 2.03F;
			this.txtDestinationCph4.Width = 0.2299996F;
			// 
			// txtDestinationCph5
			// 
			this.txtDestinationCph5.Height = 0.1899998F;
			this.txtDestinationCph5.Left = 4.197F;
			this.txtDestinationCph5.Name = "txtDestinationCph5";
			this.txtDestinationCph5.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph5.Text = null;
			this.txtDestinationCph5.Top = 2.03F;
			this.txtDestinationCph5.Width = 0.2199999F;
			// 
			// txtDestinationCph6
			// 
			this.txtDestinationCph6.Height = 0.19F;
			this.txtDestinationCph6.Left = 4.47F;
			this.txtDestinationCph6.Name = "txtDestinationCph6";
			this.txtDestinationCph6.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph6.Text = null;
			this.txtDestinationCph6.Top = 2.032F;
			this.txtDestinationCph6.Width = 0.2199999F;
			// 
			// txtDestinationCph7
			// 
			this.txtDestinationCph7.Height = 0.19F;
			this.txtDestinationCph7.Left = 4.707F;
			this.txtDestinationCph7.Name = "txtDestinationCph7";
			this.txtDestinationCph7.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph7.Text = null;
			this.txtDestinationCph7.Top = 2.03F;
			this.txtDestinationCph7.Width = 0.2300001F;
			// 
			// txtDestinationCph8
			// 
			this.txtDestinationCph8.Height = 0.19F;
			this.txtDestinationCph8.Left = 4.957F;
			this.txtDestinationCph8.Name = "txtDestinationCph8";
			this.txtDestinationCph8.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph8.Text = null;
			this.txtDestinationCph8.Top = 2.032F;
			this.txtDestinationCph8.Width = 0.2399999F;
			// 
			// txtDestinationCph9
			// 
			this.txtDestinationCph9.Height = 0.1899998F;
			this.txtDestinationCph9.Left = 5.217F;
			this.txtDestinationCph9.Name = "txtDestinationCph9";
			this.txtDestinationCph9.Style = "font-size: 9pt; text-align: center";
			this.txtDestinationCph9.Text = null;
			this.txtDestinationCph9.Top = 2.03F;
			this.txtDestinationCph9.Width = 0.2299996F;
			// 
			// detail
			// 
			this.detail.CanGrow = false;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2,
            this.line1,
            this.line2,
            this.line3,
            this.line4});
			this.detail.Height = 0.2769445F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.RepeatToFill = true;
			// 
			// textBox1
			// 
			this.textBox1.CanGrow = false;
			this.textBox1.DataField = "Qty";
			this.textBox1.Height = 0.26F;
			this.textBox1.Left = 0.7500001F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt; text-align: right; vertical-align: middle; white-space: nowrap; d" +
    "do-wrap-mode: nowrap";
			this.textBox1.Text = null;
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.8750001F;
			// 
			// textBox2
			// 
			this.textBox2.CanGrow = false;
			this.textBox2.DataField = "Eartag";
			this.textBox2.Height = 0.26F;
			this.textBox2.Left = 1.875F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
			this.textBox2.Text = null;
			this.textBox2.Top = 0F;
			this.textBox2.Width = 5.625F;
			// 
			// line1
			// 
			this.line1.AnchorBottom = true;
			this.line1.Height = 0F;
			this.line1.Left = 0.707F;
			this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.27F;
			this.line1.Width = 6.885001F;
			this.line1.X1 = 0.707F;
			this.line1.X2 = 7.592001F;
			this.line1.Y1 = 0.27F;
			this.line1.Y2 = 0.27F;
			// 
			// line2
			// 
			this.line2.AnchorBottom = true;
			this.line2.Height = 0.27F;
			this.line2.Left = 0.7069998F;
			this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 2.384186E-07F;
			this.line2.X1 = 0.707F;
			this.line2.X2 = 0.7069998F;
			this.line2.Y1 = 0.27F;
			this.line2.Y2 = 0F;
			// 
			// line3
			// 
			this.line3.AnchorBottom = true;
			this.line3.Height = 0.27F;
			this.line3.Left = 1.792F;
			this.line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.line3.LineWeight = 6F;
			this.line3.Name = "line3";
			this.line3.Top = 2.980232E-08F;
			this.line3.Width = 0F;
			this.line3.X1 = 1.792F;
			this.line3.X2 = 1.792F;
			this.line3.Y1 = 0.27F;
			this.line3.Y2 = 2.980232E-08F;
			// 
			// line4
			// 
			this.line4.AnchorBottom = true;
			this.line4.Height = 0.27F;
			this.line4.Left = 7.592F;
			this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 7.592F;
			this.line4.X2 = 7.592F;
			this.line4.Y1 = 0.27F;
			this.line4.Y2 = 0F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture2});
			this.pageFooter.Height = 2.1F;
			this.pageFooter.Name = "pageFooter";
			// 
			// picture2
			// 
			this.picture2.Height = 1.792F;
			this.picture2.HyperLink = null;
			this.picture2.ImageBytes = ((byte[])(resources.GetObject("picture2.ImageBytes")));
			this.picture2.Left = 0F;
			this.picture2.Name = "picture2";
			this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture2.Top = 0F;
			this.picture2.Width = 8.27F;
			// 
			// rptLIS_S
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 8.27F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                    "-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                    "c", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptLIS_S_FetchData);
			this.ReportStart += new System.EventHandler(this.rptLIS_S_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptLIS_S_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
