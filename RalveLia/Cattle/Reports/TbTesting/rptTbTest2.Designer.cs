namespace RalveLia.Cattle.Reports.TbTesting {
	partial class rptTbTest2 {
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Line line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Line line21;
		private GrapeCity.ActiveReports.SectionReportModel.Line line22;
		private GrapeCity.ActiveReports.SectionReportModel.Line line23;
		private GrapeCity.ActiveReports.SectionReportModel.Line line24;
		private GrapeCity.ActiveReports.SectionReportModel.Line line25;
		private GrapeCity.ActiveReports.SectionReportModel.Line line26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Line line29;
		private GrapeCity.ActiveReports.SectionReportModel.Line line30;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line27;
		private GrapeCity.ActiveReports.SectionReportModel.Line line28;
		private GrapeCity.ActiveReports.SectionReportModel.Line line31;
		private GrapeCity.ActiveReports.SectionReportModel.Line line32;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Line line35;
		private GrapeCity.ActiveReports.SectionReportModel.Line line34;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line36;
		private GrapeCity.ActiveReports.SectionReportModel.Line line37;
		private GrapeCity.ActiveReports.SectionReportModel.Line line38;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
		private GrapeCity.ActiveReports.SectionReportModel.Line line33;
		private GrapeCity.ActiveReports.SectionReportModel.Line line39;
		private GrapeCity.ActiveReports.SectionReportModel.Line line40;
		private GrapeCity.ActiveReports.SectionReportModel.Line line41;
		private GrapeCity.ActiveReports.SectionReportModel.Line line42;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line43;
		private GrapeCity.ActiveReports.SectionReportModel.Line line44;
		private GrapeCity.ActiveReports.SectionReportModel.Line line45;
		private GrapeCity.ActiveReports.SectionReportModel.Line line46;
		private GrapeCity.ActiveReports.SectionReportModel.Line line47;
		private GrapeCity.ActiveReports.SectionReportModel.Line line48;
		private GrapeCity.ActiveReports.SectionReportModel.Line line49;
		private GrapeCity.ActiveReports.SectionReportModel.Line line50;
		private GrapeCity.ActiveReports.SectionReportModel.Line line51;
		private GrapeCity.ActiveReports.SectionReportModel.Line line52;
		private GrapeCity.ActiveReports.SectionReportModel.Line line53;
		private GrapeCity.ActiveReports.SectionReportModel.Line line54;
		private GrapeCity.ActiveReports.SectionReportModel.Line line55;
		private GrapeCity.ActiveReports.SectionReportModel.Line line56;
		private GrapeCity.ActiveReports.SectionReportModel.Line line57;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line58;
		private GrapeCity.ActiveReports.SectionReportModel.Line line59;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Line line60;
		private GrapeCity.ActiveReports.SectionReportModel.Line line61;
		private GrapeCity.ActiveReports.SectionReportModel.Line line62;
		private GrapeCity.ActiveReports.SectionReportModel.Line line63;
      private GrapeCity.ActiveReports.SectionReportModel.Line line64;

		#region ActiveReport Designer generated code
		//NOTE: The following procedure is required by the ActiveReports Designer
		//It can be modified using the ActiveReports Designer.
		//Do not modify or move it using the code editor.
		private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTbTest2));
         this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
         this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
         this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line41 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line51 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line52 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line53 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line54 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line55 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line56 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line57 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line58 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line59 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.line60 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line61 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line62 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line63 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line64 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
         this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
         this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.line40 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
         this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
         this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
         ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         // 
         // pageHeader
         // 
         this.pageHeader.CanGrow = false;
         this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6,
            this.label4,
            this.label2,
            this.label1,
            this.label18,
            this.label19,
            this.label16,
            this.label14,
            this.label15,
            this.label17,
            this.label13,
            this.label12,
            this.label8,
            this.label11,
            this.label10,
            this.label9,
            this.label7,
            this.line1,
            this.label3,
            this.label5,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.line29,
            this.line30,
            this.label22,
            this.textBox12,
            this.label31,
            this.picLogo,
            this.line35,
            this.line34,
            this.line36,
            this.line37,
            this.line38,
            this.line33,
            this.line41,
            this.line43,
            this.line44,
            this.line45,
            this.line46,
            this.line47,
            this.line48,
            this.line49,
            this.line50,
            this.line51,
            this.line52,
            this.line53,
            this.line54,
            this.line55,
            this.line56,
            this.line57,
            this.line58,
            this.line59,
            this.label20,
            this.label21,
            this.line60,
            this.line61,
            this.line62,
            this.line63,
            this.line64,
            this.line42,
            this.line39});
         this.pageHeader.Height = 3.020833F;
         this.pageHeader.Name = "pageHeader";
         // 
         // label6
         // 
         this.label6.Height = 0.188F;
         this.label6.HyperLink = null;
         this.label6.Left = 4.938F;
         this.label6.Name = "label6";
         this.label6.Style = "font-size: 8pt; font-weight: normal; text-align: center; vertical-align: middle";
         this.label6.Text = "No. animals tested on this page";
         this.label6.Top = 0.687F;
         this.label6.Width = 1.687001F;
         // 
         // label4
         // 
         this.label4.Height = 0.25F;
         this.label4.HyperLink = null;
         this.label4.Left = 4.938F;
         this.label4.Name = "label4";
         this.label4.Style = "color: Gray; font-size: 10pt; font-weight: bold; text-align: center; vertical-alig" +
    "n: middle";
         this.label4.Text = "FOR APPROVED VETERINARY USE";
         this.label4.Top = 0.437F;
         this.label4.Width = 3.062F;
         // 
         // label2
         // 
         this.label2.Height = 0.188F;
         this.label2.HyperLink = null;
         this.label2.Left = 0.25F;
         this.label2.Name = "label2";
         this.label2.Style = "font-size: 8pt; font-weight: normal; text-align: left";
         this.label2.Text = "Herd Reference Number";
         this.label2.Top = 1.687F;
         this.label2.Width = 1.563F;
         // 
         // label1
         // 
         this.label1.Height = 0.188F;
         this.label1.HyperLink = null;
         this.label1.Left = 2.937F;
         this.label1.Name = "label1";
         this.label1.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label1.Text = "MTag";
         this.label1.Top = 2.438F;
         this.label1.Width = 0.5630002F;
         // 
         // label18
         // 
         this.label18.Height = 0.2700002F;
         this.label18.HyperLink = null;
         this.label18.Left = 4.063F;
         this.label18.Name = "label18";
         this.label18.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label18.Text = "Before\r\ninjection";
         this.label18.Top = 2.687F;
         this.label18.Width = 0.4999998F;
         // 
         // label19
         // 
         this.label19.Height = 0.25F;
         this.label19.HyperLink = null;
         this.label19.Left = 4.563F;
         this.label19.Name = "label19";
         this.label19.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label19.Text = "At 72\r\nhours";
         this.label19.Top = 2.687F;
         this.label19.Width = 0.5620001F;
         // 
         // label16
         // 
         this.label16.Height = 0.4380002F;
         this.label16.HyperLink = null;
         this.label16.Left = 6.063F;
         this.label16.Name = "label16";
         this.label16.Style = "font-size: 7pt; font-weight: normal; text-align: center";
         this.label16.Text = "Overall\r\nresult\r\nreactor\r\nor IR";
         this.label16.Top = 2.375F;
         this.label16.Width = 0.4369997F;
         // 
         // label14
         // 
         this.label14.Height = 0.438F;
         this.label14.HyperLink = null;
         this.label14.Left = 5.125F;
         this.label14.Name = "label14";
         this.label14.Style = "font-size: 6.7pt; font-weight: normal; text-align: center";
         this.label14.Text = "Description\r\nof\r\nreaction";
         this.label14.Top = 2.375F;
         this.label14.Width = 0.5F;
         // 
         // label15
         // 
         this.label15.Height = 0.4380002F;
         this.label15.HyperLink = null;
         this.label15.Left = 5.625001F;
         this.label15.Name = "label15";
         this.label15.Style = "font-size: 7.3pt; font-weight: normal; text-align: center";
         this.label15.Text = "Reaction\r\nresult";
         this.label15.Top = 2.375F;
         this.label15.Width = 0.4369992F;
         // 
         // label17
         // 
         this.label17.Height = 0.25F;
         this.label17.HyperLink = null;
         this.label17.Left = 4.062001F;
         this.label17.Name = "label17";
         this.label17.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label17.Text = "Skin measurements\r\nm.m.";
         this.label17.Top = 2.375F;
         this.label17.Width = 1.063F;
         // 
         // label13
         // 
         this.label13.Height = 0.375F;
         this.label13.HyperLink = null;
         this.label13.Left = 3.5F;
         this.label13.Name = "label13";
         this.label13.Style = "font-size: 7pt; font-weight: normal; text-align: center; ddo-font-vertical: none" +
    "";
         this.label13.Text = "Group";
         this.label13.Top = 2.437F;
         this.label13.Width = 0.3129999F;
         // 
         // label12
         // 
         this.label12.Height = 0.188F;
         this.label12.HyperLink = null;
         this.label12.Left = 2.624F;
         this.label12.Name = "label12";
         this.label12.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label12.Text = "Sex";
         this.label12.Top = 2.437F;
         this.label12.Width = 0.250999F;
         // 
         // label8
         // 
         this.label8.Height = 0.6880001F;
         this.label8.HyperLink = null;
         this.label8.Left = 6.5F;
         this.label8.Name = "label8";
         this.label8.Style = "font-size: 6.5pt; font-weight: normal; text-align: center";
         this.label8.Text = "Remarks including description of\r\nlesions of skin tuberculosis and\r\nrecord of cli" +
    "nical evidence of\r\nJohne\'s disease, etc.\r\nReactor – Pedigree or commercial?\r\nHomeb" +
    "red or Purchased?";
         this.label8.Top = 2.312F;
         this.label8.Width = 1.5F;
         // 
         // label11
         // 
         this.label11.Height = 0.4380002F;
         this.label11.HyperLink = null;
         this.label11.Left = 2.185999F;
         this.label11.Name = "label11";
         this.label11.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label11.Text = "Date of\r\nBirth or\r\nAge";
         this.label11.Top = 2.312F;
         this.label11.Width = 0.4380002F;
         // 
         // label10
         // 
         this.label10.Height = 0.188F;
         this.label10.HyperLink = null;
         this.label10.Left = 1.810999F;
         this.label10.Name = "label10";
         this.label10.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label10.Text = "Breed";
         this.label10.Top = 2.437F;
         this.label10.Width = 0.375F;
         // 
         // label9
         // 
         this.label9.Height = 0.188F;
         this.label9.HyperLink = null;
         this.label9.Left = 0.2490001F;
         this.label9.Name = "label9";
         this.label9.Style = "font-size: 8pt; font-weight: normal; text-align: center";
         this.label9.Text = "Official animal identity";
         this.label9.Top = 2.437F;
         this.label9.Width = 1.563F;
         // 
         // label7
         // 
         this.label7.Height = 0.1879999F;
         this.label7.HyperLink = null;
         this.label7.Left = 0.25F;
         this.label7.Name = "label7";
         this.label7.Style = "font-size: 8pt; font-weight: normal";
         this.label7.Text = "Abbreviations: S.O. = Some oedema, C. = Circumscribed, + = Positive,  - = Negativ" +
    "e";
         this.label7.Top = 1.437F;
         this.label7.Width = 4.375F;
         // 
         // line1
         // 
         this.line1.Height = 0F;
         this.line1.Left = 0.25F;
         this.line1.LineWeight = 1F;
         this.line1.Name = "line1";
         this.line1.Top = 2.312F;
         this.line1.Width = 7.749001F;
         this.line1.X1 = 0.25F;
         this.line1.X2 = 7.999001F;
         this.line1.Y1 = 2.312F;
         this.line1.Y2 = 2.312F;
         // 
         // label3
         // 
         this.label3.Height = 0.188F;
         this.label3.HyperLink = null;
         this.label3.Left = 0.25F;
         this.label3.Name = "label3";
         this.label3.Style = "font-size: 10pt; font-weight: bold";
         this.label3.Text = "APPROVED VETERINARY SURGEON";
         this.label3.Top = 0.375F;
         this.label3.Width = 3.562F;
         // 
         // label5
         // 
         this.label5.Height = 0.812F;
         this.label5.HyperLink = null;
         this.label5.Left = 0.25F;
         this.label5.Name = "label5";
         this.label5.Style = "font-size: 8pt; font-weight: normal";
         this.label5.Text = resources.GetString("label5.Text");
         this.label5.Top = 0.625F;
         this.label5.Width = 4.625F;
         // 
         // line2
         // 
         this.line2.Height = 0.688F;
         this.line2.Left = 0.25F;
         this.line2.LineWeight = 1F;
         this.line2.Name = "line2";
         this.line2.Top = 2.312F;
         this.line2.Width = 0F;
         this.line2.X1 = 0.25F;
         this.line2.X2 = 0.25F;
         this.line2.Y1 = 2.312F;
         this.line2.Y2 = 3F;
         // 
         // line3
         // 
         this.line3.Height = 0.688F;
         this.line3.Left = 1.812F;
         this.line3.LineWeight = 1F;
         this.line3.Name = "line3";
         this.line3.Top = 2.312F;
         this.line3.Width = 0F;
         this.line3.X1 = 1.812F;
         this.line3.X2 = 1.812F;
         this.line3.Y1 = 2.312F;
         this.line3.Y2 = 3F;
         // 
         // line4
         // 
         this.line4.Height = 0.688F;
         this.line4.Left = 2.185999F;
         this.line4.LineWeight = 1F;
         this.line4.Name = "line4";
         this.line4.Top = 2.312F;
         this.line4.Width = 0F;
         this.line4.X1 = 2.185999F;
         this.line4.X2 = 2.185999F;
         this.line4.Y1 = 2.312F;
         this.line4.Y2 = 3F;
         // 
         // line5
         // 
         this.line5.Height = 0F;
         this.line5.Left = 0.25F;
         this.line5.LineWeight = 3F;
         this.line5.Name = "line5";
         this.line5.Top = 3F;
         this.line5.Width = 7.749001F;
         this.line5.X1 = 0.25F;
         this.line5.X2 = 7.999001F;
         this.line5.Y1 = 3F;
         this.line5.Y2 = 3F;
         // 
         // line6
         // 
         this.line6.Height = 0.688F;
         this.line6.Left = 2.624F;
         this.line6.LineWeight = 1F;
         this.line6.Name = "line6";
         this.line6.Top = 2.312F;
         this.line6.Width = 0F;
         this.line6.X1 = 2.624F;
         this.line6.X2 = 2.624F;
         this.line6.Y1 = 2.312F;
         this.line6.Y2 = 3F;
         // 
         // line7
         // 
         this.line7.Height = 0.688F;
         this.line7.Left = 2.874999F;
         this.line7.LineWeight = 1F;
         this.line7.Name = "line7";
         this.line7.Top = 2.312F;
         this.line7.Width = 0F;
         this.line7.X1 = 2.874999F;
         this.line7.X2 = 2.874999F;
         this.line7.Y1 = 2.312F;
         this.line7.Y2 = 3F;
         // 
         // line8
         // 
         this.line8.Height = 0.688F;
         this.line8.Left = 3.812001F;
         this.line8.LineWeight = 1F;
         this.line8.Name = "line8";
         this.line8.Top = 2.312F;
         this.line8.Width = 0F;
         this.line8.X1 = 3.812001F;
         this.line8.X2 = 3.812001F;
         this.line8.Y1 = 2.312F;
         this.line8.Y2 = 3F;
         // 
         // line9
         // 
         this.line9.Height = 0.688F;
         this.line9.Left = 4.062001F;
         this.line9.LineWeight = 1F;
         this.line9.Name = "line9";
         this.line9.Top = 2.312F;
         this.line9.Width = 0F;
         this.line9.X1 = 4.062001F;
         this.line9.X2 = 4.062001F;
         this.line9.Y1 = 2.312F;
         this.line9.Y2 = 3F;
         // 
         // line10
         // 
         this.line10.Height = 0.688F;
         this.line10.Left = 6.5F;
         this.line10.LineWeight = 1F;
         this.line10.Name = "line10";
         this.line10.Top = 2.312F;
         this.line10.Width = 0F;
         this.line10.X1 = 6.5F;
         this.line10.X2 = 6.5F;
         this.line10.Y1 = 2.312F;
         this.line10.Y2 = 3F;
         // 
         // line11
         // 
         this.line11.Height = 0.688F;
         this.line11.Left = 8F;
         this.line11.LineWeight = 1F;
         this.line11.Name = "line11";
         this.line11.Top = 2.312F;
         this.line11.Width = 0F;
         this.line11.X1 = 8F;
         this.line11.X2 = 8F;
         this.line11.Y1 = 2.312F;
         this.line11.Y2 = 3F;
         // 
         // line12
         // 
         this.line12.Height = 0.688F;
         this.line12.Left = 6.063F;
         this.line12.LineWeight = 1F;
         this.line12.Name = "line12";
         this.line12.Top = 2.312F;
         this.line12.Width = 0F;
         this.line12.X1 = 6.063F;
         this.line12.X2 = 6.063F;
         this.line12.Y1 = 2.312F;
         this.line12.Y2 = 3F;
         // 
         // line13
         // 
         this.line13.Height = 0.688F;
         this.line13.Left = 5.625001F;
         this.line13.LineWeight = 1F;
         this.line13.Name = "line13";
         this.line13.Top = 2.312F;
         this.line13.Width = 0F;
         this.line13.X1 = 5.625001F;
         this.line13.X2 = 5.625001F;
         this.line13.Y1 = 2.312F;
         this.line13.Y2 = 3F;
         // 
         // line14
         // 
         this.line14.Height = 0.688F;
         this.line14.Left = 5.125F;
         this.line14.LineWeight = 1F;
         this.line14.Name = "line14";
         this.line14.Top = 2.312F;
         this.line14.Width = 0F;
         this.line14.X1 = 5.125F;
         this.line14.X2 = 5.125F;
         this.line14.Y1 = 2.312F;
         this.line14.Y2 = 3F;
         // 
         // line29
         // 
         this.line29.Height = 0F;
         this.line29.Left = 4.063F;
         this.line29.LineWeight = 1F;
         this.line29.Name = "line29";
         this.line29.Top = 2.655F;
         this.line29.Width = 1.063002F;
         this.line29.X1 = 4.063F;
         this.line29.X2 = 5.126002F;
         this.line29.Y1 = 2.655F;
         this.line29.Y2 = 2.655F;
         // 
         // line30
         // 
         this.line30.Height = 0.345F;
         this.line30.Left = 4.593001F;
         this.line30.LineWeight = 1F;
         this.line30.Name = "line30";
         this.line30.Top = 2.655F;
         this.line30.Width = 0F;
         this.line30.X1 = 4.593001F;
         this.line30.X2 = 4.593001F;
         this.line30.Y1 = 2.655F;
         this.line30.Y2 = 3F;
         // 
         // label22
         // 
         this.label22.Height = 0.312F;
         this.label22.HyperLink = null;
         this.label22.Left = 0.25F;
         this.label22.Name = "label22";
         this.label22.Style = "background-color: #B7C5D9";
         this.label22.Text = "";
         this.label22.Top = 0F;
         this.label22.Width = 7.75F;
         // 
         // textBox12
         // 
         this.textBox12.CanGrow = false;
         this.textBox12.Height = 0.312F;
         this.textBox12.Left = 0.312F;
         this.textBox12.Name = "textBox12";
         this.textBox12.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-deco" +
    "ration: none; vertical-align: middle; white-space: nowrap; ddo-char-set: 0";
         this.textBox12.Text = "Tuberculin Test Chart";
         this.textBox12.Top = 0F;
         this.textBox12.Width = 4.874F;
         // 
         // label31
         // 
         this.label31.Height = 0.312F;
         this.label31.HyperLink = null;
         this.label31.Left = 5.812F;
         this.label31.Name = "label31";
         this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-dec" +
    "oration: none; vertical-align: bottom; ddo-char-set: 0";
         this.label31.Text = "www.herd-software.example";
         this.label31.Top = 0F;
         this.label31.Width = 1.687001F;
         // 
         // picLogo
         // 
         this.picLogo.Height = 0.312F;
         this.picLogo.HyperLink = null;
         this.picLogo.Left = 7.562F;
         this.picLogo.Name = "picLogo";
         this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
         this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
         this.picLogo.Top = 0F;
         this.picLogo.Width = 0.3749989F;
         // 
         // line35
         // 
         this.line35.Height = 0F;
         this.line35.Left = 0.25F;
         this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
         this.line35.LineWeight = 1F;
         this.line35.Name = "line35";
         this.line35.Top = 0F;
         this.line35.Width = 7.75F;
         this.line35.X1 = 0.25F;
         this.line35.X2 = 8F;
         this.line35.Y1 = 0F;
         this.line35.Y2 = 0F;
         // 
         // line34
         // 
         this.line34.Height = 0F;
         this.line34.Left = 0.25F;
         this.line34.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
         this.line34.LineWeight = 1F;
         this.line34.Name = "line34";
         this.line34.Top = 0.312F;
         this.line34.Width = 7.75F;
         this.line34.X1 = 0.25F;
         this.line34.X2 = 8F;
         this.line34.Y1 = 0.312F;
         this.line34.Y2 = 0.312F;
         // 
         // line36
         // 
         this.line36.Height = 0.313F;
         this.line36.Left = 0.25F;
         this.line36.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
         this.line36.LineWeight = 1F;
         this.line36.Name = "line36";
         this.line36.Top = 0F;
         this.line36.Width = 0F;
         this.line36.X1 = 0.25F;
         this.line36.X2 = 0.25F;
         this.line36.Y1 = 0F;
         this.line36.Y2 = 0.313F;
         // 
         // line37
         // 
         this.line37.Height = 0.3129999F;
         this.line37.Left = 8F;
         this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
         this.line37.LineWeight = 1F;
         this.line37.Name = "line37";
         this.line37.Top = 0F;
         this.line37.Width = 0F;
         this.line37.X1 = 8F;
         this.line37.X2 = 8F;
         this.line37.Y1 = 0F;
         this.line37.Y2 = 0.3129999F;
         // 
         // line38
         // 
         this.line38.Height = 0.688F;
         this.line38.Left = 3.5F;
         this.line38.LineWeight = 1F;
         this.line38.Name = "line38";
         this.line38.Top = 2.312F;
         this.line38.Width = 0F;
         this.line38.X1 = 3.5F;
         this.line38.X2 = 3.5F;
         this.line38.Y1 = 2.312F;
         this.line38.Y2 = 3F;
         // 
         // line33
         // 
         this.line33.Height = 0F;
         this.line33.Left = 4.938F;
         this.line33.LineWeight = 1F;
         this.line33.Name = "line33";
         this.line33.Top = 0.437F;
         this.line33.Width = 3.062F;
         this.line33.X1 = 4.938F;
         this.line33.X2 = 8F;
         this.line33.Y1 = 0.437F;
         this.line33.Y2 = 0.437F;
         // 
         // line41
         // 
         this.line41.Height = 1.751F;
         this.line41.Left = 8F;
         this.line41.LineWeight = 1F;
         this.line41.Name = "line41";
         this.line41.Top = 0.437F;
         this.line41.Width = 0F;
         this.line41.X1 = 8F;
         this.line41.X2 = 8F;
         this.line41.Y1 = 0.437F;
         this.line41.Y2 = 2.188F;
         // 
         // line43
         // 
         this.line43.Height = 0F;
         this.line43.Left = 0.25F;
         this.line43.LineWeight = 1F;
         this.line43.Name = "line43";
         this.line43.Top = 2.188F;
         this.line43.Width = 4.125F;
         this.line43.X1 = 0.25F;
         this.line43.X2 = 4.375F;
         this.line43.Y1 = 2.188F;
         this.line43.Y2 = 2.188F;
         // 
         // line44
         // 
         this.line44.Height = 0.313F;
         this.line44.Left = 0.25F;
         this.line44.LineWeight = 1F;
         this.line44.Name = "line44";
         this.line44.Top = 1.875F;
         this.line44.Width = 0F;
         this.line44.X1 = 0.25F;
         this.line44.X2 = 0.25F;
         this.line44.Y1 = 1.875F;
         this.line44.Y2 = 2.188F;
         // 
         // line45
         // 
         this.line45.Height = 0.313F;
         this.line45.Left = 0.625F;
         this.line45.LineColor = System.Drawing.Color.Gray;
         this.line45.LineWeight = 1F;
         this.line45.Name = "line45";
         this.line45.Top = 1.875F;
         this.line45.Width = 0F;
         this.line45.X1 = 0.625F;
         this.line45.X2 = 0.625F;
         this.line45.Y1 = 1.875F;
         this.line45.Y2 = 2.188F;
         // 
         // line46
         // 
         this.line46.Height = 0.313F;
         this.line46.Left = 1F;
         this.line46.LineWeight = 1F;
         this.line46.Name = "line46";
         this.line46.Top = 1.875F;
         this.line46.Width = 0F;
         this.line46.X1 = 1F;
         this.line46.X2 = 1F;
         this.line46.Y1 = 1.875F;
         this.line46.Y2 = 2.188F;
         // 
         // line47
         // 
         this.line47.Height = 0.313F;
         this.line47.Left = 1.375F;
         this.line47.LineColor = System.Drawing.Color.Gray;
         this.line47.LineWeight = 1F;
         this.line47.Name = "line47";
         this.line47.Top = 1.875F;
         this.line47.Width = 0F;
         this.line47.X1 = 1.375F;
         this.line47.X2 = 1.375F;
         this.line47.Y1 = 1.875F;
         this.line47.Y2 = 2.188F;
         // 
         // line48
         // 
         this.line48.Height = 0.313F;
         this.line48.Left = 1.75F;
         this.line48.LineColor = System.Drawing.Color.Gray;
         this.line48.LineWeight = 1F;
         this.line48.Name = "line48";
         this.line48.Top = 1.875F;
         this.line48.Width = 0F;
         this.line48.X1 = 1.75F;
         this.line48.X2 = 1.75F;
         this.line48.Y1 = 1.875F;
         this.line48.Y2 = 2.188F;
         // 
         // line49
         // 
         this.line49.Height = 0.313F;
         this.line49.Left = 2.125F;
         this.line49.LineWeight = 1F;
         this.line49.Name = "line49";
         this.line49.Top = 1.875F;
         this.line49.Width = 0F;
         this.line49.X1 = 2.125F;
         this.line49.X2 = 2.125F;
         this.line49.Y1 = 1.875F;
         this.line49.Y2 = 2.188F;
         // 
         // line50
         // 
         this.line50.Height = 0.313F;
         this.line50.Left = 2.5F;
         this.line50.LineColor = System.Drawing.Color.Gray;
         this.line50.LineWeight = 1F;
         this.line50.Name = "line50";
         this.line50.Top = 1.875F;
         this.line50.Width = 0F;
         this.line50.X1 = 2.5F;
         this.line50.X2 = 2.5F;
         this.line50.Y1 = 1.875F;
         this.line50.Y2 = 2.188F;
         // 
         // line51
         // 
         this.line51.Height = 0.313F;
         this.line51.Left = 2.875F;
         this.line51.LineColor = System.Drawing.Color.Gray;
         this.line51.LineWeight = 1F;
         this.line51.Name = "line51";
         this.line51.Top = 1.875F;
         this.line51.Width = 0F;
         this.line51.X1 = 2.875F;
         this.line51.X2 = 2.875F;
         this.line51.Y1 = 1.875F;
         this.line51.Y2 = 2.188F;
         // 
         // line52
         // 
         this.line52.Height = 0.313F;
         this.line52.Left = 3.25F;
         this.line52.LineColor = System.Drawing.Color.Gray;
         this.line52.LineWeight = 1F;
         this.line52.Name = "line52";
         this.line52.Top = 1.875F;
         this.line52.Width = 0F;
         this.line52.X1 = 3.25F;
         this.line52.X2 = 3.25F;
         this.line52.Y1 = 1.875F;
         this.line52.Y2 = 2.188F;
         // 
         // line53
         // 
         this.line53.Height = 0.313F;
         this.line53.Left = 3.625F;
         this.line53.LineWeight = 1F;
         this.line53.Name = "line53";
         this.line53.Top = 1.875F;
         this.line53.Width = 0F;
         this.line53.X1 = 3.625F;
         this.line53.X2 = 3.625F;
         this.line53.Y1 = 1.875F;
         this.line53.Y2 = 2.188F;
         // 
         // line54
         // 
         this.line54.Height = 0.313F;
         this.line54.Left = 4F;
         this.line54.LineWeight = 1F;
         this.line54.Name = "line54";
         this.line54.Top = 1.875F;
         this.line54.Width = 0F;
         this.line54.X1 = 4F;
         this.line54.X2 = 4F;
         this.line54.Y1 = 1.875F;
         this.line54.Y2 = 2.188F;
         // 
         // line55
         // 
         this.line55.Height = 0.313F;
         this.line55.Left = 4F;
         this.line55.LineColor = System.Drawing.Color.Gray;
         this.line55.LineWeight = 1F;
         this.line55.Name = "line55";
         this.line55.Top = 1.875F;
         this.line55.Width = 0F;
         this.line55.X1 = 4F;
         this.line55.X2 = 4F;
         this.line55.Y1 = 1.875F;
         this.line55.Y2 = 2.188F;
         // 
         // line56
         // 
         this.line56.Height = 0.313F;
         this.line56.Left = 4.375F;
         this.line56.LineWeight = 1F;
         this.line56.Name = "line56";
         this.line56.Top = 1.875F;
         this.line56.Width = 0F;
         this.line56.X1 = 4.375F;
         this.line56.X2 = 4.375F;
         this.line56.Y1 = 1.875F;
         this.line56.Y2 = 2.188F;
         // 
         // line57
         // 
         this.line57.Height = 0F;
         this.line57.Left = 0.25F;
         this.line57.LineWeight = 1F;
         this.line57.Name = "line57";
         this.line57.Top = 1.875F;
         this.line57.Width = 4.125F;
         this.line57.X1 = 0.25F;
         this.line57.X2 = 4.375F;
         this.line57.Y1 = 1.875F;
         this.line57.Y2 = 1.875F;
         // 
         // line58
         // 
         this.line58.Height = 1.501F;
         this.line58.Left = 6.625F;
         this.line58.LineColor = System.Drawing.Color.Silver;
         this.line58.LineWeight = 1F;
         this.line58.Name = "line58";
         this.line58.Top = 0.687F;
         this.line58.Width = 0F;
         this.line58.X1 = 6.625F;
         this.line58.X2 = 6.625F;
         this.line58.Y1 = 0.687F;
         this.line58.Y2 = 2.188F;
         // 
         // line59
         // 
         this.line59.Height = 0F;
         this.line59.Left = 4.938F;
         this.line59.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line59.LineWeight = 1F;
         this.line59.Name = "line59";
         this.line59.Top = 0.687F;
         this.line59.Width = 3.062F;
         this.line59.X1 = 4.938F;
         this.line59.X2 = 8F;
         this.line59.Y1 = 0.687F;
         this.line59.Y2 = 0.687F;
         // 
         // label20
         // 
         this.label20.Height = 0.188F;
         this.label20.HyperLink = null;
         this.label20.Left = 4.938F;
         this.label20.Name = "label20";
         this.label20.Style = "font-size: 8pt; font-weight: normal; text-align: center; vertical-align: middle";
         this.label20.Text = "Signature";
         this.label20.Top = 1.188F;
         this.label20.Width = 1.687001F;
         // 
         // label21
         // 
         this.label21.Height = 0.188F;
         this.label21.HyperLink = null;
         this.label21.Left = 4.938F;
         this.label21.Name = "label21";
         this.label21.Style = "font-size: 8pt; font-weight: normal; text-align: center; vertical-align: middle";
         this.label21.Text = "Date test commenced";
         this.label21.Top = 1.687F;
         this.label21.Width = 1.687001F;
         // 
         // line60
         // 
         this.line60.Height = 0F;
         this.line60.Left = 4.938F;
         this.line60.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line60.LineWeight = 1F;
         this.line60.Name = "line60";
         this.line60.Top = 0.8750001F;
         this.line60.Width = 1.687F;
         this.line60.X1 = 4.938F;
         this.line60.X2 = 6.625F;
         this.line60.Y1 = 0.8750001F;
         this.line60.Y2 = 0.8750001F;
         // 
         // line61
         // 
         this.line61.Height = 0F;
         this.line61.Left = 4.938F;
         this.line61.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line61.LineWeight = 1F;
         this.line61.Name = "line61";
         this.line61.Top = 1.375F;
         this.line61.Width = 1.687F;
         this.line61.X1 = 4.938F;
         this.line61.X2 = 6.625F;
         this.line61.Y1 = 1.375F;
         this.line61.Y2 = 1.375F;
         // 
         // line62
         // 
         this.line62.Height = 0F;
         this.line62.Left = 4.938F;
         this.line62.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line62.LineWeight = 1F;
         this.line62.Name = "line62";
         this.line62.Top = 1.188F;
         this.line62.Width = 1.687F;
         this.line62.X1 = 4.938F;
         this.line62.X2 = 6.625F;
         this.line62.Y1 = 1.188F;
         this.line62.Y2 = 1.188F;
         // 
         // line63
         // 
         this.line63.Height = 0F;
         this.line63.Left = 4.938F;
         this.line63.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line63.LineWeight = 1F;
         this.line63.Name = "line63";
         this.line63.Top = 1.687F;
         this.line63.Width = 1.687F;
         this.line63.X1 = 4.938F;
         this.line63.X2 = 6.625F;
         this.line63.Y1 = 1.687F;
         this.line63.Y2 = 1.687F;
         // 
         // line64
         // 
         this.line64.Height = 0F;
         this.line64.Left = 4.938F;
         this.line64.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
         this.line64.LineWeight = 1F;
         this.line64.Name = "line64";
         this.line64.Top = 1.875F;
         this.line64.Width = 1.687F;
         this.line64.X1 = 4.938F;
         this.line64.X2 = 6.625F;
         this.line64.Y1 = 1.875F;
         this.line64.Y2 = 1.875F;
         // 
         // line42
         // 
         this.line42.Height = 1.751F;
         this.line42.Left = 4.938F;
         this.line42.LineWeight = 1F;
         this.line42.Name = "line42";
         this.line42.Top = 0.437F;
         this.line42.Width = 0F;
         this.line42.X1 = 4.938F;
         this.line42.X2 = 4.938F;
         this.line42.Y1 = 0.437F;
         this.line42.Y2 = 2.188F;
         // 
         // line39
         // 
         this.line39.Height = 0F;
         this.line39.Left = 4.938F;
         this.line39.LineWeight = 1F;
         this.line39.Name = "line39";
         this.line39.Top = 2.188F;
         this.line39.Width = 3.062F;
         this.line39.X1 = 4.938F;
         this.line39.X2 = 8F;
         this.line39.Y1 = 2.188F;
         this.line39.Y2 = 2.188F;
         // 
         // detail
         // 
         this.detail.CanGrow = false;
         this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox13,
            this.textBox10,
            this.textBox11,
            this.textBox8,
            this.textBox7,
            this.textBox6,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox2,
            this.textBox1,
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
            this.line25,
            this.line26,
            this.line27,
            this.line28,
            this.line31,
            this.line32,
            this.textBox9,
            this.line40});
         this.detail.Height = 0.344F;
         this.detail.KeepTogether = true;
         this.detail.Name = "detail";
         this.detail.RepeatToFill = true;
         // 
         // textBox13
         // 
         this.textBox13.CanGrow = false;
         this.textBox13.DataField = "MTag";
         this.textBox13.Height = 0.312F;
         this.textBox13.Left = 2.875F;
         this.textBox13.Name = "textBox13";
         this.textBox13.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
         this.textBox13.ShrinkToFit = true;
         this.textBox13.Style = "vertical-align: middle; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-m" +
    "ode: nowrap";
         this.textBox13.Text = "UKWW000888999";
         this.textBox13.Top = 0F;
         this.textBox13.Width = 0.625F;
         // 
         // textBox10
         // 
         this.textBox10.CanGrow = false;
         this.textBox10.DataField = "Avian72";
         this.textBox10.Height = 0.1685F;
         this.textBox10.Left = 4.688F;
         this.textBox10.Name = "textBox10";
         this.textBox10.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox10.Text = null;
         this.textBox10.Top = 0F;
         this.textBox10.Width = 0.3590002F;
         // 
         // textBox11
         // 
         this.textBox11.CanGrow = false;
         this.textBox11.DataField = "Bovine72";
         this.textBox11.Height = 0.158F;
         this.textBox11.Left = 4.688F;
         this.textBox11.Name = "textBox11";
         this.textBox11.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox11.Text = null;
         this.textBox11.Top = 0.177F;
         this.textBox11.Width = 0.3590002F;
         // 
         // textBox8
         // 
         this.textBox8.CanGrow = false;
         this.textBox8.DataField = "Avian";
         this.textBox8.Height = 0.1685F;
         this.textBox8.Left = 4.150999F;
         this.textBox8.Name = "textBox8";
         this.textBox8.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox8.Text = null;
         this.textBox8.Top = 0F;
         this.textBox8.Width = 0.3590002F;
         // 
         // textBox7
         // 
         this.textBox7.Height = 0.167F;
         this.textBox7.Left = 3.812999F;
         this.textBox7.Name = "textBox7";
         this.textBox7.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox7.Text = "B";
         this.textBox7.Top = 0.177F;
         this.textBox7.Width = 0.25F;
         // 
         // textBox6
         // 
         this.textBox6.Height = 0.167F;
         this.textBox6.Left = 3.812999F;
         this.textBox6.Name = "textBox6";
         this.textBox6.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox6.Text = "A";
         this.textBox6.Top = 0F;
         this.textBox6.Width = 0.25F;
         // 
         // textBox3
         // 
         this.textBox3.CanGrow = false;
         this.textBox3.DataField = "Breed";
         this.textBox3.Height = 0.312F;
         this.textBox3.Left = 1.813F;
         this.textBox3.Name = "textBox3";
         this.textBox3.ShrinkToFit = true;
         this.textBox3.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-shrink-to-fit: tr" +
    "ue";
         this.textBox3.Text = "LIMX";
         this.textBox3.Top = 0F;
         this.textBox3.Width = 0.3749998F;
         // 
         // textBox4
         // 
         this.textBox4.CanGrow = false;
         this.textBox4.DataField = "BirthDate";
         this.textBox4.Height = 0.312F;
         this.textBox4.Left = 2.188F;
         this.textBox4.Name = "textBox4";
         this.textBox4.ShrinkToFit = true;
         this.textBox4.Style = "font-size: 8pt; text-align: center; vertical-align: middle; ddo-shrink-to-fit: tr" +
    "ue";
         this.textBox4.Text = "2 Jun\r\n2014\r\n";
         this.textBox4.Top = 0F;
         this.textBox4.Width = 0.437F;
         // 
         // textBox5
         // 
         this.textBox5.CanGrow = false;
         this.textBox5.DataField = "Sex";
         this.textBox5.Height = 0.312F;
         this.textBox5.Left = 2.625F;
         this.textBox5.Name = "textBox5";
         this.textBox5.ShrinkToFit = true;
         this.textBox5.Style = "font-size: 10pt; text-align: center; vertical-align: middle; ddo-shrink-to-fit: t" +
    "rue";
         this.textBox5.Text = "M";
         this.textBox5.Top = 0F;
         this.textBox5.Width = 0.2510002F;
         // 
         // textBox2
         // 
         this.textBox2.CanGrow = false;
         this.textBox2.DataField = "Eartag";
         this.textBox2.Height = 0.312F;
         this.textBox2.Left = 0.5630002F;
         this.textBox2.Name = "textBox2";
         this.textBox2.ShrinkToFit = true;
         this.textBox2.Style = "vertical-align: middle; white-space: nowrap; ddo-shrink-to-fit: true; ddo-wrap-m" +
    "ode: nowrap";
         this.textBox2.Text = "UKWW000888999";
         this.textBox2.Top = 0F;
         this.textBox2.Width = 1.25F;
         // 
         // textBox1
         // 
         this.textBox1.CanGrow = false;
         this.textBox1.DataField = "Index";
         this.textBox1.Height = 0.2F;
         this.textBox1.Left = 0.2500002F;
         this.textBox1.Name = "textBox1";
         this.textBox1.Style = "text-align: center; vertical-align: top";
         this.textBox1.Text = "20";
         this.textBox1.Top = 0.062F;
         this.textBox1.Width = 0.25F;
         // 
         // line15
         // 
         this.line15.Height = 0.343F;
         this.line15.Left = 1.813F;
         this.line15.LineWeight = 1F;
         this.line15.Name = "line15";
         this.line15.Top = 0F;
         this.line15.Width = 0F;
         this.line15.X1 = 1.813F;
         this.line15.X2 = 1.813F;
         this.line15.Y1 = 0F;
         this.line15.Y2 = 0.343F;
         // 
         // line16
         // 
         this.line16.Height = 0.343F;
         this.line16.Left = 2.187001F;
         this.line16.LineWeight = 1F;
         this.line16.Name = "line16";
         this.line16.Top = 0F;
         this.line16.Width = 0F;
         this.line16.X1 = 2.187001F;
         this.line16.X2 = 2.187001F;
         this.line16.Y1 = 0F;
         this.line16.Y2 = 0.343F;
         // 
         // line17
         // 
         this.line17.Height = 0.343F;
         this.line17.Left = 2.625001F;
         this.line17.LineWeight = 1F;
         this.line17.Name = "line17";
         this.line17.Top = 0F;
         this.line17.Width = 0F;
         this.line17.X1 = 2.625001F;
         this.line17.X2 = 2.625001F;
         this.line17.Y1 = 0F;
         this.line17.Y2 = 0.343F;
         // 
         // line18
         // 
         this.line18.Height = 0.343F;
         this.line18.Left = 2.876F;
         this.line18.LineWeight = 1F;
         this.line18.Name = "line18";
         this.line18.Top = 0F;
         this.line18.Width = 0F;
         this.line18.X1 = 2.876F;
         this.line18.X2 = 2.876F;
         this.line18.Y1 = 0F;
         this.line18.Y2 = 0.343F;
         // 
         // line19
         // 
         this.line19.Height = 0.343F;
         this.line19.Left = 3.5F;
         this.line19.LineWeight = 1F;
         this.line19.Name = "line19";
         this.line19.Top = 0F;
         this.line19.Width = 0F;
         this.line19.X1 = 3.5F;
         this.line19.X2 = 3.5F;
         this.line19.Y1 = 0F;
         this.line19.Y2 = 0.343F;
         // 
         // line20
         // 
         this.line20.Height = 0.343F;
         this.line20.Left = 4.062F;
         this.line20.LineWeight = 1F;
         this.line20.Name = "line20";
         this.line20.Top = 0F;
         this.line20.Width = 0F;
         this.line20.X1 = 4.062F;
         this.line20.X2 = 4.062F;
         this.line20.Y1 = 0F;
         this.line20.Y2 = 0.343F;
         // 
         // line21
         // 
         this.line21.Height = 0.343F;
         this.line21.Left = 6.499999F;
         this.line21.LineWeight = 1F;
         this.line21.Name = "line21";
         this.line21.Top = 0F;
         this.line21.Width = 0F;
         this.line21.X1 = 6.499999F;
         this.line21.X2 = 6.499999F;
         this.line21.Y1 = 0F;
         this.line21.Y2 = 0.343F;
         // 
         // line22
         // 
         this.line22.Height = 0.343F;
         this.line22.Left = 7.999999F;
         this.line22.LineWeight = 1F;
         this.line22.Name = "line22";
         this.line22.Top = 0F;
         this.line22.Width = 0F;
         this.line22.X1 = 7.999999F;
         this.line22.X2 = 7.999999F;
         this.line22.Y1 = 0F;
         this.line22.Y2 = 0.343F;
         // 
         // line23
         // 
         this.line23.Height = 0.343F;
         this.line23.Left = 6.063F;
         this.line23.LineWeight = 1F;
         this.line23.Name = "line23";
         this.line23.Top = 0F;
         this.line23.Width = 0F;
         this.line23.X1 = 6.063F;
         this.line23.X2 = 6.063F;
         this.line23.Y1 = 0F;
         this.line23.Y2 = 0.343F;
         // 
         // line24
         // 
         this.line24.Height = 0.343F;
         this.line24.Left = 5.625002F;
         this.line24.LineWeight = 1F;
         this.line24.Name = "line24";
         this.line24.Top = 0F;
         this.line24.Width = 0F;
         this.line24.X1 = 5.625002F;
         this.line24.X2 = 5.625002F;
         this.line24.Y1 = 0F;
         this.line24.Y2 = 0.343F;
         // 
         // line25
         // 
         this.line25.Height = 0.343F;
         this.line25.Left = 5.124999F;
         this.line25.LineWeight = 1F;
         this.line25.Name = "line25";
         this.line25.Top = 0F;
         this.line25.Width = 0F;
         this.line25.X1 = 5.124999F;
         this.line25.X2 = 5.124999F;
         this.line25.Y1 = 0F;
         this.line25.Y2 = 0.343F;
         // 
         // line26
         // 
         this.line26.Height = 0.343F;
         this.line26.Left = 0.2500002F;
         this.line26.LineWeight = 1F;
         this.line26.Name = "line26";
         this.line26.Top = 0F;
         this.line26.Width = 0F;
         this.line26.X1 = 0.2500002F;
         this.line26.X2 = 0.2500002F;
         this.line26.Y1 = 0F;
         this.line26.Y2 = 0.343F;
         // 
         // line27
         // 
         this.line27.Height = 0F;
         this.line27.Left = 0.25F;
         this.line27.LineWeight = 1F;
         this.line27.Name = "line27";
         this.line27.Top = 0.343F;
         this.line27.Width = 7.75F;
         this.line27.X1 = 0.25F;
         this.line27.X2 = 8F;
         this.line27.Y1 = 0.343F;
         this.line27.Y2 = 0.343F;
         // 
         // line28
         // 
         this.line28.Height = 0.343F;
         this.line28.Left = 0.5000002F;
         this.line28.LineWeight = 1F;
         this.line28.Name = "line28";
         this.line28.Top = 0F;
         this.line28.Width = 0F;
         this.line28.X1 = 0.5000002F;
         this.line28.X2 = 0.5000002F;
         this.line28.Y1 = 0F;
         this.line28.Y2 = 0.343F;
         // 
         // line31
         // 
         this.line31.Height = 0.343F;
         this.line31.Left = 4.592999F;
         this.line31.LineWeight = 1F;
         this.line31.Name = "line31";
         this.line31.Top = 0F;
         this.line31.Width = 0F;
         this.line31.X1 = 4.592999F;
         this.line31.X2 = 4.592999F;
         this.line31.Y1 = 0F;
         this.line31.Y2 = 0.343F;
         // 
         // line32
         // 
         this.line32.Height = 0F;
         this.line32.Left = 3.812999F;
         this.line32.LineWeight = 1F;
         this.line32.Name = "line32";
         this.line32.Top = 0.171F;
         this.line32.Width = 4.188002F;
         this.line32.X1 = 3.812999F;
         this.line32.X2 = 8.001F;
         this.line32.Y1 = 0.171F;
         this.line32.Y2 = 0.171F;
         // 
         // textBox9
         // 
         this.textBox9.CanGrow = false;
         this.textBox9.DataField = "Bovine";
         this.textBox9.Height = 0.158F;
         this.textBox9.Left = 4.145F;
         this.textBox9.Name = "textBox9";
         this.textBox9.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
         this.textBox9.Text = null;
         this.textBox9.Top = 0.177F;
         this.textBox9.Width = 0.3590002F;
         // 
         // line40
         // 
         this.line40.Height = 0.343F;
         this.line40.Left = 3.812F;
         this.line40.LineWeight = 1F;
         this.line40.Name = "line40";
         this.line40.Top = 0F;
         this.line40.Width = 0F;
         this.line40.X1 = 3.812F;
         this.line40.X2 = 3.812F;
         this.line40.Y1 = 0F;
         this.line40.Y2 = 0.343F;
         // 
         // pageFooter
         // 
         this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.txtBusinessDetails,
            this.lblPageNumbers});
         this.pageFooter.Height = 0.66825F;
         this.pageFooter.Name = "pageFooter";
         // 
         // lblFooter
         // 
         this.lblFooter.CanGrow = false;
         this.lblFooter.FormatString = null;
         this.lblFooter.Height = 0.187F;
         this.lblFooter.Left = 0.187F;
         this.lblFooter.Name = "lblFooter";
         this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
         this.lblFooter.Top = 0.335F;
         this.lblFooter.Width = 6.875F;
         // 
         // txtBusinessDetails
         // 
         this.txtBusinessDetails.Height = 0.188F;
         this.txtBusinessDetails.Left = 0.187F;
         this.txtBusinessDetails.Name = "txtBusinessDetails";
         this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left;" +
    " ddo-char-set: 0";
         this.txtBusinessDetails.Text = "textBox17";
         this.txtBusinessDetails.Top = 0.147F;
         this.txtBusinessDetails.Width = 7.812F;
         // 
         // lblPageNumbers
         // 
         this.lblPageNumbers.CanGrow = false;
         this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
         this.lblPageNumbers.Height = 0.187F;
         this.lblPageNumbers.Left = 7.062F;
         this.lblPageNumbers.Name = "lblPageNumbers";
         this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right;" +
    " ddo-char-set: 0";
         this.lblPageNumbers.Top = 0.312F;
         this.lblPageNumbers.Width = 0.937F;
         // 
         // rptTbTest2
         // 
         this.MasterReport = false;
         this.PageSettings.DefaultPaperSize = false;
         this.PageSettings.Margins.Bottom = 0.4F;
         this.PageSettings.Margins.Left = 0F;
         this.PageSettings.Margins.Right = 0F;
         this.PageSettings.Margins.Top = 0.4F;
         this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
         this.PageSettings.PaperHeight = 11.69291F;
         this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
         this.PageSettings.PaperWidth = 8.267716F;
         this.PrintWidth = 8.27F;
         this.Sections.Add(this.pageHeader);
         this.Sections.Add(this.detail);
         this.Sections.Add(this.pageFooter);
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
                     ": 10pt; color: Black", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
         this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptTbTest2_FetchData);
         this.ReportStart += new System.EventHandler(this.rptTbTest2_ReportStart);
         this.DataInitialize += new System.EventHandler(this.rptTbTest2_DataInitialize);
         ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

      }

      #endregion
	}
}
