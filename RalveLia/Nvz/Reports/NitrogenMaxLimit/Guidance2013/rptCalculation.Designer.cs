namespace RalveLia.Nvz.Reports.NitrogenMaxLimit.Guidance2013 {
    using System;
    using System.Resources;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    
    /// <summary>
    /// Summary description for rptCalculation.
    /// </summary>
    partial class rptCalculation {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrop;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYear;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;


        #region ActiveReport Designer generated code

        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptCalculation));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCrop = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.pageHeader)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label16,
            this.txtCrop,
            this.label2,
            this.txtYear});
            this.pageHeader.Height = 0.25F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label16
            // 
            this.label16.Height = 0.1869999F;
            this.label16.HyperLink = null;
            this.label16.Left = 0F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label16.Text = "Crop:";
            this.label16.Top = 0F;
            this.label16.Width = 0.438F;
            // 
            // txtCrop
            // 
            this.txtCrop.Height = 0.188F;
            this.txtCrop.Left = 0.5000001F;
            this.txtCrop.Name = "txtCrop";
            this.txtCrop.Style = "color: #3B5998; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtCrop.Text = "textBox8";
            this.txtCrop.Top = 0F;
            this.txtCrop.Width = 1.937F;
            // 
            // label2
            // 
            this.label2.Height = 0.1869999F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.563F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Year:";
            this.label2.Top = 0F;
            this.label2.Width = 0.437F;
            // 
            // txtYear
            // 
            this.txtYear.Height = 0.188F;
            this.txtYear.Left = 3.063F;
            this.txtYear.Name = "txtYear";
            this.txtYear.Style = "color: #3B5998; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtYear.Text = "textBox8";
            this.txtYear.Top = 0F;
            this.txtYear.Width = 1.187F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.detail)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape2,
            this.shape4,
            this.shape3,
            this.label3,
            this.label10,
            this.label9,
            this.shape1,
            this.line1,
            this.line2,
            this.textBox1,
            this.label4,
            this.line3,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.line4,
            this.line5,
            this.textBox2,
            this.textBox3,
            this.label11,
            this.line7,
            this.textBox4,
            this.label12,
            this.line6,
            this.line8,
            this.label13,
            this.textBox5,
            this.shape5,
            this.label15,
            this.line9,
            this.textBox6,
            this.label17,
            this.line10,
            this.line11,
            this.label18,
            this.textBox7,
            this.textBox8});
            this.detail.Height = 3.707833F;
            this.detail.Name = "detail";
            // 
            // shape4
            // 
            this.shape4.Height = 1.188F;
            this.shape4.Left = 1.562F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Top = 1.812F;
            this.shape4.Width = 2.188F;
            // 
            // shape3
            // 
            this.shape3.Height = 0.875F;
            this.shape3.Left = 0.312F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Top = 0.437F;
            this.shape3.Width = 2.188F;
            // 
            // label3
            // 
            this.label3.Height = 0.437F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.375F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label3.Text = "Total amount of crop available N from organic manure";
            this.label3.Top = 0.437F;
            this.label3.Width = 2.062F;
            // 
            // label10
            // 
            this.label10.Height = 0.563F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.375F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label10.Text = "Total amount of N applied\r\nto the crop type (kg N)";
            this.label10.Top = 0.437F;
            this.label10.Width = 2.062F;
            // 
            // label9
            // 
            this.label9.Height = 0.563F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.875F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label9.Text = "Total amount of N from manufactured nitrogen fertiliser";
            this.label9.Top = 0.437F;
            this.label9.Width = 2.062F;
            // 
            // shape2
            // 
            this.shape2.Height = 0.875F;
            this.shape2.Left = 5.312F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0.437F;
            this.shape2.Width = 2.188F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.875F;
            this.shape1.Left = 2.812F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0.437F;
            this.shape1.Width = 2.188F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.312F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1F;
            this.line1.Width = 7.188F;
            this.line1.X1 = 0.312F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 1F;
            this.line1.Y2 = 1F;
            // 
            // line2
            // 
            this.line2.Height = 0.312F;
            this.line2.Left = 0.687F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1F;
            this.line2.Width = 0F;
            this.line2.X1 = 0.687F;
            this.line2.X2 = 0.687F;
            this.line2.Y1 = 1F;
            this.line2.Y2 = 1.312F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Manure";
            this.textBox1.Height = 0.1869999F;
            this.textBox1.Left = 0.75F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "text-align: center";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 1.062F;
            this.textBox1.Width = 1.687F;
            // 
            // label4
            // 
            this.label4.Height = 0.1869999F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label4.Text = "B";
            this.label4.Top = 1.062F;
            this.label4.Width = 0.25F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.312F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.312F;
            this.line3.Width = 7.188F;
            this.line3.X1 = 0.312F;
            this.line3.X2 = 7.5F;
            this.line3.Y1 = 1.312F;
            this.line3.Y2 = 1.312F;
            // 
            // label5
            // 
            this.label5.Height = 0.1869999F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.562F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label5.Text = "+";
            this.label5.Top = 1.062F;
            this.label5.Width = 0.187F;
            // 
            // label6
            // 
            this.label6.Height = 0.1869999F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.062F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label6.Text = "=";
            this.label6.Top = 1.062F;
            this.label6.Width = 0.1870001F;
            // 
            // label7
            // 
            this.label7.Height = 0.1869999F;
            this.label7.HyperLink = null;
            this.label7.Left = 2.875F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label7.Text = "C";
            this.label7.Top = 1.062F;
            this.label7.Width = 0.25F;
            // 
            // label8
            // 
            this.label8.Height = 0.1869999F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.375F;
            this.label8.Name = "label8";
            this.label8.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label8.Text = "D";
            this.label8.Top = 1.062F;
            this.label8.Width = 0.25F;
            // 
            // line4
            // 
            this.line4.Height = 0.312F;
            this.line4.Left = 3.187F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.187F;
            this.line4.X2 = 3.187F;
            this.line4.Y1 = 1F;
            this.line4.Y2 = 1.312F;
            // 
            // line5
            // 
            this.line5.Height = 0.312F;
            this.line5.Left = 5.687F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 1F;
            this.line5.Width = 0F;
            this.line5.X1 = 5.687F;
            this.line5.X2 = 5.687F;
            this.line5.Y1 = 1F;
            this.line5.Y2 = 1.312F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Fertiliser";
            this.textBox2.Height = 0.1869999F;
            this.textBox2.Left = 3.25F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "text-align: center";
            this.textBox2.Text = "textBox1";
            this.textBox2.Top = 1.062F;
            this.textBox2.Width = 1.687F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Total";
            this.textBox3.Height = 0.1869999F;
            this.textBox3.Left = 5.75F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "text-align: center";
            this.textBox3.Text = "textBox1";
            this.textBox3.Top = 1.062F;
            this.textBox3.Width = 1.687F;
            // 
            // label11
            // 
            this.label11.Height = 0.563F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.625F;
            this.label11.Name = "label11";
            this.label11.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label11.Text = "Total amount N applied to the crop type\r\nkg N";
            this.label11.Top = 1.812F;
            this.label11.Width = 2.062F;
            // 
            // line7
            // 
            this.line7.Height = 0.6240001F;
            this.line7.Left = 1.937F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 2.375F;
            this.line7.Width = 0F;
            this.line7.X1 = 1.937F;
            this.line7.X2 = 1.937F;
            this.line7.Y1 = 2.375F;
            this.line7.Y2 = 2.999F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Total";
            this.textBox4.Height = 0.1869999F;
            this.textBox4.Left = 2F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "text-align: center";
            this.textBox4.Text = "textBox1";
            this.textBox4.Top = 2.437F;
            this.textBox4.Width = 1.687F;
            // 
            // label12
            // 
            this.label12.Height = 0.1869999F;
            this.label12.HyperLink = null;
            this.label12.Left = 1.625F;
            this.label12.Name = "label12";
            this.label12.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label12.Text = "D";
            this.label12.Top = 2.437F;
            this.label12.Width = 0.25F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 1.562F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 2.375F;
            this.line6.Width = 2.188F;
            this.line6.X1 = 1.562F;
            this.line6.X2 = 3.75F;
            this.line6.Y1 = 2.375F;
            this.line6.Y2 = 2.375F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 1.562F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 2.687F;
            this.line8.Width = 2.188F;
            this.line8.X1 = 1.562F;
            this.line8.X2 = 3.75F;
            this.line8.Y1 = 2.687F;
            this.line8.Y2 = 2.687F;
            // 
            // label13
            // 
            this.label13.Height = 0.3130003F;
            this.label13.HyperLink = null;
            this.label13.Left = 1.625F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 8pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.label13.Text = "per ha";
            this.label13.Top = 2.687F;
            this.label13.Width = 0.25F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "TotalHa";
            this.textBox5.Height = 0.1869999F;
            this.textBox5.Left = 2F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "text-align: center";
            this.textBox5.Text = "textBox1";
            this.textBox5.Top = 2.75F;
            this.textBox5.Width = 1.687F;
            // 
            // shape5
            // 
            this.shape5.Height = 1.188F;
            this.shape5.Left = 4.062F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape5.Top = 1.812F;
            this.shape5.Width = 2.188F;
            // 
            // label15
            // 
            this.label15.Height = 0.563F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.125F;
            this.label15.Name = "label15";
            this.label15.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label15.Text = "Maximum limit for N applications to the crop type\r\nkg N";
            this.label15.Top = 1.812F;
            this.label15.Width = 2.062F;
            // 
            // line9
            // 
            this.line9.Height = 0.6240001F;
            this.line9.Left = 4.437F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 2.375F;
            this.line9.Width = 0F;
            this.line9.X1 = 4.437F;
            this.line9.X2 = 4.437F;
            this.line9.Y1 = 2.375F;
            this.line9.Y2 = 2.999F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Limit";
            this.textBox6.Height = 0.1869999F;
            this.textBox6.Left = 4.5F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "text-align: center";
            this.textBox6.Text = "textBox1";
            this.textBox6.Top = 2.437F;
            this.textBox6.Width = 1.687F;
            // 
            // label17
            // 
            this.label17.Height = 0.1869999F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.125F;
            this.label17.Name = "label17";
            this.label17.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label17.Text = "A";
            this.label17.Top = 2.437F;
            this.label17.Width = 0.25F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 4.062F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 2.375F;
            this.line10.Width = 2.188F;
            this.line10.X1 = 4.062F;
            this.line10.X2 = 6.25F;
            this.line10.Y1 = 2.375F;
            this.line10.Y2 = 2.375F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 4.062F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 2.687F;
            this.line11.Width = 2.188F;
            this.line11.X1 = 4.062F;
            this.line11.X2 = 6.25F;
            this.line11.Y1 = 2.687F;
            this.line11.Y2 = 2.687F;
            // 
            // label18
            // 
            this.label18.Height = 0.3130003F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.125F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 8pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.label18.Text = "per ha";
            this.label18.Top = 2.687F;
            this.label18.Width = 0.25F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "LimitHa";
            this.textBox7.Height = 0.1869999F;
            this.textBox7.Left = 4.5F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "text-align: center";
            this.textBox7.Text = "textBox1";
            this.textBox7.Top = 2.75F;
            this.textBox7.Width = 1.687F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Result";
            this.textBox8.Height = 0.312F;
            this.textBox8.Left = 1.562F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 16pt; text-align: center; vertical-align: middle";
            this.textBox8.Text = "textBox8";
            this.textBox8.Top = 3.312F;
            this.textBox8.Width = 4.688001F;
            // 
            // pageFooter
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.pageFooter)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter});
            this.pageFooter.Height = 0.4375F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: center;" +
    " ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.875F;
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
            this.lblFooter.Width = 6.937002F;
            // 
            // reportHeader1
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.reportHeader1)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.picLogo});
            this.reportHeader1.Height = 0.3745F;
            this.reportHeader1.Name = "reportHeader1";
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
            this.label14.Width = 7.75F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decorat" +
    "ion: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "NVZ - N Max Limit - Calculation & Result";
            this.label1.Top = 0F;
            this.label1.Width = 5.437F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 6.311999F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 1.437F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptCalculation
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.2F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.2F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.87F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptCalculation_ReportStart);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptCalculation_FetchData);
            this.DataInitialize += new System.EventHandler(this.rptCalculation_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
