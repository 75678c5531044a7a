namespace RalveLia.Nvz.Reports.ManureStorage.PoultryStorage {
	partial class rptLivestock {
		#region ActiveReport Designer generated code

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label52;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGrandTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line line17;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptLivestock));
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(234, 241, 221);
			this.shape1.Height = 0.8750001f;
			this.shape1.Left = 0.062f;
			this.shape1.LineColor = System.Drawing.Color.FromArgb(234, 241, 221);
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f, null, null, null, null);
			this.shape1.Top = 0.063f;
			this.shape1.Width = 7.75f;
			// 
			// label4
			// 
			this.label4.Height = 0.438f;
			this.label4.HyperLink = null;
			this.label4.Left = 0.125f;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label4.Text = "Livestock type";
			this.label4.Top = 0.125f;
			this.label4.Width = 2.875f;
			// 
			// label6
			// 
			this.label6.Height = 0.5f;
			this.label6.HyperLink = null;
			this.label6.Left = 6.75f;
			this.label6.Name = "label6";
			this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label6.Text = "Weight\r\nproduced each\r\nmonth (tonnes)";
			this.label6.Top = 0.125f;
			this.label6.Width = 1.062999f;
			// 
			// label3
			// 
			this.label3.Height = 0.7500001f;
			this.label3.HyperLink = null;
			this.label3.Left = 4.625f;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: top";
			this.label3.Text = "Proportion of\r\nexcreta collected\r\nas solid manure\r\n(e.g. Half = 0.5,\r\nAll = 1.0)";
			this.label3.Top = 0.125f;
			this.label3.Width = 1.062f;
			// 
			// label7
			// 
			this.label7.Height = 0.75f;
			this.label7.HyperLink = null;
			this.label7.Left = 3.562f;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label7.Text = "Number of\r\nstock on solid\r\nor part solid\r\nmanure based\r\nsystems";
			this.label7.Top = 0.125f;
			this.label7.Width = 1.062f;
			// 
			// label5
			// 
			this.label5.Height = 0.6880001f;
			this.label5.HyperLink = null;
			this.label5.Left = 5.687f;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center";
			this.label5.Text = "Weight per\r\n1000 birds per\r\nmonth\r\n(tonnes)";
			this.label5.Top = 0.125f;
			this.label5.Width = 1.063001f;
			// 
			// line8
			// 
			this.line8.Height = 0.8755f;
			this.line8.Left = 5.687f;
			this.line8.LineColor = System.Drawing.Color.Gray;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0.063f;
			this.line8.Width = 0F;
			this.line8.X1 = 5.687f;
			this.line8.X2 = 5.687f;
			this.line8.Y1 = 0.063f;
			this.line8.Y2 = 0.9385f;
			// 
			// line1
			// 
			this.line1.Height = 0f;
			this.line1.Left = 0.062f;
			this.line1.LineColor = System.Drawing.Color.Gray;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.063f;
			this.line1.Width = 7.75f;
			this.line1.X1 = 0.062f;
			this.line1.X2 = 7.812f;
			this.line1.Y1 = 0.063f;
			this.line1.Y2 = 0.063f;
			// 
			// line2
			// 
			this.line2.Height = 0.8755f;
			this.line2.Left = 0.062f;
			this.line2.LineColor = System.Drawing.Color.Gray;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.063f;
			this.line2.Width = 0F;
			this.line2.X1 = 0.062f;
			this.line2.X2 = 0.062f;
			this.line2.Y1 = 0.063f;
			this.line2.Y2 = 0.9385f;
			// 
			// line3
			// 
			this.line3.Height = 0.8755f;
			this.line3.Left = 7.812f;
			this.line3.LineColor = System.Drawing.Color.Gray;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.063f;
			this.line3.Width = 0F;
			this.line3.X1 = 7.812f;
			this.line3.X2 = 7.812f;
			this.line3.Y1 = 0.063f;
			this.line3.Y2 = 0.9385f;
			// 
			// line5
			// 
			this.line5.Height = 0f;
			this.line5.Left = 0.062f;
			this.line5.LineColor = System.Drawing.Color.Gray;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.9380001f;
			this.line5.Width = 7.75f;
			this.line5.X1 = 0.062f;
			this.line5.X2 = 7.812f;
			this.line5.Y1 = 0.9380001f;
			this.line5.Y2 = 0.9380001f;
			// 
			// line6
			// 
			this.line6.Height = 0.8755f;
			this.line6.Left = 4.625f;
			this.line6.LineColor = System.Drawing.Color.Gray;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.063f;
			this.line6.Width = 0F;
			this.line6.X1 = 4.625f;
			this.line6.X2 = 4.625f;
			this.line6.Y1 = 0.063f;
			this.line6.Y2 = 0.9385f;
			// 
			// line18
			// 
			this.line18.Height = 0.8755f;
			this.line18.Left = 6.75f;
			this.line18.LineColor = System.Drawing.Color.Gray;
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.Top = 0.063f;
			this.line18.Width = 0F;
			this.line18.X1 = 6.75f;
			this.line18.X2 = 6.75f;
			this.line18.Y1 = 0.063f;
			this.line18.Y2 = 0.9385f;
			// 
			// line4
			// 
			this.line4.Height = 0.8755f;
			this.line4.Left = 3.562f;
			this.line4.LineColor = System.Drawing.Color.Gray;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.063f;
			this.line4.Width = 0F;
			this.line4.X1 = 3.562f;
			this.line4.X2 = 3.562f;
			this.line4.Y1 = 0.063f;
			this.line4.Y2 = 0.9385f;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox6,
            this.textBox1,
            this.textBox2,
            this.line9,
            this.textBox3,
            this.textBox4,
            this.line7,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line20});
			this.detail.Height = 0.16175f;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// textBox6
			// 
			this.textBox6.DataField = "Qty";
			this.textBox6.Height = 0.1880001f;
			this.textBox6.Left = 3.562f;
			this.textBox6.Name = "textBox6";
			this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
			this.textBox6.Style = "font-size: 9pt; text-align: right";
			this.textBox6.Text = "textBox1";
			this.textBox6.Top = 0f;
			this.textBox6.Width = 1f;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "LivestockType";
			this.textBox1.Height = 0.188f;
			this.textBox1.Left = 0.125f;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt";
			this.textBox1.Text = "textBox1";
			this.textBox1.Top = 0f;
			this.textBox1.Width = 3.375f;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "Proportion";
			this.textBox2.Height = 0.1880001f;
			this.textBox2.Left = 4.625f;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
			this.textBox2.Style = "font-size: 9pt; text-align: right";
			this.textBox2.Text = "textBox1";
			this.textBox2.Top = 0f;
			this.textBox2.Width = 1f;
			// 
			// line9
			// 
			this.line9.AnchorBottom = true;
			this.line9.Height = 0.1885f;
			this.line9.Left = 0.062f;
			this.line9.LineColor = System.Drawing.Color.Gray;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0f;
			this.line9.Width = 0F;
			this.line9.X1 = 0.062f;
			this.line9.X2 = 0.062f;
			this.line9.Y1 = 0f;
			this.line9.Y2 = 0.1885f;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "Nitrogen";
			this.textBox3.Height = 0.1880001f;
			this.textBox3.Left = 5.687f;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
			this.textBox3.Style = "font-size: 9pt; text-align: right";
			this.textBox3.Text = "textBox1";
			this.textBox3.Top = 0f;
			this.textBox3.Width = 1f;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "Total";
			this.textBox4.Height = 0.1880001f;
			this.textBox4.Left = 6.75f;
			this.textBox4.Name = "textBox4";
			this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			this.textBox4.Style = "font-size: 9pt; text-align: right";
			this.textBox4.Text = "textBox1";
			this.textBox4.Top = 0f;
			this.textBox4.Width = 1f;
			// 
			// line7
			// 
			this.line7.AnchorBottom = true;
			this.line7.Height = 0f;
			this.line7.Left = 0.062f;
			this.line7.LineColor = System.Drawing.Color.Gray;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0.187f;
			this.line7.Width = 7.75f;
			this.line7.X1 = 0.062f;
			this.line7.X2 = 7.812f;
			this.line7.Y1 = 0.187f;
			this.line7.Y2 = 0.187f;
			// 
			// line10
			// 
			this.line10.AnchorBottom = true;
			this.line10.Height = 0.1885f;
			this.line10.Left = 4.625f;
			this.line10.LineColor = System.Drawing.Color.Gray;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0f;
			this.line10.Width = 0F;
			this.line10.X1 = 4.625f;
			this.line10.X2 = 4.625f;
			this.line10.Y1 = 0f;
			this.line10.Y2 = 0.1885f;
			// 
			// line11
			// 
			this.line11.AnchorBottom = true;
			this.line11.Height = 0.1885f;
			this.line11.Left = 5.687f;
			this.line11.LineColor = System.Drawing.Color.Gray;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0f;
			this.line11.Width = 0F;
			this.line11.X1 = 5.687f;
			this.line11.X2 = 5.687f;
			this.line11.Y1 = 0f;
			this.line11.Y2 = 0.1885f;
			// 
			// line12
			// 
			this.line12.AnchorBottom = true;
			this.line12.Height = 0.1885f;
			this.line12.Left = 6.75f;
			this.line12.LineColor = System.Drawing.Color.Gray;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0f;
			this.line12.Width = 0F;
			this.line12.X1 = 6.75f;
			this.line12.X2 = 6.75f;
			this.line12.Y1 = 0f;
			this.line12.Y2 = 0.1885f;
			// 
			// line13
			// 
			this.line13.AnchorBottom = true;
			this.line13.Height = 0.1885f;
			this.line13.Left = 7.812f;
			this.line13.LineColor = System.Drawing.Color.Gray;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0f;
			this.line13.Width = 0F;
			this.line13.X1 = 7.812f;
			this.line13.X2 = 7.812f;
			this.line13.Y1 = 0f;
			this.line13.Y2 = 0.1885f;
			// 
			// line20
			// 
			this.line20.AnchorBottom = true;
			this.line20.Height = 0.1885f;
			this.line20.Left = 3.562f;
			this.line20.LineColor = System.Drawing.Color.Gray;
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.Top = 0f;
			this.line20.Width = 0F;
			this.line20.X1 = 3.562f;
			this.line20.X2 = 3.562f;
			this.line20.Y1 = 0f;
			this.line20.Y2 = 0.1885f;
			// 
			// textBox5
			// 
			this.textBox5.DataField = "Total";
			this.textBox5.Height = 0.187f;
			this.textBox5.Left = 6.75f;
			this.textBox5.Name = "textBox5";
			this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
			this.textBox5.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
			this.textBox5.SummaryGroup = "groupHeader1";
			this.textBox5.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.textBox5.Text = "textBox1";
			this.textBox5.Top = 0f;
			this.textBox5.Width = 1f;
			// 
			// label10
			// 
			this.label10.Height = 0.187f;
			this.label10.HyperLink = null;
			this.label10.Left = 2f;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 9pt; font-weight: normal; text-align: right";
			this.label10.Text = "Total volume of poultry manure produced per month (m³)";
			this.label10.Top = 0f;
			this.label10.Width = 4.686999f;
			// 
			// line16
			// 
			this.line16.Height = 0.375f;
			this.line16.Left = 6.75f;
			this.line16.LineColor = System.Drawing.Color.Gray;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 0f;
			this.line16.Width = 0F;
			this.line16.X1 = 6.75f;
			this.line16.X2 = 6.75f;
			this.line16.Y1 = 0f;
			this.line16.Y2 = 0.375f;
			// 
			// line19
			// 
			this.line19.Height = 0.375f;
			this.line19.Left = 7.812f;
			this.line19.LineColor = System.Drawing.Color.Gray;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 0f;
			this.line19.Width = 0F;
			this.line19.X1 = 7.812f;
			this.line19.X2 = 7.812f;
			this.line19.Y1 = 0f;
			this.line19.Y2 = 0.375f;
			// 
			// line14
			// 
			this.line14.Height = 0f;
			this.line14.Left = 0.06199997f;
			this.line14.LineColor = System.Drawing.Color.Gray;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0.187f;
			this.line14.Width = 7.75f;
			this.line14.X1 = 0.06199997f;
			this.line14.X2 = 7.812f;
			this.line14.Y1 = 0.187f;
			this.line14.Y2 = 0.187f;
			// 
			// line15
			// 
			this.line15.Height = 0.3774999f;
			this.line15.Left = 0.06199997f;
			this.line15.LineColor = System.Drawing.Color.Gray;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 0f;
			this.line15.Width = 2.980232E-08f;
			this.line15.X1 = 0.062f;
			this.line15.X2 = 0.06199997f;
			this.line15.Y1 = 0f;
			this.line15.Y2 = 0.3774999f;
			// 
			// label52
			// 
			this.label52.Height = 0.375f;
			this.label52.HyperLink = null;
			this.label52.Left = 0.062f;
			this.label52.Name = "label52";
			this.label52.Style = "background-color: #EFEFFF";
			this.label52.Text = "";
			this.label52.Top = 0f;
			this.label52.Width = 7.75f;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label4,
            this.label6,
            this.label3,
            this.label7,
            this.label5,
            this.line8,
            this.line1,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.line18,
            this.line4});
			this.groupHeader1.Height = 0.9375001f;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label52,
            this.label1,
            this.txtGrandTotal,
            this.textBox5,
            this.label10,
            this.line16,
            this.line19,
            this.line14,
            this.line15,
            this.line17});
			this.groupFooter1.Height = 0.3541667f;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// label1
			// 
			this.label1.Height = 0.187f;
			this.label1.HyperLink = null;
			this.label1.Left = 1.937f;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: right";
			this.label1.Text = "Total volume of poultry manure produced for the five month storage period (m³)";
			this.label1.Top = 0.187f;
			this.label1.Width = 4.749999f;
			// 
			// txtGrandTotal
			// 
			this.txtGrandTotal.DataField = "GrandTotal";
			this.txtGrandTotal.Height = 0.187f;
			this.txtGrandTotal.Left = 6.75f;
			this.txtGrandTotal.Name = "txtGrandTotal";
			this.txtGrandTotal.OutputFormat = resources.GetString("txtGrandTotal.OutputFormat");
			this.txtGrandTotal.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
			this.txtGrandTotal.Text = "textBox1";
			this.txtGrandTotal.Top = 0.187f;
			this.txtGrandTotal.Width = 1f;
			// 
			// line17
			// 
			this.line17.Height = 0f;
			this.line17.Left = 0.062f;
			this.line17.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.Top = 0.375f;
			this.line17.Width = 7.750001f;
			this.line17.X1 = 0.062f;
			this.line17.X2 = 7.812001f;
			this.line17.Y1 = 0.375f;
			this.line17.Y2 = 0.375f;
			// 
			// rptLivestock
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.2f;
			this.PageSettings.Margins.Left = 0.2f;
			this.PageSettings.Margins.Right = 0.2f;
			this.PageSettings.Margins.Top = 0.2f;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.87f;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
						"-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
						"ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptLivestock_FetchData);
			this.ReportStart += new System.EventHandler(this.rptLivestock_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptLivestock_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrandTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
