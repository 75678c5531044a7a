/*
 * Lays out one table row per crop for a given field and year. ReportStart loads the crops and
 * resets a row cursor, and DataInitialize registers unbound field names. FetchData is then called
 * for each row, fills those fields from the crop at the cursor and advances it until EOF. The
 * detail text boxes show the fields through their DataField names, and the grey lines draw the
 * cell borders.
 */
using System.Collections.Generic;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.Enums;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;

namespace RalveLia.Nvz.Reports.FieldRecords
{
    /// <summary>
    /// Landscape A4 with zero margins and a detail section only; each 0.193-inch row is kept
    /// together on one page.
    /// </summary>
    public class rptAmendedProFormaCrop : SectionReport
    {
        /// <summary>
        /// Together with year, chooses which crops CropFactory.LoadFieldYear returns at report
        /// start.
        /// </summary>
        private readonly int fieldId;
        private readonly int year;
        private List<Crop> crops;
        /// <summary>
        /// Index of the next crop FetchData will read; reset to 0 in ReportStart so a rerun starts
        /// at the first crop.
        /// </summary>
        private int record;
        private Detail detail;
        private TextBox textBox13;
        private TextBox textBox11;
        private TextBox textBox10;
        private TextBox textBox7;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox12;
        private Line line3;
        private Line line14;
        private Line line17;
        private Line line18;
        private Line line19;
        private Line line20;
        private Line line21;
        private Line line22;
        private Line line23;
        private Line line24;
        private Line line25;
        //----------------------------------------------------------------------------------
        public rptAmendedProFormaCrop(int fieldId, int year)
        {
            InitializeComponent();
            this.fieldId = fieldId;
            this.year = year;
        }
        //----------------------------------------------------------------------------------
        private void rptAmendedProFormaCrop_ReportStart(object sender, System.EventArgs e)
        {
            crops = CropFactory.LoadFieldYear(fieldId, year);
            Document.Printer.PrinterName = string.Empty;
            record = 0;
        }
        //----------------------------------------------------------------------------------
        private void rptAmendedProFormaCrop_DataInitialize(object sender, System.EventArgs e)
        {
            // These names must match the text boxes' DataField values and the keys FetchData
            // writes; SnsMethod feeds two text boxes.
            Fields.Add("CropName");
            Fields.Add("Area");
            Fields.Add("Date");
            Fields.Add("Market");
            Fields.Add("Yield");
            Fields.Add("Sns");
            Fields.Add("SnsMethod");
            Fields.Add("Nitrogen");
        }
        //----------------------------------------------------------------------------------
        private void rptAmendedProFormaCrop_FetchData(object sender, FetchEventArgs eArgs)
        {
            // An empty crop list sets EOF on the first call, so no rows print; returning here
            // keeps the index in range.
            eArgs.EOF = record >= crops.Count;
            if (eArgs.EOF) return;
            Crop csr = crops[record];
            Fields["CropName"].Value = Globals.CropTypes.FindName(csr.CropType);
            // Two decimals with at least one integer digit, e.g. 0.5 gives "0.50".
            Fields["Area"].Value = csr.CropArea.ToString("#0.00");
            // A blank date prints "-"; otherwise the month number without padding, a slash, then
            // the year.
            Fields["Date"].Value = (csr.CropDate == Constants.BLANK_DATE) ? "-" : csr.CropDate.Month.ToString() + "/" + csr.CropDate.Year.ToString();
            // Here Sns is an integer code named through SnsGrass, while every other crop type
            // prints Sns as a two-decimal number.
            if (csr.CropType == -112)
            {
                // Grass etc.
                Fields["Market"].Value = GrassManagement.ToString(csr.GrassManagement);
                Fields["Yield"].Value = "-";
                Fields["Sns"].Value = SnsGrass.ToString(System.Convert.ToInt32(csr.Sns));
            }
            else
            {
                // Tillage crop...
                CropType cst = Globals.CropTypes.FindOrLoad(csr.CropType);
                Fields["Market"].Value = "Tillage";
                // The crop type's Yield being zero prints "-"; otherwise an expected yield of 8.5
                // gives "8.50 tonne".
                Fields["Yield"].Value = cst.Yield == 0 ? "-" : csr.ExpectedYield.ToString("#0.00") + " tonne";
                Fields["Sns"].Value = csr.Sns.ToString("#0.00");
            }
            Fields["SnsMethod"].Value = csr.SnsMethod;
            Fields["Nitrogen"].Value = csr.NitrogenRequirement.ToString("#0.00");
            // Advanced only after a row is filled, so each crop appears exactly once.
            record++;
        }
        //----------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        //----------------------------------------------------------------------------------
        #region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptAmendedProFormaCrop));
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                        this.textBox13,
                        this.textBox11,
                        this.textBox10,
                        this.textBox7,
                        this.textBox5,
                        this.textBox6,
                        this.textBox8,
                        this.textBox9,
                        this.textBox12,
                        this.line3,
                        this.line14,
                        this.line17,
                        this.line18,
                        this.line19,
                        this.line20,
                        this.line21,
                        this.line22,
                        this.line23,
                        this.line24,
                        this.line25});
            this.detail.Height = 0.193F;
            this.detail.Name = "detail";
            this.detail.KeepTogether = true;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "CropName";
            this.textBox13.Height = 0.187F;
            this.textBox13.Left = 0.062F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-size: 9pt; text-align: center";
            this.textBox13.Text = "Crop";
            this.textBox13.Top = 0F;
            this.textBox13.Width = 1.687F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "Date";
            this.textBox11.Height = 0.187F;
            this.textBox11.Left = 2.687F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 9pt; text-align: center";
            this.textBox11.Text = "FACTS advisor";
            this.textBox11.Top = 0F;
            this.textBox11.Width = 1.25F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "Market";
            this.textBox10.Height = 0.187F;
            this.textBox10.Left = 3.937F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 9pt; text-align: center";
            this.textBox10.Text = "FACTS advisor";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.25F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "SnsMethod";
            this.textBox7.Height = 0.187F;
            this.textBox7.Left = 7.062F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 9pt; text-align: center";
            this.textBox7.Text = "FACTS advisor";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 1.625F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "SnsMethod";
            this.textBox5.Height = 0.187F;
            this.textBox5.Left = 9.625F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; text-align: center";
            this.textBox5.Text = "FACTS advisor";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 1.625001F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Nitrogen";
            this.textBox6.Height = 0.187F;
            this.textBox6.Left = 8.687F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 9pt; text-align: center";
            this.textBox6.Text = "###,##0.00";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.9379997F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Sns";
            this.textBox8.Height = 0.187F;
            this.textBox8.Left = 6.125F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; text-align: center";
            this.textBox8.Text = "Medium";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.9370003F;
            // 
            // textBox9
            // 
            this.textBox9.DataField = "Yield";
            this.textBox9.Height = 0.187F;
            this.textBox9.Left = 5.187F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 9pt; text-align: center";
            this.textBox9.Text = "Medium";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.9380007F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "Area";
            this.textBox12.Height = 0.187F;
            this.textBox12.Left = 1.75F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-size: 9pt; text-align: center";
            this.textBox12.Text = "#,###,##0.00";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 0.937F;
            // 
            // line3
            // 
            this.line3.AnchorBottom = true;
            this.line3.Height = 0.188F;
            this.line3.Left = 0.062F;
            this.line3.LineColor = System.Drawing.Color.Gray;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 0.062F;
            this.line3.X2 = 0.062F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.188F;
            // 
            // line14
            // 
            this.line14.AnchorBottom = true;
            this.line14.Height = 0F;
            this.line14.Left = 0.062F;
            this.line14.LineColor = System.Drawing.Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.187F;
            this.line14.Width = 11.188F;
            this.line14.X1 = 0.062F;
            this.line14.X2 = 11.25F;
            this.line14.Y1 = 0.187F;
            this.line14.Y2 = 0.187F;
            // 
            // line17
            // 
            this.line17.AnchorBottom = true;
            this.line17.Height = 0.188F;
            this.line17.Left = 1.75F;
            this.line17.LineColor = System.Drawing.Color.Gray;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0F;
            this.line17.X1 = 1.75F;
            this.line17.X2 = 1.75F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 0.188F;
            // 
            // line18
            // 
            this.line18.AnchorBottom = true;
            this.line18.Height = 0.188F;
            this.line18.Left = 2.687F;
            this.line18.LineColor = System.Drawing.Color.Gray;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 0F;
            this.line18.X1 = 2.687F;
            this.line18.X2 = 2.687F;
            this.line18.Y1 = 0F;
            this.line18.Y2 = 0.188F;
            // 
            // line19
            // 
            this.line19.AnchorBottom = true;
            this.line19.Height = 0.188F;
            this.line19.Left = 3.937F;
            this.line19.LineColor = System.Drawing.Color.Gray;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 0F;
            this.line19.X1 = 3.937F;
            this.line19.X2 = 3.937F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0.188F;
            // 
            // line20
            // 
            this.line20.AnchorBottom = true;
            this.line20.Height = 0.188F;
            this.line20.Left = 5.187F;
            this.line20.LineColor = System.Drawing.Color.Gray;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0F;
            this.line20.Width = 0F;
            this.line20.X1 = 5.187F;
            this.line20.X2 = 5.187F;
            this.line20.Y1 = 0F;
            this.line20.Y2 = 0.188F;
            // 
            // line21
            // 
            this.line21.AnchorBottom = true;
            this.line21.Height = 0.188F;
            this.line21.Left = 6.125F;
            this.line21.LineColor = System.Drawing.Color.Gray;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 0F;
            this.line21.X1 = 6.125F;
            this.line21.X2 = 6.125F;
            this.line21.Y1 = 0F;
            this.line21.Y2 = 0.188F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 0.188F;
            this.line22.Left = 7.062F;
            this.line22.LineColor = System.Drawing.Color.Gray;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 7.062F;
            this.line22.X2 = 7.062F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 0.188F;
            // 
            // line23
            // 
            this.line23.AnchorBottom = true;
            this.line23.Height = 0.188F;
            this.line23.Left = 8.687F;
            this.line23.LineColor = System.Drawing.Color.Gray;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 8.687F;
            this.line23.X2 = 8.687F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0.188F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0.188F;
            this.line24.Left = 9.625F;
            this.line24.LineColor = System.Drawing.Color.Gray;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 9.625F;
            this.line24.X2 = 9.625F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.188F;
            // 
            // line25
            // 
            this.line25.AnchorBottom = true;
            this.line25.Height = 0.188F;
            this.line25.Left = 11.25F;
            this.line25.LineColor = System.Drawing.Color.Gray;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0F;
            this.line25.Width = 0F;
            this.line25.X1 = 11.25F;
            this.line25.X2 = 11.25F;
            this.line25.Y1 = 0F;
            this.line25.Y2 = 0.188F;
            // 
            // rptAmendedProFormaCrop
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.29F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptAmendedProFormaCrop_FetchData);
            this.ReportStart += new System.EventHandler(this.rptAmendedProFormaCrop_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptAmendedProFormaCrop_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
