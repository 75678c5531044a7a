namespace RalveLia.Cattle.Reports.WeightCard
{
    using RalveLia.Data.SettingsProvider.Reports;

    /// <summary>
    /// Summary description for rptWeightCard.
    /// </summary>
    partial class rptWeightCard
    {
        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFlexA = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line43 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line40 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line44 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16 = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subAnimal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line45;
        private GrapeCity.ActiveReports.SectionReportModel.Line line46;
        private GrapeCity.ActiveReports.SectionReportModel.Line line48;
        private GrapeCity.ActiveReports.SectionReportModel.Line line49;
        private GrapeCity.ActiveReports.SectionReportModel.Line line51;
        private GrapeCity.ActiveReports.SectionReportModel.Line line52;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        
        #endregion
        
        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Report Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptWeightCard));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblFlexA = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.subAnimal = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line52 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlexA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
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
            this.label14.Width = 7.25F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.06200001F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-dec" +
                "oration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label1.Text = "Weight Card";
            this.label1.Top = 0F;
            this.label1.Width = 4.688F;
            // 
            // label3
            // 
            this.label3.Height = 0.312F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.875F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-de" +
                "coration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "www.herdrecords.example";
            this.label3.Top = 0F;
            this.label3.Width = 1.875F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 6.812F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.25F;
            this.line35.X1 = 0F;
            this.line35.X2 = 7.25F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line36
            // 
            this.line36.Height = 0F;
            this.line36.Left = 0F;
            this.line36.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.312F;
            this.line36.Width = 7.25F;
            this.line36.X1 = 0F;
            this.line36.X2 = 7.25F;
            this.line36.Y1 = 0.312F;
            this.line36.Y2 = 0.312F;
            // 
            // line38
            // 
            this.line38.Height = 0.3129998F;
            this.line38.Left = 7.25F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.25F;
            this.line38.X2 = 7.25F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.3129998F;
            // 
            // line25
            // 
            this.line25.Height = 0.3129998F;
            this.line25.Left = 0F;
            this.line25.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0F;
            this.line25.Width = 0F;
            this.line25.X1 = 0F;
            this.line25.X2 = 0F;
            this.line25.Y1 = 0F;
            this.line25.Y2 = 0.3129998F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox15,
            this.textBox8,
            this.textBox1,
            this.textBox2,
            this.textBox6,
            this.textBox7,
            this.textBox3,
            this.textBox5,
            this.textBox9,
            this.line23,
            this.line24,
            this.line26,
            this.line27,
            this.line14,
            this.line16,
            this.line6,
            this.line19,
            this.line31,
            this.line32,
            this.line40});
            this.detail.Height = 0.1949444F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            this.textBox15.DataField = "Age";
            this.textBox15.Height = 0.187F;
            this.textBox15.Left = 2.5F;
            this.textBox15.Name = "textBox15";
            this.textBox15.ShrinkToFit = true;
            this.textBox15.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox15.Text = "88888m";
            this.textBox15.Top = 0F;
            this.textBox15.Width = 0.6250002F;
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            this.textBox8.DataField = "Days";
            this.textBox8.Height = 0.187F;
            this.textBox8.Left = 4.5F;
            this.textBox8.Name = "textBox8";
            this.textBox8.ShrinkToFit = true;
            this.textBox8.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox8.Text = "88,888";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.5620003F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "DlwgBetween";
            this.textBox1.Height = 0.187F;
            this.textBox1.Left = 5.062F;
            this.textBox1.Name = "textBox1";
            this.textBox1.ShrinkToFit = true;
            this.textBox1.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox1.Text = "+8,888.88";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.75F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "Event";
            this.textBox2.Height = 0.187F;
            this.textBox2.Left = 0.812F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox2.ShrinkToFit = true;
            this.textBox2.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-shrink-to-fit:" +
                " true; ddo-wrap-mode: nowrap";
            this.textBox2.Text = "Movement Off (Owned)";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.688F;
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.DataField = "Carcass";
            this.textBox6.Height = 0.187F;
            this.textBox6.Left = 5.812F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "#,##0.00";
            this.textBox6.ShrinkToFit = true;
            this.textBox6.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox6.Text = "£8,880.00";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.6870003F;
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.DataField = "Value";
            this.textBox7.Height = 0.187F;
            this.textBox7.Left = 6.5F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "#,##0.00";
            this.textBox7.ShrinkToFit = true;
            this.textBox7.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox7.Text = "£8,880.00";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.7500007F;
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "WeightChange";
            this.textBox3.Height = 0.187F;
            this.textBox3.Left = 3.812F;
            this.textBox3.Name = "textBox3";
            this.textBox3.ShrinkToFit = true;
            this.textBox3.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox3.Text = "+8,888.88";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.6879995F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "Weight";
            this.textBox5.Height = 0.187F;
            this.textBox5.Left = 3.124F;
            this.textBox5.Name = "textBox5";
            this.textBox5.ShrinkToFit = true;
            this.textBox5.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox5.Text = "8,888.88";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.6880001F;
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            this.textBox9.DataField = "Date";
            this.textBox9.Height = 0.187F;
            this.textBox9.Left = 0.06200052F;
            this.textBox9.Name = "textBox9";
            this.textBox9.ShrinkToFit = true;
            this.textBox9.Style = "font-size: 9pt; text-align: center; vertical-align: middle; white-space: nowrap" +
                "; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.textBox9.Text = "88/88/8888";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.6879995F;
            // 
            // line23
            // 
            this.line23.AnchorBottom = true;
            this.line23.Height = 0.188F;
            this.line23.Left = 0.812F;
            this.line23.LineColor = System.Drawing.Color.Gray;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 0F;
            this.line23.X1 = 0.812F;
            this.line23.X2 = 0.812F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0.188F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0.188F;
            this.line24.Left = 2.5F;
            this.line24.LineColor = System.Drawing.Color.Gray;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 2.5F;
            this.line24.X2 = 2.5F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.188F;
            // 
            // line26
            // 
            this.line26.AnchorBottom = true;
            this.line26.Height = 0.188F;
            this.line26.Left = 3.812F;
            this.line26.LineColor = System.Drawing.Color.Gray;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0F;
            this.line26.Width = 0F;
            this.line26.X1 = 3.812F;
            this.line26.X2 = 3.812F;
            this.line26.Y1 = 0F;
            this.line26.Y2 = 0.188F;
            // 
            // line27
            // 
            this.line27.AnchorBottom = true;
            this.line27.Height = 0.188F;
            this.line27.Left = 5.812F;
            this.line27.LineColor = System.Drawing.Color.Gray;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0F;
            this.line27.Width = 0F;
            this.line27.X1 = 5.812F;
            this.line27.X2 = 5.812F;
            this.line27.Y1 = 0F;
            this.line27.Y2 = 0.188F;
            // 
            // line14
            // 
            this.line14.AnchorBottom = true;
            this.line14.Height = 0.188F;
            this.line14.Left = 6.5F;
            this.line14.LineColor = System.Drawing.Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 6.5F;
            this.line14.X2 = 6.5F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.188F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.188F;
            this.line16.Left = 7.25F;
            this.line16.LineColor = System.Drawing.Color.Gray;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 7.25F;
            this.line16.X2 = 7.25F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.188F;
            // 
            // line6
            // 
            this.line6.AnchorBottom = true;
            this.line6.Height = 0.188F;
            this.line6.Left = 0F;
            this.line6.LineColor = System.Drawing.Color.Gray;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 0F;
            this.line6.X2 = 0F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.188F;
            // 
            // line19
            // 
            this.line19.AnchorBottom = true;
            this.line19.Height = 0F;
            this.line19.Left = 0F;
            this.line19.LineColor = System.Drawing.Color.Gray;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0.187F;
            this.line19.Width = 7.25F;
            this.line19.X1 = 0F;
            this.line19.X2 = 7.25F;
            this.line19.Y1 = 0.187F;
            this.line19.Y2 = 0.187F;
            // 
            // line31
            // 
            this.line31.AnchorBottom = true;
            this.line31.Height = 0.188F;
            this.line31.Left = 5.062F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0F;
            this.line31.Width = 0F;
            this.line31.X1 = 5.062F;
            this.line31.X2 = 5.062F;
            this.line31.Y1 = 0F;
            this.line31.Y2 = 0.188F;
            // 
            // line32
            // 
            this.line32.AnchorBottom = true;
            this.line32.Height = 0.188F;
            this.line32.Left = 4.5F;
            this.line32.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0F;
            this.line32.Width = 0F;
            this.line32.X1 = 4.5F;
            this.line32.X2 = 4.5F;
            this.line32.Y1 = 0F;
            this.line32.Y2 = 0.188F;
            // 
            // line40
            // 
            this.line40.AnchorBottom = true;
            this.line40.Height = 0.188F;
            this.line40.Left = 3.124F;
            this.line40.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line40.LineWeight = 1F;
            this.line40.Name = "line40";
            this.line40.Top = 0F;
            this.line40.Width = 0F;
            this.line40.X1 = 3.124F;
            this.line40.X2 = 3.124F;
            this.line40.Y1 = 0F;
            this.line40.Y2 = 0.188F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter,
            this.lblPageNumbers,
            this.textBox4});
            this.pageFooter.Height = 0.635833F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left" +
                "; ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0.187F;
            this.txtBusinessDetails.Width = 7.25F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.375F;
            this.lblFooter.Width = 6.312F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.312F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right" +
                "; ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.374F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.188F;
            this.textBox4.Left = 0F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left" +
                "; ddo-char-set: 0";
            this.textBox4.Text = "Gain - Weight gain since previous weight     Days - Number of days since previ" +
                "ous weight    DLWG - Daily live weight gain since previous weight";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 7.25F;
            // 
            // label15
            // 
            this.label15.Height = 0.312F;
            this.label15.HyperLink = null;
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: #EAF1DD";
            this.label15.Text = "";
            this.label15.Top = 0.5F;
            this.label15.Width = 7.25F;
            // 
            // label2
            // 
            this.label2.Height = 0.3130002F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.812F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label2.Text = "Gain";
            this.label2.Top = 0.5F;
            this.label2.Width = 0.6879999F;
            // 
            // label8
            // 
            this.label8.Height = 0.3130002F;
            this.label8.HyperLink = null;
            this.label8.Left = 3.125F;
            this.label8.Name = "label8";
            this.label8.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label8.Text = "Weight";
            this.label8.Top = 0.5F;
            this.label8.Width = 0.687F;
            // 
            // label16
            // 
            this.label16.Height = 0.3130002F;
            this.label16.HyperLink = null;
            this.label16.Left = 5.062F;
            this.label16.Name = "label16";
            this.label16.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label16.Text = "DLWG\r";
            this.label16.Top = 0.5000001F;
            this.label16.Width = 0.7499995F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape1.Height = 0.25F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 0F;
            this.shape1.Width = 7.25F;
            // 
            // label24
            // 
            this.label24.Height = 0.25F;
            this.label24.HyperLink = null;
            this.label24.Left = 1.687F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "";
            this.label24.Text = "MTag";
            this.label24.Top = 0F;
            this.label24.Width = 1.063F;
            // 
            // label28
            // 
            this.label28.Height = 0.25F;
            this.label28.HyperLink = null;
            this.label28.Left = 4.438F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "";
            this.label28.Text = "Name";
            this.label28.Top = 0F;
            this.label28.Width = 2.75F;
            // 
            // textBox14
            // 
            this.textBox14.CanGrow = false;
            this.textBox14.DataField = "Name";
            this.textBox14.Height = 0.25F;
            this.textBox14.Left = 4.438F;
            this.textBox14.Name = "textBox14";
            this.textBox14.ShrinkToFit = true;
            this.textBox14.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox14.Text = "textBox1";
            this.textBox14.Top = 0.25F;
            this.textBox14.Width = 2.75F;
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.DataField = "MTag";
            this.textBox13.Height = 0.25F;
            this.textBox13.Left = 1.687F;
            this.textBox13.Name = "textBox13";
            this.textBox13.ShrinkToFit = true;
            this.textBox13.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox13.Text = "textBox1";
            this.textBox13.Top = 0.25F;
            this.textBox13.Width = 1.063F;
            // 
            // label4
            // 
            this.label4.Height = 0.3130002F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.062F;
            this.label4.Name = "label4";
            this.label4.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label4.Text = "Date";
            this.label4.Top = 0.5F;
            this.label4.Width = 0.6880001F;
            // 
            // lblFlexA
            // 
            this.lblFlexA.Height = 0.3130002F;
            this.lblFlexA.HyperLink = null;
            this.lblFlexA.Left = 0.8750001F;
            this.lblFlexA.Name = "lblFlexA";
            this.lblFlexA.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.lblFlexA.Text = "Event";
            this.lblFlexA.Top = 0.5000001F;
            this.lblFlexA.Width = 1.563F;
            // 
            // label7
            // 
            this.label7.Height = 0.3130002F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.812F;
            this.label7.Name = "label7";
            this.label7.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label7.Text = "Estimated\r\nCarcass";
            this.label7.Top = 0.5000001F;
            this.label7.Width = 0.6880007F;
            // 
            // label11
            // 
            this.label11.Height = 0.3130002F;
            this.label11.HyperLink = null;
            this.label11.Left = 6.5F;
            this.label11.Name = "label11";
            this.label11.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label11.Text = "Estimated\r\nValue";
            this.label11.Top = 0.5000001F;
            this.label11.Width = 0.7500002F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.Gray;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5F;
            this.line2.Width = 7.250999F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.250999F;
            this.line2.Y1 = 0.5F;
            this.line2.Y2 = 0.5F;
            // 
            // line7
            // 
            this.line7.Height = 0.3120001F;
            this.line7.Left = 5.812F;
            this.line7.LineColor = System.Drawing.Color.Gray;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.5000001F;
            this.line7.Width = 0F;
            this.line7.X1 = 5.812F;
            this.line7.X2 = 5.812F;
            this.line7.Y1 = 0.5000001F;
            this.line7.Y2 = 0.8120002F;
            // 
            // line8
            // 
            this.line8.Height = 0.3130002F;
            this.line8.Left = 2.5F;
            this.line8.LineColor = System.Drawing.Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.5F;
            this.line8.Width = 0F;
            this.line8.X1 = 2.5F;
            this.line8.X2 = 2.5F;
            this.line8.Y1 = 0.5F;
            this.line8.Y2 = 0.8130002F;
            // 
            // line9
            // 
            this.line9.Height = 0.3130002F;
            this.line9.Left = 0.812F;
            this.line9.LineColor = System.Drawing.Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.5000001F;
            this.line9.Width = 0F;
            this.line9.X1 = 0.812F;
            this.line9.X2 = 0.812F;
            this.line9.Y1 = 0.5000001F;
            this.line9.Y2 = 0.8130003F;
            // 
            // line12
            // 
            this.line12.Height = 0.3120001F;
            this.line12.Left = 6.5F;
            this.line12.LineColor = System.Drawing.Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.5000001F;
            this.line12.Width = 0F;
            this.line12.X1 = 6.5F;
            this.line12.X2 = 6.5F;
            this.line12.Y1 = 0.5000001F;
            this.line12.Y2 = 0.8120002F;
            // 
            // line5
            // 
            this.line5.Height = 0.3130002F;
            this.line5.Left = 7.25F;
            this.line5.LineColor = System.Drawing.Color.Gray;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.5F;
            this.line5.Width = 0F;
            this.line5.X1 = 7.25F;
            this.line5.X2 = 7.25F;
            this.line5.Y1 = 0.5F;
            this.line5.Y2 = 0.8130002F;
            // 
            // line1
            // 
            this.line1.Height = 0.0004997849F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.Gray;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.8130002F;
            this.line1.Width = 7.251F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.251F;
            this.line1.Y1 = 0.8130002F;
            this.line1.Y2 = 0.8135F;
            // 
            // line4
            // 
            this.line4.Height = 0.3120001F;
            this.line4.Left = 3.812F;
            this.line4.LineColor = System.Drawing.Color.Gray;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.5F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.812F;
            this.line4.X2 = 3.812F;
            this.line4.Y1 = 0.5F;
            this.line4.Y2 = 0.8120001F;
            // 
            // line3
            // 
            this.line3.Height = 0.3130001F;
            this.line3.Left = 0F;
            this.line3.LineColor = System.Drawing.Color.Gray;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.5F;
            this.line3.Width = 0F;
            this.line3.X1 = 0F;
            this.line3.X2 = 0F;
            this.line3.Y1 = 0.5F;
            this.line3.Y2 = 0.8130001F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "Eartag";
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 0.063F;
            this.textBox12.Name = "textBox12";
            this.textBox12.ShrinkToFit = true;
            this.textBox12.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox12.Text = "UK WWW000 000000";
            this.textBox12.Top = 0.25F;
            this.textBox12.Width = 1.499F;
            // 
            // label23
            // 
            this.label23.Height = 0.25F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.063F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "";
            this.label23.Text = "Eartag";
            this.label23.Top = 0F;
            this.label23.Width = 1.499F;
            // 
            // line37
            // 
            this.line37.Height = 1.192093E-07F;
            this.line37.Left = 0F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0F;
            this.line37.Width = 7.25F;
            this.line37.X1 = 0F;
            this.line37.X2 = 7.25F;
            this.line37.Y1 = 1.192093E-07F;
            this.line37.Y2 = 0F;
            // 
            // line39
            // 
            this.line39.Height = 8.940697E-08F;
            this.line39.Left = 0F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.25F;
            this.line39.Width = 7.25F;
            this.line39.X1 = 0F;
            this.line39.X2 = 7.25F;
            this.line39.Y1 = 0.2500001F;
            this.line39.Y2 = 0.25F;
            // 
            // line41
            // 
            this.line41.Height = 0.501F;
            this.line41.Left = 7.25F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0F;
            this.line41.Width = 0F;
            this.line41.X1 = 7.25F;
            this.line41.X2 = 7.25F;
            this.line41.Y1 = 0F;
            this.line41.Y2 = 0.501F;
            // 
            // line43
            // 
            this.line43.Height = 0.501F;
            this.line43.Left = 1.625F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0F;
            this.line43.Width = 0F;
            this.line43.X1 = 1.625F;
            this.line43.X2 = 1.625F;
            this.line43.Y1 = 0F;
            this.line43.Y2 = 0.501F;
            // 
            // line28
            // 
            this.line28.Height = 0.5009999F;
            this.line28.Left = 0F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0F;
            this.line28.Width = 0F;
            this.line28.X1 = 0F;
            this.line28.X2 = 0F;
            this.line28.Y1 = 0F;
            this.line28.Y2 = 0.5009999F;
            // 
            // line29
            // 
            this.line29.Height = 0.5009999F;
            this.line29.Left = 3.687F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 3.687F;
            this.line29.X2 = 3.687F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.5009999F;
            // 
            // line30
            // 
            this.line30.Height = 0.312F;
            this.line30.Left = 5.062F;
            this.line30.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0.5F;
            this.line30.Width = 0F;
            this.line30.X1 = 5.062F;
            this.line30.X2 = 5.062F;
            this.line30.Y1 = 0.5F;
            this.line30.Y2 = 0.812F;
            // 
            // label17
            // 
            this.label17.Height = 0.3130002F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.5F;
            this.label17.Name = "label17";
            this.label17.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label17.Text = "Days";
            this.label17.Top = 0.5F;
            this.label17.Width = 0.5620001F;
            // 
            // line33
            // 
            this.line33.Height = 0.312F;
            this.line33.Left = 4.5F;
            this.line33.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0.5F;
            this.line33.Width = 0F;
            this.line33.X1 = 4.5F;
            this.line33.X2 = 4.5F;
            this.line33.Y1 = 0.5F;
            this.line33.Y2 = 0.812F;
            // 
            // line34
            // 
            this.line34.Height = 0.313F;
            this.line34.Left = 3.125F;
            this.line34.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0.5F;
            this.line34.Width = 0F;
            this.line34.X1 = 3.125F;
            this.line34.X2 = 3.125F;
            this.line34.Y1 = 0.5F;
            this.line34.Y2 = 0.813F;
            // 
            // label25
            // 
            this.label25.Height = 0.3130002F;
            this.label25.HyperLink = null;
            this.label25.Left = 2.5F;
            this.label25.Name = "label25";
            this.label25.Style = "color: Black; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label25.Text = "Age";
            this.label25.Top = 0.5F;
            this.label25.Width = 0.6250002F;
            // 
            // line44
            // 
            this.line44.Height = 0.5009999F;
            this.line44.Left = 2.812F;
            this.line44.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 0F;
            this.line44.Width = 0F;
            this.line44.X1 = 2.812F;
            this.line44.X2 = 2.812F;
            this.line44.Y1 = 0F;
            this.line44.Y2 = 0.5009999F;
            // 
            // label26
            // 
            this.label26.Height = 0.25F;
            this.label26.HyperLink = null;
            this.label26.Left = 2.875F;
            this.label26.Name = "label26";
            this.label26.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "";
            this.label26.Text = "Breed";
            this.label26.Top = 0F;
            this.label26.Width = 0.7500005F;
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            this.textBox16.DataField = "Breed";
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 2.875F;
            this.textBox16.Name = "textBox16";
            this.textBox16.ShrinkToFit = true;
            this.textBox16.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox16.Text = "WDWDW";
            this.textBox16.Top = 0.25F;
            this.textBox16.Width = 0.7500005F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "AnimalId";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0.09375F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.label3,
            this.picLogo,
            this.line35,
            this.line36,
            this.line38,
            this.line25});
            this.reportHeader1.Height = 0.40625F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // subAnimal
            // 
            this.subAnimal.CloseBorder = false;
            this.subAnimal.Height = 0F;
            this.subAnimal.Left = 0F;
            this.subAnimal.Name = "subAnimal";
            this.subAnimal.Report = null;
            this.subAnimal.ReportName = "subReport1";
            this.subAnimal.Top = 0F;
            this.subAnimal.Width = 7.27F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label27,
            this.label30,
            this.label31,
            this.textBox20,
            this.textBox17,
            this.textBox18,
            this.line45,
            this.line46,
            this.line48,
            this.line49,
            this.line51,
            this.line52});
            this.groupHeader1.Height = 0.5079443F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label27
            // 
            this.label27.Height = 0.25F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Style = "background-color: #C8C8FF; font-size: 9pt; font-weight: normal; text-align: cent" +
                "er; vertical-align: middle";
            this.label27.Text = "Sire";
            this.label27.Top = 0F;
            this.label27.Width = 1.625F;
            // 
            // label30
            // 
            this.label30.Height = 0.25F;
            this.label30.HyperLink = null;
            this.label30.Left = 1.625F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: #C8C8FF; font-size: 9pt; font-weight: normal; text-align: cent" +
                "er; vertical-align: middle";
            this.label30.Text = "Breed";
            this.label30.Top = 0F;
            this.label30.Width = 1.25F;
            // 
            // label31
            // 
            this.label31.Height = 0.25F;
            this.label31.HyperLink = null;
            this.label31.Left = 2.875F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: #C8C8FF; font-size: 9pt; font-weight: normal; text-align: cent" +
                "er; vertical-align: middle";
            this.label31.Text = "Name";
            this.label31.Top = 0F;
            this.label31.Width = 4.375F;
            // 
            // textBox20
            // 
            this.textBox20.CanGrow = false;
            this.textBox20.DataField = "SireEartag";
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 0.06299996F;
            this.textBox20.Name = "textBox20";
            this.textBox20.ShrinkToFit = true;
            this.textBox20.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox20.Text = "UK WWW000 000000";
            this.textBox20.Top = 0.25F;
            this.textBox20.Width = 1.499F;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "SireBreed";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 1.687F;
            this.textBox17.Name = "textBox17";
            this.textBox17.ShrinkToFit = true;
            this.textBox17.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox17.Text = "textBox1";
            this.textBox17.Top = 0.25F;
            this.textBox17.Width = 1.125F;
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            this.textBox18.DataField = "SireName";
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 2.938F;
            this.textBox18.Name = "textBox18";
            this.textBox18.ShrinkToFit = true;
            this.textBox18.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox18.Text = "textBox1";
            this.textBox18.Top = 0.25F;
            this.textBox18.Width = 4.25F;
            // 
            // line45
            // 
            this.line45.Height = 1.192093E-07F;
            this.line45.Left = 0F;
            this.line45.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 0F;
            this.line45.Width = 7.25F;
            this.line45.X1 = 0F;
            this.line45.X2 = 7.25F;
            this.line45.Y1 = 1.192093E-07F;
            this.line45.Y2 = 0F;
            // 
            // line46
            // 
            this.line46.Height = 1.043081E-07F;
            this.line46.Left = 0F;
            this.line46.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0.2499999F;
            this.line46.Width = 7.25F;
            this.line46.X1 = 0F;
            this.line46.X2 = 7.25F;
            this.line46.Y1 = 0.25F;
            this.line46.Y2 = 0.2499999F;
            // 
            // line48
            // 
            this.line48.Height = 0.5009999F;
            this.line48.Left = 1.625F;
            this.line48.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 0F;
            this.line48.Width = 0F;
            this.line48.X1 = 1.625F;
            this.line48.X2 = 1.625F;
            this.line48.Y1 = 0F;
            this.line48.Y2 = 0.5009999F;
            // 
            // line49
            // 
            this.line49.Height = 0.5009999F;
            this.line49.Left = 2.875F;
            this.line49.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 0F;
            this.line49.Width = 0F;
            this.line49.X1 = 2.875F;
            this.line49.X2 = 2.875F;
            this.line49.Y1 = 0F;
            this.line49.Y2 = 0.5009999F;
            // 
            // line51
            // 
            this.line51.Height = 0.5009999F;
            this.line51.Left = 7.25F;
            this.line51.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line51.LineWeight = 1F;
            this.line51.Name = "line51";
            this.line51.Top = 0F;
            this.line51.Width = 0F;
            this.line51.X1 = 7.25F;
            this.line51.X2 = 7.25F;
            this.line51.Y1 = 0F;
            this.line51.Y2 = 0.5009999F;
            // 
            // line52
            // 
            this.line52.Height = 0.5009999F;
            this.line52.Left = 0F;
            this.line52.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line52.LineWeight = 1F;
            this.line52.Name = "line52";
            this.line52.Top = 0F;
            this.line52.Width = 0F;
            this.line52.X1 = 0F;
            this.line52.X2 = 0F;
            this.line52.Y1 = 0F;
            this.line52.Y2 = 0.5009999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader3
            // 
            this.groupHeader3.ColumnGroupKeepTogether = true;
            this.groupHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label5,
            this.textBox10,
            this.label15,
            this.textBox16,
            this.label26,
            this.label25,
            this.label17,
            this.label2,
            this.label8,
            this.label16,
            this.label24,
            this.label28,
            this.textBox14,
            this.textBox13,
            this.label4,
            this.lblFlexA,
            this.label7,
            this.label11,
            this.line7,
            this.line8,
            this.line9,
            this.line12,
            this.line1,
            this.line4,
            this.textBox12,
            this.label23,
            this.line37,
            this.line39,
            this.line43,
            this.line29,
            this.line30,
            this.line33,
            this.line34,
            this.line44,
            this.line2,
            this.line41,
            this.line5,
            this.line28,
            this.line3,
            this.line10});
            this.groupHeader3.DataField = "AnimalId";
            this.groupHeader3.Height = 0.8135F;
            this.groupHeader3.KeepTogether = true;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAnimal});
            this.groupFooter3.Height = 0F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.DataField = "BirthDate";
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 3.687F;
            this.textBox10.Name = "textBox10";
            this.textBox10.ShrinkToFit = true;
            this.textBox10.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; white-space: nowrap; ddo-shrink-to-fit: true";
            this.textBox10.Text = "88/88/8888";
            this.textBox10.Top = 0.25F;
            this.textBox10.Width = 0.7500007F;
            // 
            // line10
            // 
            this.line10.Height = 0.5009999F;
            this.line10.Left = 4.438F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 4.438F;
            this.line10.X2 = 4.438F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0.5009999F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.687F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "";
            this.label5.Text = "DOB";
            this.label5.Top = 0F;
            this.label5.Width = 0.7500007F;
            // 
            // rptWeightCard
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.5F;
            this.PageSettings.Margins.Right = 0.5F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.27F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
                        ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptWeightCard_FetchData);
            this.ReportStart += new System.EventHandler(this.rptWeightCard_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptWeightCard_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlexA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion
    }
}
