namespace RalveLia.Land.Reports.FieldHistory
{
    /// <summary>
    /// Summary description for rptFieldHistory.
    /// </summary>
    partial class rptFieldHistory
    {
		#region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;

        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.Line line42;
        private GrapeCity.ActiveReports.SectionReportModel.Line line43;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptFieldHistory));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label15
            // 
            this.label15.Height = 0.312F;
            this.label15.HyperLink = null;
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: #EAF1DD";
            this.label15.Text = "";
            this.label15.Top = 3.72529E-09F;
            this.label15.Width = 7.437F;
            // 
            // label12
            // 
            this.label12.Height = 0.313F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.812F;
            this.label12.Name = "label12";
            this.label12.Style = "color: Gray; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label12.Text = "Rate";
            this.label12.Top = 0F;
            this.label12.Width = 0.5F;
            // 
            // label7
            // 
            this.label7.Height = 0.313F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.812F;
            this.label7.Name = "label7";
            this.label7.Style = "color: Gray; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label7.Text = "Qty";
            this.label7.Top = 0F;
            this.label7.Width = 0.8750002F;
            // 
            // label6
            // 
            this.label6.Height = 0.313F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.125F;
            this.label6.Name = "label6";
            this.label6.Style = "color: Gray; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label6.Text = "Area (ha)";
            this.label6.Top = 1.117587E-08F;
            this.label6.Width = 0.625F;
            // 
            // label4
            // 
            this.label4.Height = 0.313F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.06200048F;
            this.label4.Name = "label4";
            this.label4.Style = "color: Gray; font-size: 9pt; vertical-align: middle";
            this.label4.Text = "Date";
            this.label4.Top = 0F;
            this.label4.Width = 0.6880001F;
            // 
            // label5
            // 
            this.label5.Height = 0.313F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.8750006F;
            this.label5.Name = "label5";
            this.label5.Style = "color: Gray; font-size: 9pt; vertical-align: middle";
            this.label5.Text = "Operation";
            this.label5.Top = 0F;
            this.label5.Width = 0.8119999F;
            // 
            // label8
            // 
            this.label8.Height = 0.313F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.812001F;
            this.label8.Name = "label8";
            this.label8.Style = "color: Gray; font-size: 9pt; vertical-align: middle";
            this.label8.Text = "Product/Action";
            this.label8.Top = 0F;
            this.label8.Width = 1.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.313F;
            this.line7.Left = 3.125F;
            this.line7.LineColor = System.Drawing.Color.Gray;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 3.125F;
            this.line7.X2 = 3.125F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.313F;
            // 
            // line8
            // 
            this.line8.Height = 0.314F;
            this.line8.Left = 1.75F;
            this.line8.LineColor = System.Drawing.Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 1.75F;
            this.line8.X2 = 1.75F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.314F;
            // 
            // line9
            // 
            this.line9.Height = 0.314F;
            this.line9.Left = 0.8119999F;
            this.line9.LineColor = System.Drawing.Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 1.788139E-07F;
            this.line9.X1 = 0.8120001F;
            this.line9.X2 = 0.8119999F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.314F;
            // 
            // line10
            // 
            this.line10.Height = 0.313F;
            this.line10.Left = 0F;
            this.line10.LineColor = System.Drawing.Color.Gray;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 0F;
            this.line10.X2 = 0F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0.313F;
            // 
            // line11
            // 
            this.line11.Height = 0.313F;
            this.line11.Left = 3.75F;
            this.line11.LineColor = System.Drawing.Color.Gray;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 3.75F;
            this.line11.X2 = 3.75F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.313F;
            // 
            // line12
            // 
            this.line12.Height = 0.313F;
            this.line12.Left = 4.75F;
            this.line12.LineColor = System.Drawing.Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 4.75F;
            this.line12.X2 = 4.75F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.313F;
            // 
            // line4
            // 
            this.line4.Height = 0.314F;
            this.line4.Left = 5.375F;
            this.line4.LineColor = System.Drawing.Color.Gray;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 5.375F;
            this.line4.X2 = 5.375F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.314F;
            // 
            // label13
            // 
            this.label13.Height = 0.313F;
            this.label13.HyperLink = null;
            this.label13.Left = 5.437F;
            this.label13.Name = "label13";
            this.label13.Style = "color: Gray; font-size: 9pt; vertical-align: middle";
            this.label13.Text = "Detail";
            this.label13.Top = 0F;
            this.label13.Width = 0.75F;
            // 
            // line13
            // 
            this.line13.Height = 0.313F;
            this.line13.Left = 7.437F;
            this.line13.LineColor = System.Drawing.Color.Gray;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 7.437F;
            this.line13.X2 = 7.437F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.313F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.Gray;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 3.72529E-09F;
            this.line1.Width = 7.437F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.437F;
            this.line1.Y1 = 3.72529E-09F;
            this.line1.Y2 = 3.72529E-09F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox10,
            this.textBox1,
            this.textBox11,
            this.textBox13,
            this.textBox7,
            this.textBox5,
            this.textBox6,
            this.textBox2,
            this.textBox8,
            this.line19,
            this.line22,
            this.line23,
            this.line24,
            this.line25,
            this.line26,
            this.line27,
            this.line14,
            this.line16});
            this.detail.Height = 0.1949444F;
            this.detail.Name = "detail";
            // 
            // textBox11
            // 
            this.textBox11.DataField = "Rate";
            this.textBox11.Height = 0.187F;
            this.textBox11.Left = 4.75F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
            this.textBox11.Style = "font-size: 9pt; text-align: right; text-justify: auto; vertical-align: middle";
            this.textBox11.Text = "8000.00";
            this.textBox11.Top = 0F;
            this.textBox11.Width = 0.5629998F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "ProductName";
            this.textBox13.Height = 0.187F;
            this.textBox13.Left = 1.812001F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-size: 9pt; vertical-align: middle";
            this.textBox13.Text = null;
            this.textBox13.Top = 0F;
            this.textBox13.Width = 1.313F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "Qty";
            this.textBox10.Height = 0.187F;
            this.textBox10.Left = 3.812F;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            this.textBox10.Style = "font-size: 9pt; text-align: right; text-justify: auto; vertical-align: middle";
            this.textBox10.Text = "88000.00";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 0.6250001F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "QtyUnit";
            this.textBox7.Height = 0.187F;
            this.textBox7.Left = 4.437F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Arial Narrow; font-size: 9pt; font-style: normal; text-align: left;" +
    " vertical-align: middle; ddo-char-set: 1";
            this.textBox7.Text = "tonne";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.3130004F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Date";
            this.textBox5.Height = 0.187F;
            this.textBox5.Left = 4.768372E-07F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.textBox5.Text = "88/888/8888";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.813F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Area";
            this.textBox6.Height = 0.187F;
            this.textBox6.Left = 3.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-size: 9pt; text-align: right; text-justify: auto; vertical-align: middle";
            this.textBox6.Text = "8000.00";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.5629999F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Operation";
            this.textBox2.Height = 0.187F;
            this.textBox2.Left = 0.8750006F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt; vertical-align: middle";
            this.textBox2.Text = "Cultivation";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.875F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Detail";
            this.textBox8.Height = 0.187F;
            this.textBox8.Left = 5.437F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; vertical-align: middle";
            this.textBox8.Text = null;
            this.textBox8.Top = 0F;
            this.textBox8.Width = 2F;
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
            this.line19.Width = 7.437F;
            this.line19.X1 = 0F;
            this.line19.X2 = 7.437F;
            this.line19.Y1 = 0.187F;
            this.line19.Y2 = 0.187F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 0.188F;
            this.line22.Left = 0F;
            this.line22.LineColor = System.Drawing.Color.Gray;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 0F;
            this.line22.X2 = 0F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 0.188F;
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
            this.line24.Left = 1.75F;
            this.line24.LineColor = System.Drawing.Color.Gray;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 1.75F;
            this.line24.X2 = 1.75F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.188F;
            // 
            // line25
            // 
            this.line25.AnchorBottom = true;
            this.line25.Height = 0.188F;
            this.line25.Left = 3.125F;
            this.line25.LineColor = System.Drawing.Color.Gray;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0F;
            this.line25.Width = 0F;
            this.line25.X1 = 3.125F;
            this.line25.X2 = 3.125F;
            this.line25.Y1 = 0F;
            this.line25.Y2 = 0.188F;
            // 
            // line26
            // 
            this.line26.AnchorBottom = true;
            this.line26.Height = 0.188F;
            this.line26.Left = 3.75F;
            this.line26.LineColor = System.Drawing.Color.Gray;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0F;
            this.line26.Width = 0F;
            this.line26.X1 = 3.75F;
            this.line26.X2 = 3.75F;
            this.line26.Y1 = 0F;
            this.line26.Y2 = 0.188F;
            // 
            // line27
            // 
            this.line27.AnchorBottom = true;
            this.line27.Height = 0.188F;
            this.line27.Left = 4.75F;
            this.line27.LineColor = System.Drawing.Color.Gray;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0F;
            this.line27.Width = 0F;
            this.line27.X1 = 4.75F;
            this.line27.X2 = 4.75F;
            this.line27.Y1 = 0F;
            this.line27.Y2 = 0.188F;
            // 
            // line14
            // 
            this.line14.AnchorBottom = true;
            this.line14.Height = 0.188F;
            this.line14.Left = 5.375F;
            this.line14.LineColor = System.Drawing.Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 5.375F;
            this.line14.X2 = 5.375F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.188F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.188F;
            this.line16.Left = 7.437F;
            this.line16.LineColor = System.Drawing.Color.Gray;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 7.437F;
            this.line16.X2 = 7.437F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.188F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.txtBusinessDetails,
            this.lblPageNumbers});
            this.pageFooter.Height = 0.4583333F;
            this.pageFooter.Name = "pageFooter";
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
            this.lblFooter.Width = 6.5F;
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; " +
    "ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 0F;
            this.txtBusinessDetails.Width = 7.438F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.5F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right;" +
    " ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 0.937F;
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
            this.label14.Width = 7.437F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 7F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.shape2,
            this.textBox16,
            this.label1,
            this.textBox17,
            this.label21,
            this.label14,
            this.txtTitle,
            this.picLogo,
            this.label3,
            this.label10,
            this.label11,
            this.label17,
            this.label18,
            this.label19,
            this.textBox4,
            this.textBox9,
            this.textBox12,
            this.textBox14,
            this.line35,
            this.line3,
            this.line5,
            this.line6,
            this.textBox15,
            this.label20,
            this.line37,
            this.line39,
            this.line41,
            this.line42,
            this.line43,
            this.line15,
            this.line17,
            this.line18,
            this.line20,
            this.line21,
            this.line28,
            this.line29});
            this.groupHeader1.DataField = "FieldId";
            this.groupHeader1.Height = 1.073417F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.shape3.Height = 0.375F;
            this.shape3.Left = 5.062F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 0.374F;
            this.shape3.Width = 2.375F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Height = 0.375F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0.374F;
            this.shape2.Width = 5.062F;
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            this.textBox16.DataField = "TotalArea";
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 4.25F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " white-space: nowrap";
            this.textBox16.Text = "88,8888.88";
            this.textBox16.Top = 0.749F;
            this.textBox16.Width = 0.8120003F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.312F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label1.Text = "Total Area";
            this.label1.Top = 0.4369999F;
            this.label1.Width = 0.6880002F;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "CurrentCrop";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 1.5F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " white-space: nowrap";
            this.textBox17.Text = "NY8888 8888 88";
            this.textBox17.Top = 0.749F;
            this.textBox17.Width = 2.75F;
            // 
            // label21
            // 
            this.label21.Height = 0.25F;
            this.label21.HyperLink = null;
            this.label21.Left = 1.812F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label21.Text = "Current Crop";
            this.label21.Top = 0.4369999F;
            this.label21.Width = 2.125F;
            // 
            // txtTitle
            // 
            this.txtTitle.CanGrow = false;
            this.txtTitle.DataField = "FieldName";
            this.txtTitle.Height = 0.312F;
            this.txtTitle.Left = 0.062F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.OutputFormat = resources.GetString("txtTitle.OutputFormat");
            this.txtTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decor" +
    "ation: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
            this.txtTitle.Text = "Job Sheet";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 5.188002F;
            // 
            // label3
            // 
            this.label3.Height = 0.312F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.312F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-dec" +
    "oration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label3.Text = "www.reportvendor.example";
            this.label3.Top = 0F;
            this.label3.Width = 1.625F;
            // 
            // label10
            // 
            this.label10.DataField = "SoilAnalysisDate";
            this.label10.Height = 0.187F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.125F;
            this.label10.Name = "label10";
            this.label10.Style = "color: Gray; font-size: 9pt; text-align: center; vertical-align: middle";
            this.label10.Text = "Soil Analysis - 83/80/0888";
            this.label10.Top = 0.374F;
            this.label10.Width = 2.25F;
            // 
            // label11
            // 
            this.label11.Height = 0.1870001F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.124F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label11.Text = "N";
            this.label11.Top = 0.5615002F;
            this.label11.Width = 0.563F;
            // 
            // label17
            // 
            this.label17.Height = 0.1870001F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.687F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label17.Text = "P";
            this.label17.Top = 0.562F;
            this.label17.Width = 0.563F;
            // 
            // label18
            // 
            this.label18.Height = 0.1870001F;
            this.label18.HyperLink = null;
            this.label18.Left = 6.249F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label18.Text = "K";
            this.label18.Top = 0.562F;
            this.label18.Width = 0.563F;
            // 
            // label19
            // 
            this.label19.Height = 0.1870001F;
            this.label19.HyperLink = null;
            this.label19.Left = 6.812F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label19.Text = "pH";
            this.label19.Top = 0.562F;
            this.label19.Width = 0.563F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "SaN";
            this.textBox4.Height = 0.2499998F;
            this.textBox4.Left = 5.124F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.textBox4.Text = "100.00";
            this.textBox4.Top = 0.7490003F;
            this.textBox4.Width = 0.563F;
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            this.textBox9.DataField = "SaP";
            this.textBox9.Height = 0.2499998F;
            this.textBox9.Left = 5.687F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            this.textBox9.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.textBox9.Text = "100.00";
            this.textBox9.Top = 0.7490003F;
            this.textBox9.Width = 0.563F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "SaK";
            this.textBox12.Height = 0.2499998F;
            this.textBox12.Left = 6.249F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
            this.textBox12.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.textBox12.Text = "100.00";
            this.textBox12.Top = 0.7490003F;
            this.textBox12.Width = 0.563F;
            // 
            // textBox14
            // 
            this.textBox14.CanGrow = false;
            this.textBox14.DataField = "SaPh";
            this.textBox14.Height = 0.2499998F;
            this.textBox14.Left = 6.812F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " ddo-char-set: 1";
            this.textBox14.Text = "100.00";
            this.textBox14.Top = 0.7490003F;
            this.textBox14.Width = 0.563F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.437F;
            this.line35.X1 = 0F;
            this.line35.X2 = 7.437F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.312F;
            this.line3.Width = 7.437F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.437F;
            this.line3.Y1 = 0.312F;
            this.line3.Y2 = 0.312F;
            // 
            // line5
            // 
            this.line5.Height = 0.3129998F;
            this.line5.Left = 0F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0F;
            this.line5.X2 = 0F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.3129998F;
            // 
            // line6
            // 
            this.line6.Height = 0.3129998F;
            this.line6.Left = 7.437F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.437F;
            this.line6.X2 = 7.437F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.3129998F;
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            this.textBox15.DataField = "MapRef";
            this.textBox15.Height = 0.25F;
            this.textBox15.Left = 0F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle;" +
    " white-space: nowrap";
            this.textBox15.Text = "NY8888 8888 88";
            this.textBox15.Top = 0.749F;
            this.textBox15.Width = 1.5F;
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.063F;
            this.label20.Name = "label20";
            this.label20.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label20.Text = "Map Ref";
            this.label20.Top = 0.4369999F;
            this.label20.Width = 1.374F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 0F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0.374F;
            this.line37.Width = 7.437F;
            this.line37.X1 = 0F;
            this.line37.X2 = 7.437F;
            this.line37.Y1 = 0.374F;
            this.line37.Y2 = 0.374F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.749F;
            this.line39.Width = 7.437F;
            this.line39.X1 = 0F;
            this.line39.X2 = 7.437F;
            this.line39.Y1 = 0.749F;
            this.line39.Y2 = 0.749F;
            // 
            // line41
            // 
            this.line41.Height = 0.626F;
            this.line41.Left = 7.437F;
            this.line41.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.374F;
            this.line41.Width = 0F;
            this.line41.X1 = 7.437F;
            this.line41.X2 = 7.437F;
            this.line41.Y1 = 0.374F;
            this.line41.Y2 = 1F;
            // 
            // line42
            // 
            this.line42.Height = 0F;
            this.line42.Left = 0F;
            this.line42.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.9990001F;
            this.line42.Width = 7.437F;
            this.line42.X1 = 0F;
            this.line42.X2 = 7.437F;
            this.line42.Y1 = 0.9990001F;
            this.line42.Y2 = 0.9990001F;
            // 
            // line43
            // 
            this.line43.Height = 0.626F;
            this.line43.Left = 4.25F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 0.374F;
            this.line43.Width = 0F;
            this.line43.X1 = 4.25F;
            this.line43.X2 = 4.25F;
            this.line43.Y1 = 0.374F;
            this.line43.Y2 = 1F;
            // 
            // line15
            // 
            this.line15.Height = 0.626F;
            this.line15.Left = 1.5F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.374F;
            this.line15.Width = 0F;
            this.line15.X1 = 1.5F;
            this.line15.X2 = 1.5F;
            this.line15.Y1 = 0.374F;
            this.line15.Y2 = 1F;
            // 
            // line17
            // 
            this.line17.Height = 0.626F;
            this.line17.Left = 0F;
            this.line17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.375F;
            this.line17.Width = 0F;
            this.line17.X1 = 0F;
            this.line17.X2 = 0F;
            this.line17.Y1 = 0.375F;
            this.line17.Y2 = 1.001F;
            // 
            // line18
            // 
            this.line18.Height = 0.626F;
            this.line18.Left = 5.062F;
            this.line18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.374F;
            this.line18.Width = 0F;
            this.line18.X1 = 5.062F;
            this.line18.X2 = 5.062F;
            this.line18.Y1 = 0.374F;
            this.line18.Y2 = 1F;
            // 
            // line20
            // 
            this.line20.Height = 0F;
            this.line20.Left = 5.062F;
            this.line20.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.562F;
            this.line20.Width = 2.375F;
            this.line20.X1 = 5.062F;
            this.line20.X2 = 7.437F;
            this.line20.Y1 = 0.562F;
            this.line20.Y2 = 0.562F;
            // 
            // line21
            // 
            this.line21.Height = 0.4370001F;
            this.line21.Left = 5.687F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.562F;
            this.line21.Width = 0F;
            this.line21.X1 = 5.687F;
            this.line21.X2 = 5.687F;
            this.line21.Y1 = 0.562F;
            this.line21.Y2 = 0.9990001F;
            // 
            // line28
            // 
            this.line28.Height = 0.4370001F;
            this.line28.Left = 6.25F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.562F;
            this.line28.Width = 0F;
            this.line28.X1 = 6.25F;
            this.line28.X2 = 6.25F;
            this.line28.Y1 = 0.562F;
            this.line28.Y2 = 0.9990001F;
            // 
            // line29
            // 
            this.line29.Height = 0.4370001F;
            this.line29.Left = 6.812F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0.562F;
            this.line29.Width = 0F;
            this.line29.X1 = 6.812F;
            this.line29.X2 = 6.812F;
            this.line29.Y1 = 0.562F;
            this.line29.Y2 = 0.9990001F;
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
            this.label15,
            this.label8,
            this.label12,
            this.label7,
            this.label6,
            this.label4,
            this.label5,
            this.line7,
            this.line8,
            this.line9,
            this.line11,
            this.line12,
            this.line4,
            this.label13,
            this.line13,
            this.line1,
            this.line10,
            this.line2});
            this.groupHeader2.DataField = "FieldId";
            this.groupHeader2.Height = 0.2976667F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.312F;
            this.line2.Width = 7.437F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.437F;
            this.line2.Y1 = 0.312F;
            this.line2.Y2 = 0.312F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // textBox1
            // 
            this.textBox1.DataField = "HarvestQtyType";
            this.textBox1.Height = 0.187F;
            this.textBox1.Left = 3.75F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox1.Style = "color: Gray; font-family: Arial Narrow; font-size: 9pt; text-align: left; text-j" +
    "ustify: auto; vertical-align: middle";
            this.textBox1.Text = "W\r";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.1869999F;
            // 
            // rptFieldHistory
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Left = 0.4F;
            this.PageSettings.Margins.Right = 0.4F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.47F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
            "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptFieldHistory_FetchData);
            this.ReportStart += new System.EventHandler(this.rptFieldHistory_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptFieldHistory_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
