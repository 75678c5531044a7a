/*
 * Prints tags on A4 in a grid with four columns, one group of up to four tags per row, under a
 * shaded title. The constructor splits the tags into groups. On each run ActiveReports raises
 * ReportStart, which resets the position, then DataInitialize, which declares the four fields. It
 * then calls FetchData repeatedly, and each call fills one row from the group at record and
 * advances it until every group has printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using ValraLin.Data;
using DDCssLib;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
    public class rptTags : SectionReport
    {
        /// <summary>
        /// Groups of at most four tags, built once in the constructor and read only by FetchData.
        /// </summary>
        private readonly List<List<LiTag>> tags;
        /// <summary>
        /// Index of the next group FetchData will print.
        /// </summary>
        private int record;

        /// <summary>
        /// Keeps the header's default "Tags" title.
        /// </summary>
        public rptTags(List<LiTag> tags) : this(tags, "Tags")
        {
        }

        /// <summary>
        /// A bundle's tags, one entry per line of its tag string: the individual tags, then each
        /// slaughter tag's quantity and flock mark.
        /// </summary>
        public rptTags(TagBundle tags) : this(tags.TagString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(tag => new LiTag { TagNumber = tag }).ToList())
        {
        }

        public rptTags(List<LiTag> tags, string title)
        {
            this.InitializeComponent();
            // Each inner list becomes one printed row. FetchData reads up to four entries and
            // blanks the rest, so 10 tags print as rows of 4, 4 and 2.
            this.tags = tags.ChunkBy(4);
            // Replaces the "Tags" text that the designer gives the header label.
            this.lblTitle.Text = title;
        }

        private void rptTags_ReportStart(object sender, EventArgs e)
        {
            this.Document.Printer.PrinterName = string.Empty;
            // Reset on every run so a re-run starts again from the first row.
            this.record = 0;
        }

        private void rptTags_DataInitialize(object sender, EventArgs e)
        {
            // These names must match the DataField values of the four detail text boxes.
            Fields.Add("Tag1");
            Fields.Add("Tag2");
            Fields.Add("Tag3");
            Fields.Add("Tag4");
        }

        private void rptTags_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Setting EOF and returning without filling fields ends the detail band. An empty list
            // prints only the title.
            if (eArgs.EOF = this.record >= tags.Count)
                return;
            // The first entry is read without a count check, so no row may be empty.
            this.Fields["Tag1"].Value = this.tags[this.record][0].TagNumber;
            // A shorter last row is padded here. For a group of two, Count > 1 fills Tag2, while
            // Count > 2 and Count > 3 are false, so Tag3 and Tag4 print empty.
            this.Fields["Tag2"].Value = this.tags[this.record].Count > 1 ? this.tags[this.record][1].TagNumber : string.Empty;
            this.Fields["Tag3"].Value = this.tags[this.record].Count > 2 ? this.tags[this.record][2].TagNumber : string.Empty;
            this.Fields["Tag4"].Value = this.tags[this.record].Count > 3 ? this.tags[this.record][3].TagNumber : string.Empty;

            // Without this increment the same group would print forever, because EOF is never
            // reached.
            this.record++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReport Designer generated code
        private Detail detail;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label lblTitle;
        private Line line41;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;

        /// <summary>
        /// The detail row is 0.25 inches high and kept together. Its four 1.75-inch text boxes are
        /// separated by vertical lines at 1.875, 3.687 and 5.5, with edge lines and a bottom line
        /// closing each row.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(rptTags));
            this.detail = new Detail();
            this.textBox3 = new TextBox();
            this.textBox32 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.line4 = new Line();
            this.line5 = new Line();
            this.line6 = new Line();
            this.line7 = new Line();
            this.line8 = new Line();
            this.line9 = new Line();
            this.reportHeader1 = new ReportHeader();
            this.lblTitle = new Label();
            this.line41 = new Line();
            this.line1 = new Line();
            this.line2 = new Line();
            this.line3 = new Line();
            this.reportFooter1 = new ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {this.textBox3, this.textBox32, this.textBox1, this.textBox2, this.line4, this.line5, this.line6, this.line7, this.line8, this.line9});
            this.detail.Height = 0.25F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "Tag3";
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 3.750F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo" +
                "-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox3.Text = "UK 888 888 888 888";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.75F;
            // 
            // textBox32
            // 
            this.textBox32.CanGrow = false;
            this.textBox32.DataField = "Tag2";
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 1.937F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo" +
                "-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox32.Text = "UK 888 888 888 888";
            this.textBox32.Top = 0F;
            this.textBox32.Width = 1.75F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "Tag1";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.125F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo" +
                "-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox1.Text = "UK 888 888 888 888";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.75F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "Tag4";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 5.562F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; ddo" +
                "-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox2.Text = "UK 888 888 888 888";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.75F;
            // 
            // line4
            // 
            this.line4.Height = 0.25F;
            this.line4.Left = 0.0619998F;
            this.line4.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 1.974404E-07F;
            this.line4.X1 = 0.062F;
            this.line4.X2 = 0.0619998F;
            this.line4.Y1 = 0.25F;
            this.line4.Y2 = 0F;
            // 
            // line5
            // 
            this.line5.Height = 0.25F;
            this.line5.Left = 7.375F;
            this.line5.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 7.375F;
            this.line5.X2 = 7.375F;
            this.line5.Y1 = 0.25F;
            this.line5.Y2 = 0F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.06200001F;
            this.line6.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.25F;
            this.line6.Width = 7.313F;
            this.line6.X1 = 0.06200001F;
            this.line6.X2 = 7.375F;
            this.line6.Y1 = 0.25F;
            this.line6.Y2 = 0.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.25F;
            this.line7.Left = 1.875F;
            this.line7.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 1.875F;
            this.line7.X2 = 1.875F;
            this.line7.Y1 = 0.25F;
            this.line7.Y2 = 0F;
            // 
            // line8
            // 
            this.line8.Height = 0.25F;
            this.line8.Left = 3.687F;
            this.line8.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 3.687F;
            this.line8.X2 = 3.687F;
            this.line8.Y1 = 0.25F;
            this.line8.Y2 = 0F;
            // 
            // line9
            // 
            this.line9.Height = 0.25F;
            this.line9.Left = 5.5F;
            this.line9.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 5.5F;
            this.line9.X2 = 5.5F;
            this.line9.Y1 = 0.25F;
            this.line9.Y2 = 0F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {this.lblTitle, this.line41, this.line1, this.line2, this.line3});
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.25F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0.062F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-ve" +
                "rtical: none";
            this.lblTitle.Text = "Tags";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 7.313001F;
            // 
            // line41
            // 
            this.line41.Height = 0F;
            this.line41.Left = 0.06200001F;
            this.line41.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0F;
            this.line41.Width = 7.313F;
            this.line41.X1 = 0.06200001F;
            this.line41.X2 = 7.375F;
            this.line41.Y1 = 0F;
            this.line41.Y2 = 0F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.06200001F;
            this.line1.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.25F;
            this.line1.Width = 7.313F;
            this.line1.X1 = 0.06200001F;
            this.line1.X2 = 7.375F;
            this.line1.Y1 = 0.25F;
            this.line1.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.Height = 0.25F;
            this.line2.Left = 0.0619998F;
            this.line2.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 1.974404E-07F;
            this.line2.X1 = 0.062F;
            this.line2.X2 = 0.0619998F;
            this.line2.Y1 = 0.25F;
            this.line2.Y2 = 0F;
            // 
            // line3
            // 
            this.line3.Height = 0.25F;
            this.line3.Left = 7.375F;
            this.line3.LineColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.375F;
            this.line3.X2 = 7.375F;
            this.line3.Y1 = 0.25F;
            this.line3.Y2 = 0F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.06F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptTags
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
            this.PrintWidth = 7.437F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
                        "ze: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptTags_FetchData);
            this.ReportStart += new System.EventHandler(this.rptTags_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptTags_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// Columns follow DataField rather than name: textBox1, textBox32, textBox3 and textBox2
        /// print Tag1 to Tag4 from left to right.
        /// </summary>
        private TextBox textBox3;
        private TextBox textBox32;
        private TextBox textBox1;
        private TextBox textBox2;
        private Line line7;
        private Line line8;
        private Line line9;
    }
}
