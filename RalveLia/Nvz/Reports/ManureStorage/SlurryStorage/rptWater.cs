/*
 * Builds a one-page report table from a single Slurry object: monthly rainfall for October to
 * March, then a rainfall, wash water, monthly and total block for pigs and another for other
 * stock. ReportStart resets the row counter. DataInitialize registers the field names. FetchData
 * fills those fields from the slurry exactly once and then reports end of data, so the detail
 * section prints one time. Each control in the detail section shows a field by matching its
 * DataField string to one of the registered names.
 */
using RalveLia.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Text;
using RalveLia.Data.Nvz.ManureStorage;

namespace RalveLia.Nvz.Reports.ManureStorage.SlurryStorage
{
    public class rptWater : SectionReport
    {
        /// <summary>
        /// Source of every value that FetchData writes into the fields.
        /// </summary>
        private readonly Slurry slurry;
        /// <summary>
        /// Counts the rows already supplied; FetchData uses it to stop after the first row.
        /// </summary>
        private int record;

        /// <summary>
        /// The only section of the report; InitializeComponent lays out all table cells, lines and
        /// shading in it.
        /// </summary>
        private Detail detail;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox13;
        private TextBox textBox14;
        private Label label9;
        private Line line7;
        private Line line8;
        private Line line9;
        private Line line10;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private TextBox textBox15;
        private TextBox textBox16;
        private Shape shape3;
        private Shape shape2;
        private Label label2;
        private Label label14;
        private Shape shape4;
        private Line line1;
        private Line line2;
        private Line line21;
        private Line line23;
        private Line line43;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox textBox7;
        private Line line6;
        private TextBox textBox17;
        private Label label30;
        private Label label31;
        private Label label52;
        private TextBox textBox18;
        private TextBox textBox19;
        private Line line27;
        private Line line44;
        private Line line45;
        private Line line46;
        private Line line47;
        private Line line48;
        private Line line49;
        private Label label32;
        private Label label33;
        private Label label11;
        private Label label10;
        private TextBox textBox2;
        private TextBox textBox1;
        private Line line3;
        private Line line4;

        public rptWater(Slurry slurry)
        {
            InitializeComponent();
            this.slurry = slurry;
        }

        private void rptWater_ReportStart(object sender, EventArgs e)
        {
            Document.Printer.PrinterName = String.Empty;
            // Resetting the counter lets the same instance run again; if it stayed at 1, FetchData
            // would report end of data at once and the table would print empty.
            this.record = 0;
        }

        /// <summary>
        /// These names must exist before FetchData assigns Fields["..."] and must match the
        /// DataField strings set in InitializeComponent.
        /// </summary>
        private void rptWater_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("Oct");
            this.Fields.Add("Nov");
            this.Fields.Add("Dec");
            this.Fields.Add("Jan");
            this.Fields.Add("Feb");
            this.Fields.Add("Mar");
            this.Fields.Add("PigRainDescription");
            this.Fields.Add("PigRain");
            this.Fields.Add("PigWash");
            this.Fields.Add("PigMonthly");
            this.Fields.Add("PigTotal");
            this.Fields.Add("OtherRainDescription");
            this.Fields.Add("OtherRain");
            this.Fields.Add("OtherWash");
            this.Fields.Add("OtherMonthly");
            this.Fields.Add("OtherTotal");
        }

        private void rptWater_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment inside the condition sets EOF and tests it in one step. On the first
            // call record is 0, so EOF is false and the fields are filled; on the second call
            // record is 1, so EOF is true and the method returns.
            if ((eArgs.EOF = this.record >= 1) == true)
                return;

            Fields["Oct"].Value = this.slurry.RainOctober;
            Fields["Nov"].Value = this.slurry.RainNovember;
            Fields["Dec"].Value = this.slurry.RainDecember;
            Fields["Jan"].Value = this.slurry.RainJanuary;
            Fields["Feb"].Value = this.slurry.RainFebraury;
            Fields["Mar"].Value = this.slurry.RainMarch;

            // The area uses the "##,###,##0.00" pattern with current-culture separators, so 1234.5
            // becomes "1,234.50" and 0 becomes "0.00"; the rainfall figure uses its default
            // ToString.
            Fields["PigRainDescription"].Value = String.Format("Rainfall entering slurry stores each month ({0}m² x {1}mm)",
                this.slurry.PigRainArea.ToString("##,###,##0.00"), this.slurry.MonthlyRainfallPig);
            Fields["PigRain"].Value = this.slurry.MonthlyPigRainWater;
            Fields["PigWash"].Value = this.slurry.MonthlyWashPig;
            // The monthly figure is summed here, for example 10 rain plus 5 wash gives 15. The
            // total on the next line comes from the slurry itself and is not derived from this
            // sum.
            Fields["PigMonthly"].Value = this.slurry.MonthlyPigRainWater + this.slurry.MonthlyWashPig;
            Fields["PigTotal"].Value = this.slurry.TotalPigDilution;

            Fields["OtherRainDescription"].Value = String.Format("Rainfall entering slurry stores each month ({0}m² x {1}mm)",
                this.slurry.OtherRainArea.ToString("##,###,##0.00"), this.slurry.MonthlyRainfallOther);
            Fields["OtherRain"].Value = this.slurry.MonthlyOtherRainWater;
            Fields["OtherWash"].Value = this.slurry.MonthlyWashOther;
            Fields["OtherMonthly"].Value = this.slurry.MonthlyOtherRainWater + this.slurry.MonthlyWashOther;
            Fields["OtherTotal"].Value = this.slurry.TotalOtherDilution;

            // After this increment the next FetchData call ends the data.
            this.record += 1;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and positions are in inches on an A4 portrait page. Number formats for the
        /// cubic-metre cells are read from the class's resources. The three event handlers are
        /// attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(rptWater));
            this.detail = new Detail();
            this.label52 = new Label();
            this.label11 = new Label();
            this.label31 = new Label();
            this.label10 = new Label();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label30 = new Label();
            this.textBox17 = new TextBox();
            this.label29 = new Label();
            this.textBox7 = new TextBox();
            this.shape4 = new Shape();
            this.shape3 = new Shape();
            this.shape2 = new Shape();
            this.textBox13 = new TextBox();
            this.textBox14 = new TextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.textBox8 = new TextBox();
            this.textBox9 = new TextBox();
            this.label9 = new Label();
            this.line7 = new Line();
            this.line8 = new Line();
            this.line9 = new Line();
            this.line10 = new Line();
            this.line11 = new Line();
            this.line12 = new Line();
            this.line13 = new Line();
            this.line14 = new Line();
            this.line15 = new Line();
            this.line16 = new Line();
            this.line17 = new Line();
            this.textBox15 = new TextBox();
            this.textBox16 = new TextBox();
            this.label2 = new Label();
            this.label14 = new Label();
            this.line1 = new Line();
            this.line2 = new Line();
            this.line23 = new Line();
            this.line43 = new Line();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.line6 = new Line();
            this.textBox18 = new TextBox();
            this.textBox19 = new TextBox();
            this.line27 = new Line();
            this.line44 = new Line();
            this.line45 = new Line();
            this.line46 = new Line();
            this.line47 = new Line();
            this.line48 = new Line();
            this.line49 = new Line();
            this.line3 = new Line();
            this.line4 = new Line();
            this.line21 = new Line();
            ((ISupportInitialize)(this.label52)).BeginInit();
            ((ISupportInitialize)(this.label11)).BeginInit();
            ((ISupportInitialize)(this.label31)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.textBox2)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.label32)).BeginInit();
            ((ISupportInitialize)(this.label33)).BeginInit();
            ((ISupportInitialize)(this.label30)).BeginInit();
            ((ISupportInitialize)(this.textBox17)).BeginInit();
            ((ISupportInitialize)(this.label29)).BeginInit();
            ((ISupportInitialize)(this.textBox7)).BeginInit();
            ((ISupportInitialize)(this.textBox13)).BeginInit();
            ((ISupportInitialize)(this.textBox14)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.textBox4)).BeginInit();
            ((ISupportInitialize)(this.textBox5)).BeginInit();
            ((ISupportInitialize)(this.textBox6)).BeginInit();
            ((ISupportInitialize)(this.textBox8)).BeginInit();
            ((ISupportInitialize)(this.textBox9)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.textBox15)).BeginInit();
            ((ISupportInitialize)(this.textBox16)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.label25)).BeginInit();
            ((ISupportInitialize)(this.label26)).BeginInit();
            ((ISupportInitialize)(this.label27)).BeginInit();
            ((ISupportInitialize)(this.label28)).BeginInit();
            ((ISupportInitialize)(this.textBox18)).BeginInit();
            ((ISupportInitialize)(this.textBox19)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
                this.shape3, this.label9, this.label52, this.label11, this.label31, this.label10,
                this.textBox2, this.textBox1, this.label32, this.label33, this.label30, this.textBox17,
                this.label29, this.textBox7, this.shape4, this.shape2, this.textBox13, this.textBox14,
                this.label1, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8,
                this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox8, this.textBox9,
                this.line7, this.line8, this.line9, this.line10, this.line11, this.line12, this.line13,
                this.line14, this.line15, this.line16, this.line17, this.textBox15, this.textBox16,
                this.label2, this.label14, this.line1, this.line2, this.line23, this.line43,
                this.label25, this.label26, this.label27, this.label28, this.line6, this.textBox18,
                this.textBox19, this.line27, this.line44, this.line45, this.line46, this.line47,
                this.line48, this.line49, this.line3, this.line4, this.line21});
            this.detail.Height = 2.747528F;
            this.detail.Name = "detail";
            // 
            // label52
            // 
            this.label52.Height = 0.375F;
            this.label52.HyperLink = null;
            this.label52.Left = 0.062F;
            this.label52.Name = "label52";
            this.label52.Style = "background-color: #EFEFFF";
            this.label52.Text = "";
            this.label52.Top = 1.437F;
            this.label52.Width = 7.75F;
            // 
            // label11
            // 
            this.label11.DataField = "GroupTotal";
            this.label11.Height = 0.187F;
            this.label11.HyperLink = null;
            this.label11.Left = 2.937F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 9pt; font-weight: normal; text-align: right";
            this.label11.Text = "Total dilution entering stores for six month storage period (m³)";
            this.label11.Top = 1.625F;
            this.label11.Width = 3.748998F;
            // 
            // label31
            // 
            this.label31.Height = 0.375F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.062F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: #EFEFFF";
            this.label31.Text = "";
            this.label31.Top = 2.375F;
            this.label31.Width = 7.75F;
            // 
            // label10
            // 
            this.label10.DataField = "GroupTotal";
            this.label10.Height = 0.187F;
            this.label10.HyperLink = null;
            this.label10.Left = 2.937F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 9pt; font-weight: normal; text-align: right";
            this.label10.Text = "Total dilution entering stores for five month storage period (m³)";
            this.label10.Top = 2.562F;
            this.label10.Width = 3.748999F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "OtherTotal";
            this.textBox2.Height = 0.1870001F;
            this.textBox2.Left = 6.75F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 9pt; text-align: right";
            this.textBox2.Text = "textBox2";
            this.textBox2.Top = 2.562F;
            this.textBox2.Width = 0.9990003F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "PigTotal";
            this.textBox1.Height = 0.1870001F;
            this.textBox1.Left = 6.75F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 9pt; text-align: right";
            this.textBox1.Text = "textBox2";
            this.textBox1.Top = 1.625F;
            this.textBox1.Width = 0.9990003F;
            // 
            // label32
            // 
            this.label32.DataField = "GroupTotal";
            this.label32.Height = 0.187F;
            this.label32.HyperLink = null;
            this.label32.Left = 2.937F;
            this.label32.Name = "label32";
            this.label32.Style = "font-size: 9pt; font-weight: normal; text-align: right";
            this.label32.Text = "Total dilution entering stores per month (m³)";
            this.label32.Top = 1.437F;
            this.label32.Width = 3.748998F;
            // 
            // label33
            // 
            this.label33.DataField = "GroupTotal";
            this.label33.Height = 0.187F;
            this.label33.HyperLink = null;
            this.label33.Left = 2.937F;
            this.label33.Name = "label33";
            this.label33.Style = "font-size: 9pt; font-weight: normal; text-align: right";
            this.label33.Text = "Total dilution entering stores per month (m³)";
            this.label33.Top = 2.375F;
            this.label33.Width = 3.748999F;
            // 
            // label30
            // 
            this.label30.Height = 0.187F;
            this.label30.HyperLink = null;
            this.label30.Left = 0.06200001F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: #FFFFC8";
            this.label30.Text = "";
            this.label30.Top = 1.813F;
            this.label30.Width = 7.75F;
            // 
            // textBox17
            // 
            this.textBox17.DataField = "Group";
            this.textBox17.Height = 0.188F;
            this.textBox17.Left = 0.125F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 9pt";
            this.textBox17.Text = "Cattle, Sheep, Goats etc.";
            this.textBox17.Top = 1.812F;
            this.textBox17.Width = 2.875F;
            // 
            // label29
            // 
            this.label29.Height = 0.187F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.06199999F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: #FFFFC8";
            this.label29.Text = "";
            this.label29.Top = 0.875F;
            this.label29.Width = 7.75F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "Group";
            this.textBox7.Height = 0.188F;
            this.textBox7.Left = 0.125F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 9pt";
            this.textBox7.Text = "Pigs";
            this.textBox7.Top = 0.875F;
            this.textBox7.Width = 2.875F;
            // 
            // shape4
            // 
            this.shape4.BackColor = Color.FromArgb(234, 241, 221);
            this.shape4.Height = 0.3750001F;
            this.shape4.Left = 0.06199999F;
            this.shape4.LineColor = Color.FromArgb(234, 241, 221);
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 0.5F;
            this.shape4.Width = 7.75F;
            // 
            // shape3
            // 
            this.shape3.BackColor = Color.FromArgb(234, 241, 221);
            this.shape3.Height = 0.188F;
            this.shape3.Left = 0.06200048F;
            this.shape3.LineColor = Color.FromArgb(234, 241, 221);
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 0.249F;
            this.shape3.Width = 1.062999F;
            // 
            // shape2
            // 
            this.shape2.BackColor = Color.FromArgb(234, 241, 221);
            this.shape2.Height = 0.187F;
            this.shape2.Left = 0.06200048F;
            this.shape2.LineColor = Color.FromArgb(234, 241, 221);
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.06200004F;
            this.shape2.Width = 7.75F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "OtherRain";
            this.textBox13.Height = 0.1870001F;
            this.textBox13.Left = 6.75F;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = resources.GetString("textBox13.OutputFormat");
            this.textBox13.Style = "font-size: 9pt; text-align: right";
            this.textBox13.Text = "textBox2";
            this.textBox13.Top = 2F;
            this.textBox13.Width = 1F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "PigRain";
            this.textBox14.Height = 0.187F;
            this.textBox14.Left = 6.75F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "font-size: 9pt; text-align: right";
            this.textBox14.Text = "textBox2";
            this.textBox14.Top = 1.062F;
            this.textBox14.Width = 1F;
            // 
            // label1
            // 
            this.label1.Height = 0.187F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.06200048F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label1.Text = "Month";
            this.label1.Top = 0.06200004F;
            this.label1.Width = 1.062999F;
            // 
            // label3
            // 
            this.label3.Height = 0.187F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.125F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label3.Text = "Oct";
            this.label3.Top = 0.062F;
            this.label3.Width = 1.125F;
            // 
            // label4
            // 
            this.label4.Height = 0.187F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label4.Text = "Dec";
            this.label4.Top = 0.062F;
            this.label4.Width = 1.125F;
            // 
            // label5
            // 
            this.label5.Height = 0.187F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.25F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label5.Text = "Nov";
            this.label5.Top = 0.062F;
            this.label5.Width = 1.125F;
            // 
            // label6
            // 
            this.label6.Height = 0.187F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.5F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label6.Text = "Jan";
            this.label6.Top = 0.062F;
            this.label6.Width = 1.125F;
            // 
            // label7
            // 
            this.label7.Height = 0.187F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.625F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label7.Text = "Feb";
            this.label7.Top = 0.062F;
            this.label7.Width = 1.125F;
            // 
            // label8
            // 
            this.label8.Height = 0.187F;
            this.label8.HyperLink = null;
            this.label8.Left = 6.75F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label8.Text = "Mar";
            this.label8.Top = 0.062F;
            this.label8.Width = 1.063001F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Oct";
            this.textBox3.Height = 0.1870001F;
            this.textBox3.Left = 1.125F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox3.Text = "textBox2";
            this.textBox3.Top = 0.25F;
            this.textBox3.Width = 1.125F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Nov";
            this.textBox4.Height = 0.1870001F;
            this.textBox4.Left = 2.25F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox4.Text = "textBox2";
            this.textBox4.Top = 0.25F;
            this.textBox4.Width = 1.125F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Dec";
            this.textBox5.Height = 0.1870001F;
            this.textBox5.Left = 3.375F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox5.Text = "textBox2";
            this.textBox5.Top = 0.25F;
            this.textBox5.Width = 1.125F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Jan";
            this.textBox6.Height = 0.1870001F;
            this.textBox6.Left = 4.5F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox6.Text = "textBox2";
            this.textBox6.Top = 0.25F;
            this.textBox6.Width = 1.125F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Feb";
            this.textBox8.Height = 0.1870001F;
            this.textBox8.Left = 5.625F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox8.Text = "textBox2";
            this.textBox8.Top = 0.25F;
            this.textBox8.Width = 1.125F;
            // 
            // textBox9
            // 
            this.textBox9.DataField = "Mar";
            this.textBox9.Height = 0.1870001F;
            this.textBox9.Left = 6.75F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 9pt; font-weight: normal; text-align: center";
            this.textBox9.Text = "textBox2";
            this.textBox9.Top = 0.25F;
            this.textBox9.Width = 1.063001F;
            // 
            // label9
            // 
            this.label9.Height = 0.187F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.06200048F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label9.Text = "Rainfall (mm)";
            this.label9.Top = 0.25F;
            this.label9.Width = 1.062999F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.06200048F;
            this.line7.LineColor = Color.Gray;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.06200004F;
            this.line7.Width = 7.75F;
            this.line7.X1 = 0.06200048F;
            this.line7.X2 = 7.812F;
            this.line7.Y1 = 0.06200004F;
            this.line7.Y2 = 0.06200004F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0.06200001F;
            this.line8.LineColor = Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.25F;
            this.line8.Width = 7.75F;
            this.line8.X1 = 0.06200001F;
            this.line8.X2 = 7.811999F;
            this.line8.Y1 = 0.25F;
            this.line8.Y2 = 0.25F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.06200048F;
            this.line9.LineColor = Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.437F;
            this.line9.Width = 7.75F;
            this.line9.X1 = 0.06200048F;
            this.line9.X2 = 7.812F;
            this.line9.Y1 = 0.437F;
            this.line9.Y2 = 0.437F;
            // 
            // line10
            // 
            this.line10.Height = 0.3764999F;
            this.line10.Left = 7.812F;
            this.line10.LineColor = Color.Gray;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.06200004F;
            this.line10.Width = 0F;
            this.line10.X1 = 7.812F;
            this.line10.X2 = 7.812F;
            this.line10.Y1 = 0.06200004F;
            this.line10.Y2 = 0.4384999F;
            // 
            // line11
            // 
            this.line11.Height = 0.3764998F;
            this.line11.Left = 6.75F;
            this.line11.LineColor = Color.Gray;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.062F;
            this.line11.Width = 0F;
            this.line11.X1 = 6.75F;
            this.line11.X2 = 6.75F;
            this.line11.Y1 = 0.062F;
            this.line11.Y2 = 0.4384998F;
            // 
            // line12
            // 
            this.line12.Height = 0.3764998F;
            this.line12.Left = 4.5F;
            this.line12.LineColor = Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.062F;
            this.line12.Width = 0F;
            this.line12.X1 = 4.5F;
            this.line12.X2 = 4.5F;
            this.line12.Y1 = 0.062F;
            this.line12.Y2 = 0.4384998F;
            // 
            // line13
            // 
            this.line13.Height = 0.3764999F;
            this.line13.Left = 5.625F;
            this.line13.LineColor = Color.Gray;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.062F;
            this.line13.Width = 0F;
            this.line13.X1 = 5.625F;
            this.line13.X2 = 5.625F;
            this.line13.Y1 = 0.062F;
            this.line13.Y2 = 0.4384999F;
            // 
            // line14
            // 
            this.line14.Height = 0.3764998F;
            this.line14.Left = 2.25F;
            this.line14.LineColor = Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.062F;
            this.line14.Width = 0F;
            this.line14.X1 = 2.25F;
            this.line14.X2 = 2.25F;
            this.line14.Y1 = 0.062F;
            this.line14.Y2 = 0.4384998F;
            // 
            // line15
            // 
            this.line15.Height = 0.3764999F;
            this.line15.Left = 3.375F;
            this.line15.LineColor = Color.Gray;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.062F;
            this.line15.Width = 0F;
            this.line15.X1 = 3.375F;
            this.line15.X2 = 3.375F;
            this.line15.Y1 = 0.062F;
            this.line15.Y2 = 0.4384999F;
            // 
            // line16
            // 
            this.line16.Height = 0.3764998F;
            this.line16.Left = 0.06200048F;
            this.line16.LineColor = Color.Gray;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0.06200004F;
            this.line16.Width = 0F;
            this.line16.X1 = 0.06200048F;
            this.line16.X2 = 0.06200048F;
            this.line16.Y1 = 0.06200004F;
            this.line16.Y2 = 0.4384998F;
            // 
            // line17
            // 
            this.line17.Height = 0.3764999F;
            this.line17.Left = 1.125F;
            this.line17.LineColor = Color.Gray;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.062F;
            this.line17.Width = 0F;
            this.line17.X1 = 1.125F;
            this.line17.X2 = 1.125F;
            this.line17.Y1 = 0.062F;
            this.line17.Y2 = 0.4384999F;
            // 
            // textBox15
            // 
            this.textBox15.DataField = "PigWash";
            this.textBox15.Height = 0.1870001F;
            this.textBox15.Left = 6.75F;
            this.textBox15.Name = "textBox15";
            this.textBox15.OutputFormat = resources.GetString("textBox15.OutputFormat");
            this.textBox15.Style = "font-size: 9pt; text-align: right";
            this.textBox15.Text = "textBox2";
            this.textBox15.Top = 1.249F;
            this.textBox15.Width = 0.9990003F;
            // 
            // textBox16
            // 
            this.textBox16.DataField = "OtherWash";
            this.textBox16.Height = 0.1870001F;
            this.textBox16.Left = 6.75F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = resources.GetString("textBox16.OutputFormat");
            this.textBox16.Style = "font-size: 9pt; text-align: right";
            this.textBox16.Text = "textBox2";
            this.textBox16.Top = 2.188F;
            this.textBox16.Width = 0.9990003F;
            // 
            // label2
            // 
            this.label2.Height = 0.188F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.125F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: left";
            this.label2.Text = "Description of water entering slurry stores";
            this.label2.Top = 0.562F;
            this.label2.Width = 2.875F;
            // 
            // label14
            // 
            this.label14.Height = 0.375F;
            this.label14.HyperLink = null;
            this.label14.Left = 6.75F;
            this.label14.Name = "label14";
            this.label14.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label14.Text = "Amount entering stores (m³)";
            this.label14.Top = 0.5F;
            this.label14.Width = 1.063001F;
            // 
            // line1
            // 
            this.line1.Height = 2.25F;
            this.line1.Left = 0.062F;
            this.line1.LineColor = Color.FromArgb(128, 128, 128);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5F;
            this.line1.Width = 2.980232E-08F;
            this.line1.X1 = 0.06200003F;
            this.line1.X2 = 0.062F;
            this.line1.Y1 = 0.5F;
            this.line1.Y2 = 2.75F;
            // 
            // line2
            // 
            this.line2.Height = 2.25F;
            this.line2.Left = 7.812F;
            this.line2.LineColor = Color.FromArgb(128, 128, 128);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5F;
            this.line2.Width = 0F;
            this.line2.X1 = 7.812F;
            this.line2.X2 = 7.812F;
            this.line2.Y1 = 0.5F;
            this.line2.Y2 = 2.75F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0.06199999F;
            this.line23.LineColor = Color.FromArgb(128, 128, 128);
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0.5F;
            this.line23.Width = 7.750001F;
            this.line23.X1 = 0.06199999F;
            this.line23.X2 = 7.812001F;
            this.line23.Y1 = 0.5F;
            this.line23.Y2 = 0.5F;
            // 
            // line43
            // 
            this.line43.Height = 0F;
            this.line43.Left = 0.06199999F;
            this.line43.LineColor = Color.FromArgb(128, 128, 128);
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0.875F;
            this.line43.Width = 7.750001F;
            this.line43.X1 = 0.06199999F;
            this.line43.X2 = 7.812001F;
            this.line43.Y1 = 0.875F;
            this.line43.Y2 = 0.875F;
            // 
            // label25
            // 
            this.label25.DataField = "PigRainDescription";
            this.label25.Height = 0.188F;
            this.label25.HyperLink = null;
            this.label25.Left = 0.125F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 9pt; font-weight: normal; text-align: left";
            this.label25.Text = "Rainfall entering slurry stores each month (XXXXm² x XXXXmm)";
            this.label25.Top = 1.062F;
            this.label25.Width = 6.562F;
            // 
            // label26
            // 
            this.label26.DataField = "OtherRainDescription";
            this.label26.Height = 0.188F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.125F;
            this.label26.Name = "label26";
            this.label26.Style = "font-size: 9pt; font-weight: normal; text-align: left";
            this.label26.Text = "Rainfall entering slurry stores each month (XXXXm² x XXXXmm)";
            this.label26.Top = 2F;
            this.label26.Width = 6.562F;
            // 
            // label27
            // 
            this.label27.Height = 0.188F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.125F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 9pt; font-weight: normal; text-align: left";
            this.label27.Text = "Wash water entering slurry stores each month";
            this.label27.Top = 1.249F;
            this.label27.Width = 6.562F;
            // 
            // label28
            // 
            this.label28.Height = 0.188F;
            this.label28.HyperLink = null;
            this.label28.Left = 0.125F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 9pt; font-weight: normal; text-align: left";
            this.label28.Text = "Wash water entering slurry stores each month";
            this.label28.Top = 2.187F;
            this.label28.Width = 6.562F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.06199999F;
            this.line6.LineColor = Color.FromArgb(128, 128, 128);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.062F;
            this.line6.Width = 7.750001F;
            this.line6.X1 = 0.06199999F;
            this.line6.X2 = 7.812001F;
            this.line6.Y1 = 1.062F;
            this.line6.Y2 = 1.062F;
            // 
            // textBox18
            // 
            this.textBox18.DataField = "OtherMonthly";
            this.textBox18.Height = 0.1870001F;
            this.textBox18.Left = 6.75F;
            this.textBox18.Name = "textBox18";
            this.textBox18.OutputFormat = resources.GetString("textBox18.OutputFormat");
            this.textBox18.Style = "font-size: 9pt; text-align: right";
            this.textBox18.Text = "textBox2";
            this.textBox18.Top = 2.375F;
            this.textBox18.Width = 0.9990003F;
            // 
            // textBox19
            // 
            this.textBox19.DataField = "PigMonthly";
            this.textBox19.Height = 0.1870001F;
            this.textBox19.Left = 6.75F;
            this.textBox19.Name = "textBox19";
            this.textBox19.OutputFormat = resources.GetString("textBox19.OutputFormat");
            this.textBox19.Style = "font-size: 9pt; text-align: right";
            this.textBox19.Text = "textBox2";
            this.textBox19.Top = 1.437F;
            this.textBox19.Width = 0.9990003F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 0.06199999F;
            this.line27.LineColor = Color.FromArgb(128, 128, 128);
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 1.25F;
            this.line27.Width = 7.75F;
            this.line27.X1 = 0.06199999F;
            this.line27.X2 = 7.812F;
            this.line27.Y1 = 1.25F;
            this.line27.Y2 = 1.25F;
            // 
            // line44
            // 
            this.line44.Height = 0F;
            this.line44.Left = 0.06199999F;
            this.line44.LineColor = Color.FromArgb(128, 128, 128);
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 1.437F;
            this.line44.Width = 7.75F;
            this.line44.X1 = 0.06199999F;
            this.line44.X2 = 7.812F;
            this.line44.Y1 = 1.437F;
            this.line44.Y2 = 1.437F;
            // 
            // line45
            // 
            this.line45.Height = 0F;
            this.line45.Left = 0.06199999F;
            this.line45.LineColor = Color.FromArgb(128, 128, 128);
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 1.625F;
            this.line45.Width = 7.75F;
            this.line45.X1 = 0.06199999F;
            this.line45.X2 = 7.812F;
            this.line45.Y1 = 1.625F;
            this.line45.Y2 = 1.625F;
            // 
            // line46
            // 
            this.line46.Height = 0F;
            this.line46.Left = 0.062F;
            this.line46.LineColor = Color.FromArgb(128, 128, 128);
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 2F;
            this.line46.Width = 7.75F;
            this.line46.X1 = 0.062F;
            this.line46.X2 = 7.812F;
            this.line46.Y1 = 2F;
            this.line46.Y2 = 2F;
            // 
            // line47
            // 
            this.line47.Height = 0F;
            this.line47.Left = 0.062F;
            this.line47.LineColor = Color.FromArgb(128, 128, 128);
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 2.188F;
            this.line47.Width = 7.75F;
            this.line47.X1 = 0.062F;
            this.line47.X2 = 7.812F;
            this.line47.Y1 = 2.188F;
            this.line47.Y2 = 2.188F;
            // 
            // line48
            // 
            this.line48.Height = 0F;
            this.line48.Left = 0.062F;
            this.line48.LineColor = Color.FromArgb(128, 128, 128);
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 2.375F;
            this.line48.Width = 7.75F;
            this.line48.X1 = 0.062F;
            this.line48.X2 = 7.812F;
            this.line48.Y1 = 2.375F;
            this.line48.Y2 = 2.375F;
            // 
            // line49
            // 
            this.line49.Height = 0F;
            this.line49.Left = 0.062F;
            this.line49.LineColor = Color.FromArgb(128, 128, 128);
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 2.563F;
            this.line49.Width = 7.75F;
            this.line49.X1 = 0.062F;
            this.line49.X2 = 7.812F;
            this.line49.Y1 = 2.563F;
            this.line49.Y2 = 2.563F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.062F;
            this.line3.LineColor = Color.FromArgb(128, 128, 128);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.75F;
            this.line3.Width = 7.75F;
            this.line3.X1 = 0.062F;
            this.line3.X2 = 7.812F;
            this.line3.Y1 = 2.75F;
            this.line3.Y2 = 2.75F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.062F;
            this.line4.LineColor = Color.FromArgb(128, 128, 128);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1.812F;
            this.line4.Width = 7.75F;
            this.line4.X1 = 0.062F;
            this.line4.X2 = 7.812F;
            this.line4.Y1 = 1.812F;
            this.line4.Y2 = 1.812F;
            // 
            // line21
            // 
            this.line21.Height = 2.25F;
            this.line21.Left = 6.75F;
            this.line21.LineColor = Color.FromArgb(128, 128, 128);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.5F;
            this.line21.Width = 0F;
            this.line21.X1 = 6.75F;
            this.line21.X2 = 6.75F;
            this.line21.Y1 = 0.5F;
            this.line21.Y2 = 2.75F;
            // 
            // rptWater
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.2F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.2F;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.875F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptWater_FetchData);
            this.ReportStart += new EventHandler(this.rptWater_ReportStart);
            this.DataInitialize += new EventHandler(this.rptWater_DataInitialize);
            ((ISupportInitialize)(this.label52)).EndInit();
            ((ISupportInitialize)(this.label11)).EndInit();
            ((ISupportInitialize)(this.label31)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.textBox2)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.label32)).EndInit();
            ((ISupportInitialize)(this.label33)).EndInit();
            ((ISupportInitialize)(this.label30)).EndInit();
            ((ISupportInitialize)(this.textBox17)).EndInit();
            ((ISupportInitialize)(this.label29)).EndInit();
            ((ISupportInitialize)(this.textBox7)).EndInit();
            ((ISupportInitialize)(this.textBox13)).EndInit();
            ((ISupportInitialize)(this.textBox14)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.textBox4)).EndInit();
            ((ISupportInitialize)(this.textBox5)).EndInit();
            ((ISupportInitialize)(this.textBox6)).EndInit();
            ((ISupportInitialize)(this.textBox8)).EndInit();
            ((ISupportInitialize)(this.textBox9)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.textBox15)).EndInit();
            ((ISupportInitialize)(this.textBox16)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.label25)).EndInit();
            ((ISupportInitialize)(this.label26)).EndInit();
            ((ISupportInitialize)(this.label27)).EndInit();
            ((ISupportInitialize)(this.label28)).EndInit();
            ((ISupportInitialize)(this.textBox18)).EndInit();
            ((ISupportInitialize)(this.textBox19)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
