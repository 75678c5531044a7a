namespace RalveLia.Land.Reports.CropReport
{
	partial class rptFertiliser
	{
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( rptFertiliser ) );
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtK = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCa = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtS = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.txtTotalN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTotalP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTotalK = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTotalCa = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTotalMg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTotalS = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			( (System.ComponentModel.ISupportInitialize)( this.txtN ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtP ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox17 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox18 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtK ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtCa ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtMg ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox6 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox8 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox9 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox15 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtS ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalN ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalP ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalK ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalCa ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalMg ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox12 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalS ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this ) ).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange( new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtN,
			this.txtP,
			this.textBox17,
			this.textBox18,
			this.txtK,
			this.txtCa,
			this.txtMg,
			this.textBox6,
			this.textBox8,
			this.textBox9,
			this.textBox15,
			this.txtS,
			this.line5,
			this.line6,
			this.line7,
			this.line8,
			this.line9,
			this.line10,
			this.line11,
			this.line13,
			this.line28,
			this.line29,
			this.line1,
			this.line2,
			this.line3} );
			this.detail.Height = 0.193F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// txtN
			// 
			this.txtN.DataField = "N";
			this.txtN.Height = 0.187F;
			this.txtN.Left = 2.437F;
			this.txtN.Name = "txtN";
			this.txtN.OutputFormat = resources.GetString( "txtN.OutputFormat" );
			this.txtN.Style = "font-size: 9pt; text-align: center";
			this.txtN.Text = "#,##0";
			this.txtN.Top = 0F;
			this.txtN.Width = 0.4370004F;
			// 
			// txtP
			// 
			this.txtP.DataField = "P";
			this.txtP.Height = 0.187F;
			this.txtP.Left = 2.875F;
			this.txtP.Name = "txtP";
			this.txtP.OutputFormat = resources.GetString( "txtP.OutputFormat" );
			this.txtP.Style = "font-size: 9pt; text-align: center";
			this.txtP.Text = "888.88";
			this.txtP.Top = 0F;
			this.txtP.Width = 0.4370004F;
			// 
			// textBox17
			// 
			this.textBox17.DataField = "Rate";
			this.textBox17.Height = 0.187F;
			this.textBox17.Left = 5.062F;
			this.textBox17.Name = "textBox17";
			this.textBox17.OutputFormat = resources.GetString( "textBox17.OutputFormat" );
			this.textBox17.Style = "font-size: 9pt; text-align: right";
			this.textBox17.Text = "#,##0.00";
			this.textBox17.Top = 0F;
			this.textBox17.Width = 0.6250005F;
			// 
			// textBox18
			// 
			this.textBox18.DataField = "RateUnit";
			this.textBox18.Height = 0.187F;
			this.textBox18.Left = 5.687F;
			this.textBox18.Name = "textBox18";
			this.textBox18.Style = "font-size: 9pt; text-align: left";
			this.textBox18.Text = "kg/ha";
			this.textBox18.Top = 0F;
			this.textBox18.Width = 0.3750005F;
			// 
			// txtK
			// 
			this.txtK.DataField = "K";
			this.txtK.Height = 0.187F;
			this.txtK.Left = 3.313F;
			this.txtK.Name = "txtK";
			this.txtK.OutputFormat = resources.GetString( "txtK.OutputFormat" );
			this.txtK.Style = "font-size: 9pt; text-align: center";
			this.txtK.Text = "#,##0";
			this.txtK.Top = 0F;
			this.txtK.Width = 0.4370004F;
			// 
			// txtCa
			// 
			this.txtCa.DataField = "Ca";
			this.txtCa.Height = 0.187F;
			this.txtCa.Left = 3.75F;
			this.txtCa.Name = "txtCa";
			this.txtCa.OutputFormat = resources.GetString( "txtCa.OutputFormat" );
			this.txtCa.Style = "font-size: 9pt; text-align: center";
			this.txtCa.Text = "##,##0";
			this.txtCa.Top = 0F;
			this.txtCa.Width = 0.4370004F;
			// 
			// txtMg
			// 
			this.txtMg.DataField = "Mg";
			this.txtMg.Height = 0.187F;
			this.txtMg.Left = 4.188F;
			this.txtMg.Name = "txtMg";
			this.txtMg.OutputFormat = resources.GetString( "txtMg.OutputFormat" );
			this.txtMg.Style = "font-size: 9pt; text-align: center";
			this.txtMg.Text = "#,##0";
			this.txtMg.Top = 0F;
			this.txtMg.Width = 0.4370004F;
			// 
			// textBox6
			// 
			this.textBox6.DataField = "CostArea";
			this.textBox6.Height = 0.187F;
			this.textBox6.Left = 6.062F;
			this.textBox6.Name = "textBox6";
			this.textBox6.OutputFormat = resources.GetString( "textBox6.OutputFormat" );
			this.textBox6.Style = "font-size: 9pt; text-align: right";
			this.textBox6.Text = "##,##0.00";
			this.textBox6.Top = 0F;
			this.textBox6.Width = 0.6869998F;
			// 
			// textBox8
			// 
			this.textBox8.DataField = "CostTotal";
			this.textBox8.Height = 0.187F;
			this.textBox8.Left = 6.812F;
			this.textBox8.Name = "textBox8";
			this.textBox8.OutputFormat = resources.GetString( "textBox8.OutputFormat" );
			this.textBox8.Style = "font-size: 9pt; text-align: right";
			this.textBox8.Text = "##,##0.00";
			this.textBox8.Top = 0F;
			this.textBox8.Width = 0.687F;
			// 
			// textBox9
			// 
			this.textBox9.DataField = "Date";
			this.textBox9.Height = 0.187F;
			this.textBox9.Left = 0.062F;
			this.textBox9.Name = "textBox9";
			this.textBox9.Style = "font-size: 9pt; text-align: center";
			this.textBox9.Text = "88/88/8888";
			this.textBox9.Top = 0F;
			this.textBox9.Width = 0.7500001F;
			// 
			// textBox15
			// 
			this.textBox15.DataField = "ProductName";
			this.textBox15.Height = 0.187F;
			this.textBox15.Left = 0.8750001F;
			this.textBox15.Name = "textBox15";
			this.textBox15.Style = "font-size: 9pt; text-align: left";
			this.textBox15.Text = "Fertiliser";
			this.textBox15.Top = 0F;
			this.textBox15.Width = 1.562F;
			// 
			// txtS
			// 
			this.txtS.DataField = "S";
			this.txtS.Height = 0.187F;
			this.txtS.Left = 4.625F;
			this.txtS.Name = "txtS";
			this.txtS.OutputFormat = resources.GetString( "txtS.OutputFormat" );
			this.txtS.Style = "font-size: 9pt; text-align: center";
			this.txtS.Text = "#,##0";
			this.txtS.Top = 0F;
			this.txtS.Width = 0.4370004F;
			// 
			// line5
			// 
			this.line5.AnchorBottom = true;
			this.line5.Height = 0.188F;
			this.line5.Left = 0.062F;
			this.line5.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0F;
			this.line5.Width = 0F;
			this.line5.X1 = 0.062F;
			this.line5.X2 = 0.062F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0.188F;
			// 
			// line6
			// 
			this.line6.AnchorBottom = true;
			this.line6.Height = 0F;
			this.line6.Left = 0.062F;
			this.line6.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.187F;
			this.line6.Width = 7.5F;
			this.line6.X1 = 0.062F;
			this.line6.X2 = 7.562F;
			this.line6.Y1 = 0.187F;
			this.line6.Y2 = 0.187F;
			// 
			// line7
			// 
			this.line7.AnchorBottom = true;
			this.line7.Height = 0.188F;
			this.line7.Left = 0.812F;
			this.line7.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0F;
			this.line7.Width = 0F;
			this.line7.X1 = 0.812F;
			this.line7.X2 = 0.812F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0.188F;
			// 
			// line8
			// 
			this.line8.AnchorBottom = true;
			this.line8.Height = 0.188F;
			this.line8.Left = 2.437F;
			this.line8.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0F;
			this.line8.Width = 0F;
			this.line8.X1 = 2.437F;
			this.line8.X2 = 2.437F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0.188F;
			// 
			// line9
			// 
			this.line9.AnchorBottom = true;
			this.line9.Height = 0.188F;
			this.line9.Left = 4.625F;
			this.line9.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0F;
			this.line9.Width = 0F;
			this.line9.X1 = 4.625F;
			this.line9.X2 = 4.625F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0.188F;
			// 
			// line10
			// 
			this.line10.AnchorBottom = true;
			this.line10.Height = 0.188F;
			this.line10.Left = 7.562F;
			this.line10.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0F;
			this.line10.Width = 0F;
			this.line10.X1 = 7.562F;
			this.line10.X2 = 7.562F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.188F;
			// 
			// line11
			// 
			this.line11.AnchorBottom = true;
			this.line11.Height = 0.188F;
			this.line11.Left = 6.812F;
			this.line11.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0F;
			this.line11.Width = 0F;
			this.line11.X1 = 6.812F;
			this.line11.X2 = 6.812F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.188F;
			// 
			// line13
			// 
			this.line13.AnchorBottom = true;
			this.line13.Height = 0.188F;
			this.line13.Left = 6.062F;
			this.line13.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0F;
			this.line13.Width = 0F;
			this.line13.X1 = 6.062F;
			this.line13.X2 = 6.062F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.188F;
			// 
			// line28
			// 
			this.line28.AnchorBottom = true;
			this.line28.Height = 0.188F;
			this.line28.Left = 4.188F;
			this.line28.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0F;
			this.line28.Width = 0F;
			this.line28.X1 = 4.188F;
			this.line28.X2 = 4.188F;
			this.line28.Y1 = 0F;
			this.line28.Y2 = 0.188F;
			// 
			// line29
			// 
			this.line29.AnchorBottom = true;
			this.line29.Height = 0.1879999F;
			this.line29.Left = 3.75F;
			this.line29.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.Top = 0F;
			this.line29.Width = 0F;
			this.line29.X1 = 3.75F;
			this.line29.X2 = 3.75F;
			this.line29.Y1 = 0F;
			this.line29.Y2 = 0.1879999F;
			// 
			// line1
			// 
			this.line1.AnchorBottom = true;
			this.line1.Height = 0.1879998F;
			this.line1.Left = 3.313F;
			this.line1.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 0F;
			this.line1.X1 = 3.313F;
			this.line1.X2 = 3.313F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0.1879998F;
			// 
			// line2
			// 
			this.line2.AnchorBottom = true;
			this.line2.Height = 0.188F;
			this.line2.Left = 5.062F;
			this.line2.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 0F;
			this.line2.X1 = 5.062F;
			this.line2.X2 = 5.062F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.188F;
			// 
			// line3
			// 
			this.line3.AnchorBottom = true;
			this.line3.Height = 0.1879998F;
			this.line3.Left = 2.875F;
			this.line3.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0F;
			this.line3.Width = 0F;
			this.line3.X1 = 2.875F;
			this.line3.X2 = 2.875F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 0.1879998F;
			// 
			// reportHeader1
			// 
			this.reportHeader1.Height = 0F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// reportFooter1
			// 
			this.reportFooter1.CanGrow = false;
			this.reportFooter1.Controls.AddRange( new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.shape6,
			this.txtTotalN,
			this.txtTotalP,
			this.txtTotalK,
			this.txtTotalCa,
			this.txtTotalMg,
			this.textBox12,
			this.txtTotalS,
			this.line4,
			this.line12,
			this.line15,
			this.line16,
			this.line17,
			this.line18,
			this.line20,
			this.line21,
			this.line22,
			this.line23,
			this.line24} );
			this.reportFooter1.Height = 0.193F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// txtTotalN
			// 
			this.txtTotalN.CanGrow = false;
			this.txtTotalN.DataField = "N";
			this.txtTotalN.Height = 0.187F;
			this.txtTotalN.Left = 2.437F;
			this.txtTotalN.Name = "txtTotalN";
			this.txtTotalN.OutputFormat = resources.GetString( "txtTotalN.OutputFormat" );
			this.txtTotalN.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalN.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalN.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalN.Text = "#,##0";
			this.txtTotalN.Top = 0F;
			this.txtTotalN.Width = 0.4370004F;
			// 
			// txtTotalP
			// 
			this.txtTotalP.CanGrow = false;
			this.txtTotalP.DataField = "P";
			this.txtTotalP.Height = 0.187F;
			this.txtTotalP.Left = 2.875F;
			this.txtTotalP.Name = "txtTotalP";
			this.txtTotalP.OutputFormat = resources.GetString( "txtTotalP.OutputFormat" );
			this.txtTotalP.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalP.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalP.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalP.Text = "888.88";
			this.txtTotalP.Top = 0F;
			this.txtTotalP.Width = 0.4370004F;
			// 
			// txtTotalK
			// 
			this.txtTotalK.CanGrow = false;
			this.txtTotalK.DataField = "K";
			this.txtTotalK.Height = 0.187F;
			this.txtTotalK.Left = 3.313F;
			this.txtTotalK.Name = "txtTotalK";
			this.txtTotalK.OutputFormat = resources.GetString( "txtTotalK.OutputFormat" );
			this.txtTotalK.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalK.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalK.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalK.Text = "#,##0";
			this.txtTotalK.Top = 0F;
			this.txtTotalK.Width = 0.4370004F;
			// 
			// txtTotalCa
			// 
			this.txtTotalCa.CanGrow = false;
			this.txtTotalCa.DataField = "Ca";
			this.txtTotalCa.Height = 0.187F;
			this.txtTotalCa.Left = 3.75F;
			this.txtTotalCa.Name = "txtTotalCa";
			this.txtTotalCa.OutputFormat = resources.GetString( "txtTotalCa.OutputFormat" );
			this.txtTotalCa.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalCa.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalCa.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalCa.Text = "##,##0";
			this.txtTotalCa.Top = 0F;
			this.txtTotalCa.Width = 0.4370004F;
			// 
			// txtTotalMg
			// 
			this.txtTotalMg.CanGrow = false;
			this.txtTotalMg.DataField = "Mg";
			this.txtTotalMg.Height = 0.187F;
			this.txtTotalMg.Left = 4.188001F;
			this.txtTotalMg.Name = "txtTotalMg";
			this.txtTotalMg.OutputFormat = resources.GetString( "txtTotalMg.OutputFormat" );
			this.txtTotalMg.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalMg.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalMg.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalMg.Text = "#,##0.00";
			this.txtTotalMg.Top = 0F;
			this.txtTotalMg.Width = 0.4370004F;
			// 
			// textBox12
			// 
			this.textBox12.CanGrow = false;
			this.textBox12.DataField = "CostTotal";
			this.textBox12.Height = 0.187F;
			this.textBox12.Left = 6.811999F;
			this.textBox12.Name = "textBox12";
			this.textBox12.OutputFormat = resources.GetString( "textBox12.OutputFormat" );
			this.textBox12.Style = "font-size: 9pt; text-align: right; white-space: nowrap";
			this.textBox12.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.textBox12.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.textBox12.Text = "##,##0.00";
			this.textBox12.Top = 0F;
			this.textBox12.Width = 0.687F;
			// 
			// txtTotalS
			// 
			this.txtTotalS.CanGrow = false;
			this.txtTotalS.DataField = "S";
			this.txtTotalS.Height = 0.187F;
			this.txtTotalS.Left = 4.625F;
			this.txtTotalS.Name = "txtTotalS";
			this.txtTotalS.OutputFormat = resources.GetString( "txtTotalS.OutputFormat" );
			this.txtTotalS.Style = "font-size: 9pt; text-align: center; white-space: nowrap";
			this.txtTotalS.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.txtTotalS.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.txtTotalS.Text = "#,##0";
			this.txtTotalS.Top = 0F;
			this.txtTotalS.Width = 0.4370004F;
			// 
			// line4
			// 
			this.line4.AnchorBottom = true;
			this.line4.Height = 0.188F;
			this.line4.Left = 0.06200004F;
			this.line4.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 0.06200004F;
			this.line4.X2 = 0.06200004F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 0.188F;
			// 
			// line12
			// 
			this.line12.AnchorBottom = true;
			this.line12.Height = 0F;
			this.line12.Left = 0.06200004F;
			this.line12.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0.187F;
			this.line12.Width = 7.5F;
			this.line12.X1 = 0.06200004F;
			this.line12.X2 = 7.562F;
			this.line12.Y1 = 0.187F;
			this.line12.Y2 = 0.187F;
			// 
			// line15
			// 
			this.line15.AnchorBottom = true;
			this.line15.Height = 0.188F;
			this.line15.Left = 2.437F;
			this.line15.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 0F;
			this.line15.Width = 0F;
			this.line15.X1 = 2.437F;
			this.line15.X2 = 2.437F;
			this.line15.Y1 = 0F;
			this.line15.Y2 = 0.188F;
			// 
			// line16
			// 
			this.line16.AnchorBottom = true;
			this.line16.Height = 0.188F;
			this.line16.Left = 4.625F;
			this.line16.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 0F;
			this.line16.Width = 0F;
			this.line16.X1 = 4.625F;
			this.line16.X2 = 4.625F;
			this.line16.Y1 = 0F;
			this.line16.Y2 = 0.188F;
			// 
			// line17
			// 
			this.line17.AnchorBottom = true;
			this.line17.Height = 0.188F;
			this.line17.Left = 7.562F;
			this.line17.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.Top = 0F;
			this.line17.Width = 0F;
			this.line17.X1 = 7.562F;
			this.line17.X2 = 7.562F;
			this.line17.Y1 = 0F;
			this.line17.Y2 = 0.188F;
			// 
			// line18
			// 
			this.line18.AnchorBottom = true;
			this.line18.Height = 0.188F;
			this.line18.Left = 6.811999F;
			this.line18.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.Top = 0F;
			this.line18.Width = 0F;
			this.line18.X1 = 6.811999F;
			this.line18.X2 = 6.811999F;
			this.line18.Y1 = 0F;
			this.line18.Y2 = 0.188F;
			// 
			// line20
			// 
			this.line20.AnchorBottom = true;
			this.line20.Height = 0.188F;
			this.line20.Left = 4.188001F;
			this.line20.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.Top = 0F;
			this.line20.Width = 0F;
			this.line20.X1 = 4.188001F;
			this.line20.X2 = 4.188001F;
			this.line20.Y1 = 0F;
			this.line20.Y2 = 0.188F;
			// 
			// line21
			// 
			this.line21.AnchorBottom = true;
			this.line21.Height = 0.1879999F;
			this.line21.Left = 3.75F;
			this.line21.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line21.LineWeight = 1F;
			this.line21.Name = "line21";
			this.line21.Top = 0F;
			this.line21.Width = 0F;
			this.line21.X1 = 3.75F;
			this.line21.X2 = 3.75F;
			this.line21.Y1 = 0F;
			this.line21.Y2 = 0.1879999F;
			// 
			// line22
			// 
			this.line22.AnchorBottom = true;
			this.line22.Height = 0.1879998F;
			this.line22.Left = 3.313F;
			this.line22.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.Top = 0F;
			this.line22.Width = 0F;
			this.line22.X1 = 3.313F;
			this.line22.X2 = 3.313F;
			this.line22.Y1 = 0F;
			this.line22.Y2 = 0.1879998F;
			// 
			// line23
			// 
			this.line23.AnchorBottom = true;
			this.line23.Height = 0.188F;
			this.line23.Left = 5.062F;
			this.line23.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.Top = 0F;
			this.line23.Width = 0F;
			this.line23.X1 = 5.062F;
			this.line23.X2 = 5.062F;
			this.line23.Y1 = 0F;
			this.line23.Y2 = 0.188F;
			// 
			// line24
			// 
			this.line24.AnchorBottom = true;
			this.line24.Height = 0.1879998F;
			this.line24.Left = 2.875F;
			this.line24.LineColor = System.Drawing.Color.FromArgb( 128, 128, 128 );
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.Top = 0F;
			this.line24.Width = 0F;
			this.line24.X1 = 2.875F;
			this.line24.X2 = 2.875F;
			this.line24.Y1 = 0F;
			this.line24.Y2 = 0.1879998F;
			// 
			// shape6
			// 
			this.shape6.BackColor = System.Drawing.Color.FromArgb( 234, 241, 221 );
			this.shape6.Height = 0.187F;
			this.shape6.Left = 0.062F;
			this.shape6.LineColor = System.Drawing.Color.FromArgb( 234, 241, 221 );
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius( 9.999999F );
			this.shape6.Top = 0F;
			this.shape6.Width = 7.5F;
			// 
			// rptFertiliser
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
			this.PrintWidth = 7.58F;
			this.Sections.Add( this.reportHeader1 );
			this.Sections.Add( this.detail );
			this.Sections.Add( this.reportFooter1 );
			this.StyleSheet.Add( new DDCssLib.StyleSheetRule( "font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal" ) );
			this.StyleSheet.Add( new DDCssLib.StyleSheetRule( "font-size: 16pt; font-weight: bold", "Heading1", "Normal" ) );
			this.StyleSheet.Add( new DDCssLib.StyleSheetRule( "font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal" ) );
			this.StyleSheet.Add( new DDCssLib.StyleSheetRule( "font-size: 13pt; font-weight: bold", "Heading3", "Normal" ) );
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler( this.rptFertiliser_FetchData );
			this.ReportStart += new System.EventHandler( this.rptFertiliser_ReportStart );
			this.DataInitialize += new System.EventHandler( this.rptFertiliser_DataInitialize );
			( (System.ComponentModel.ISupportInitialize)( this.txtN ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtP ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox17 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox18 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtK ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtCa ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtMg ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox6 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox8 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox9 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox15 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtS ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalN ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalP ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalK ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalCa ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalMg ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.textBox12 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.txtTotalS ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this ) ).EndInit();
		}

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCa;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMg;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtS;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
		private GrapeCity.ActiveReports.SectionReportModel.Line line28;
		private GrapeCity.ActiveReports.SectionReportModel.Line line29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtN;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtP;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalN;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalP;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalCa;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalMg;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalS;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line line18;
		private GrapeCity.ActiveReports.SectionReportModel.Line line20;
		private GrapeCity.ActiveReports.SectionReportModel.Line line21;
		private GrapeCity.ActiveReports.SectionReportModel.Line line22;
		private GrapeCity.ActiveReports.SectionReportModel.Line line23;
		private GrapeCity.ActiveReports.SectionReportModel.Line line24;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
	}
}
