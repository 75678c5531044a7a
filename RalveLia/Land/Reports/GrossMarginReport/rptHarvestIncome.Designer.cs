namespace RalveLia.Land.Reports.GrossMarginReport
{
    public partial class rptHarvestIncome
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblIncomeArea;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox59;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox60;
        private GrapeCity.ActiveReports.SectionReportModel.Line line72;
        private GrapeCity.ActiveReports.SectionReportModel.Line line78;
        private GrapeCity.ActiveReports.SectionReportModel.Line line79;
        private GrapeCity.ActiveReports.SectionReportModel.Line line82;
        private GrapeCity.ActiveReports.SectionReportModel.Line line84;
        private GrapeCity.ActiveReports.SectionReportModel.Line line85;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptHarvestIncome));
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            lblIncomeArea = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            textBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line72 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line78 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line79 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line82 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line84 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line85 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblIncomeArea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox55).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox59).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox60).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            textBox3,
            textBox2,
            textBox1,
            textBox13,
            textBox10,
            line3,
            line17,
            line20,
            line1,
            line2,
            line4,
            line14,
            line6,
            line7});
            detail.Height = 0.1949444F;
            detail.KeepTogether = true;
            detail.Name = "detail";
            // 
            // textBox3
            // 
            textBox3.DataField = "Purchaser";
            textBox3.Height = 0.187F;
            textBox3.Left = 3.437F;
            textBox3.Name = "textBox3";
            textBox3.Style = "font-size: 9pt; text-align: left";
            textBox3.Text = "Seed Name";
            textBox3.Top = 0F;
            textBox3.Width = 3.125F;
            // 
            // textBox2
            // 
            textBox2.DataField = "CostCombinedArea";
            textBox2.Height = 0.187F;
            textBox2.Left = 8.062F;
            textBox2.Name = "textBox2";
            textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            textBox2.Style = "font-size: 9pt; text-align: right";
            textBox2.Text = "##,##0.00";
            textBox2.Top = 0F;
            textBox2.Width = 0.7499995F;
            // 
            // textBox1
            // 
            textBox1.DataField = "CostCombinedTotal";
            textBox1.Height = 0.187F;
            textBox1.Left = 10.312F;
            textBox1.Name = "textBox1";
            textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            textBox1.Style = "font-size: 9pt; text-align: right";
            textBox1.Text = "##,##0.00";
            textBox1.Top = 0F;
            textBox1.Width = 0.7499997F;
            // 
            // textBox13
            // 
            textBox13.DataField = "Date";
            textBox13.Height = 0.187F;
            textBox13.Left = 0.062F;
            textBox13.Name = "textBox13";
            textBox13.Style = "font-size: 9pt; text-align: center";
            textBox13.Text = "88/88/8888";
            textBox13.Top = 0F;
            textBox13.Width = 0.7500001F;
            // 
            // textBox10
            // 
            textBox10.DataField = "ProductName";
            textBox10.Height = 0.187F;
            textBox10.Left = 0.8750001F;
            textBox10.Name = "textBox10";
            textBox10.Style = "font-size: 9pt; text-align: left";
            textBox10.Text = "Seed Name";
            textBox10.Top = 0F;
            textBox10.Width = 2.5F;
            // 
            // line3
            // 
            line3.AnchorBottom = true;
            line3.Height = 0.188F;
            line3.Left = 0.062F;
            line3.LineColor = System.Drawing.Color.Gray;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0F;
            line3.Width = 0F;
            line3.X1 = 0.062F;
            line3.X2 = 0.062F;
            line3.Y1 = 0F;
            line3.Y2 = 0.188F;
            // 
            // line17
            // 
            line17.AnchorBottom = true;
            line17.Height = 0.188F;
            line17.Left = 0.812F;
            line17.LineColor = System.Drawing.Color.Gray;
            line17.LineWeight = 1F;
            line17.Name = "line17";
            line17.Top = 0F;
            line17.Width = 0F;
            line17.X1 = 0.812F;
            line17.X2 = 0.812F;
            line17.Y1 = 0F;
            line17.Y2 = 0.188F;
            // 
            // line20
            // 
            line20.AnchorBottom = true;
            line20.Height = 0.188F;
            line20.Left = 11.062F;
            line20.LineColor = System.Drawing.Color.Gray;
            line20.LineWeight = 1F;
            line20.Name = "line20";
            line20.Top = 0F;
            line20.Width = 0F;
            line20.X1 = 11.062F;
            line20.X2 = 11.062F;
            line20.Y1 = 0F;
            line20.Y2 = 0.188F;
            // 
            // line1
            // 
            line1.AnchorBottom = true;
            line1.Height = 0.188F;
            line1.Left = 10.312F;
            line1.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line1.LineWeight = 1F;
            line1.Name = "line1";
            line1.Top = 0F;
            line1.Width = 0F;
            line1.X1 = 10.312F;
            line1.X2 = 10.312F;
            line1.Y1 = 0F;
            line1.Y2 = 0.188F;
            // 
            // line2
            // 
            line2.AnchorBottom = true;
            line2.Height = 0.188F;
            line2.Left = 6.562F;
            line2.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line2.LineWeight = 1F;
            line2.Name = "line2";
            line2.Top = 0F;
            line2.Width = 0F;
            line2.X1 = 6.562F;
            line2.X2 = 6.562F;
            line2.Y1 = 0F;
            line2.Y2 = 0.188F;
            // 
            // line4
            // 
            line4.AnchorBottom = true;
            line4.Height = 0.188F;
            line4.Left = 3.375F;
            line4.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0F;
            line4.Width = 0F;
            line4.X1 = 3.375F;
            line4.X2 = 3.375F;
            line4.Y1 = 0F;
            line4.Y2 = 0.188F;
            // 
            // line14
            // 
            line14.AnchorBottom = true;
            line14.Height = 0F;
            line14.Left = 0.062F;
            line14.LineColor = System.Drawing.Color.Gray;
            line14.LineWeight = 1F;
            line14.Name = "line14";
            line14.Top = 0.187F;
            line14.Width = 11F;
            line14.X1 = 0.062F;
            line14.X2 = 11.062F;
            line14.Y1 = 0.187F;
            line14.Y2 = 0.187F;
            // 
            // reportHeader1
            // 
            reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            shape7,
            textBox29,
            lblIncomeArea,
            line38,
            line39,
            line26,
            subReport1,
            textBox55,
            textBox59,
            textBox60,
            line72,
            line78,
            line79,
            line82,
            line84,
            line85,
            line5});
            reportHeader1.Height = 0.312F;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            shape6,
            textBox4,
            line12,
            line8,
            line9,
            line10});
            reportFooter1.Height = 0.1949445F;
            reportFooter1.Name = "reportFooter1";
            // 
            // textBox29
            // 
            textBox29.CanGrow = false;
            textBox29.Height = 0.312F;
            textBox29.Left = 10.312F;
            textBox29.Name = "textBox29";
            textBox29.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            textBox29.Text = "Income";
            textBox29.Top = 0F;
            textBox29.Width = 0.7499986F;
            // 
            // lblIncomeArea
            // 
            lblIncomeArea.CanGrow = false;
            lblIncomeArea.Height = 0.31F;
            lblIncomeArea.Left = 8.062F;
            lblIncomeArea.Name = "lblIncomeArea";
            lblIncomeArea.Style = "font-size: 8pt; text-align: center; vertical-align: middle";
            lblIncomeArea.Text = "Income/ha";
            lblIncomeArea.Top = 0F;
            lblIncomeArea.Width = 0.749999F;
            // 
            // line38
            // 
            line38.Height = 0.3119999F;
            line38.Left = 8.812F;
            line38.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line38.LineWeight = 1F;
            line38.Name = "line38";
            line38.Top = 0F;
            line38.Width = 0F;
            line38.X1 = 8.812F;
            line38.X2 = 8.812F;
            line38.Y1 = 0F;
            line38.Y2 = 0.3119999F;
            // 
            // line39
            // 
            line39.Height = 0.3119999F;
            line39.Left = 11.062F;
            line39.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line39.LineWeight = 1F;
            line39.Name = "line39";
            line39.Top = 0F;
            line39.Width = 0F;
            line39.X1 = 11.062F;
            line39.X2 = 11.062F;
            line39.Y1 = 0F;
            line39.Y2 = 0.3119999F;
            // 
            // line26
            // 
            line26.Height = 0.3119999F;
            line26.Left = 8.062F;
            line26.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line26.LineWeight = 1F;
            line26.Name = "line26";
            line26.Top = 0F;
            line26.Width = 0F;
            line26.X1 = 8.062F;
            line26.X2 = 8.062F;
            line26.Y1 = 0F;
            line26.Y2 = 0.3119999F;
            // 
            // subReport1
            // 
            subReport1.CloseBorder = false;
            subReport1.Height = 0F;
            subReport1.Left = 0F;
            subReport1.Name = "subReport1";
            subReport1.Report = null;
            subReport1.ReportName = "subReport1";
            subReport1.Top = 0F;
            subReport1.Width = 7.625F;
            // 
            // shape7
            // 
            shape7.BackColor = System.Drawing.Color.FromArgb(127, 255, 212);
            shape7.Height = 0.312F;
            shape7.Left = 0.062F;
            shape7.LineColor = System.Drawing.Color.FromArgb(127, 255, 212);
            shape7.Name = "shape7";
            shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            shape7.Top = 0F;
            shape7.Width = 11F;
            // 
            // textBox55
            // 
            textBox55.Height = 0.312F;
            textBox55.Left = 3.437F;
            textBox55.Name = "textBox55";
            textBox55.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            textBox55.Text = "Purchaser";
            textBox55.Top = 0F;
            textBox55.Width = 1.062F;
            // 
            // textBox59
            // 
            textBox59.Height = 0.312F;
            textBox59.Left = 0.062F;
            textBox59.Name = "textBox59";
            textBox59.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            textBox59.Text = "Date";
            textBox59.Top = 0F;
            textBox59.Width = 0.75F;
            // 
            // textBox60
            // 
            textBox60.Height = 0.312F;
            textBox60.Left = 0.8750001F;
            textBox60.Name = "textBox60";
            textBox60.Style = "font-size: 9pt; text-align: left; vertical-align: middle";
            textBox60.Text = "Harvest";
            textBox60.Top = 0F;
            textBox60.Width = 0.8119993F;
            // 
            // line72
            // 
            line72.Height = 0.312F;
            line72.Left = 0.062F;
            line72.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line72.LineWeight = 1F;
            line72.Name = "line72";
            line72.Top = 0F;
            line72.Width = 0F;
            line72.X1 = 0.062F;
            line72.X2 = 0.062F;
            line72.Y1 = 0F;
            line72.Y2 = 0.312F;
            // 
            // line78
            // 
            line78.Height = 8.940697E-08F;
            line78.Left = 0.06200004F;
            line78.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line78.LineWeight = 1F;
            line78.Name = "line78";
            line78.Top = 0.3119999F;
            line78.Width = 11F;
            line78.X1 = 0.06200004F;
            line78.X2 = 11.062F;
            line78.Y1 = 0.3119999F;
            line78.Y2 = 0.312F;
            // 
            // line79
            // 
            line79.Height = 0.312F;
            line79.Left = 0.812F;
            line79.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line79.LineWeight = 1F;
            line79.Name = "line79";
            line79.Top = 0F;
            line79.Width = 0F;
            line79.X1 = 0.812F;
            line79.X2 = 0.812F;
            line79.Y1 = 0F;
            line79.Y2 = 0.312F;
            // 
            // line82
            // 
            line82.Height = 0.312F;
            line82.Left = 6.562F;
            line82.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line82.LineWeight = 1F;
            line82.Name = "line82";
            line82.Top = 0F;
            line82.Width = 0F;
            line82.X1 = 6.562F;
            line82.X2 = 6.562F;
            line82.Y1 = 0F;
            line82.Y2 = 0.312F;
            // 
            // line84
            // 
            line84.Height = 0F;
            line84.Left = 0.062F;
            line84.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line84.LineWeight = 1F;
            line84.Name = "line84";
            line84.Top = 0F;
            line84.Width = 11F;
            line84.X1 = 0.062F;
            line84.X2 = 11.062F;
            line84.Y1 = 0F;
            line84.Y2 = 0F;
            // 
            // line85
            // 
            line85.Height = 0.312F;
            line85.Left = 3.375F;
            line85.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line85.LineWeight = 1F;
            line85.Name = "line85";
            line85.Top = 0F;
            line85.Width = 0F;
            line85.X1 = 3.375F;
            line85.X2 = 3.375F;
            line85.Y1 = 0F;
            line85.Y2 = 0.312F;
            // 
            // line5
            // 
            line5.Height = 0.3119999F;
            line5.Left = 10.312F;
            line5.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line5.LineWeight = 1F;
            line5.Name = "line5";
            line5.Top = 0F;
            line5.Width = 0F;
            line5.X1 = 10.312F;
            line5.X2 = 10.312F;
            line5.Y1 = 0F;
            line5.Y2 = 0.3119999F;
            // 
            // line6
            // 
            line6.AnchorBottom = true;
            line6.Height = 0.188F;
            line6.Left = 8.062F;
            line6.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line6.LineWeight = 1F;
            line6.Name = "line6";
            line6.Top = 0F;
            line6.Width = 0F;
            line6.X1 = 8.062F;
            line6.X2 = 8.062F;
            line6.Y1 = 0F;
            line6.Y2 = 0.188F;
            // 
            // line7
            // 
            line7.AnchorBottom = true;
            line7.Height = 0.188F;
            line7.Left = 8.812F;
            line7.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line7.LineWeight = 1F;
            line7.Name = "line7";
            line7.Top = 0F;
            line7.Width = 0F;
            line7.X1 = 8.812F;
            line7.X2 = 8.812F;
            line7.Y1 = 0F;
            line7.Y2 = 0.188F;
            // 
            // shape6
            // 
            shape6.BackColor = System.Drawing.Color.FromArgb(127, 255, 212);
            shape6.Height = 0.187F;
            shape6.Left = 0.062F;
            shape6.LineColor = System.Drawing.Color.FromArgb(127, 255, 212);
            shape6.Name = "shape6";
            shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            shape6.Top = 0F;
            shape6.Width = 11F;
            // 
            // textBox4
            // 
            textBox4.CanGrow = false;
            textBox4.DataField = "CostCombinedTotal";
            textBox4.Height = 0.187F;
            textBox4.Left = 10.312F;
            textBox4.Name = "textBox4";
            textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            textBox4.Style = "font-size: 9pt; text-align: right; vertical-align: middle; white-space: nowrap";
            textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            textBox4.Text = "##,##0.00";
            textBox4.Top = 0F;
            textBox4.Width = 0.75F;
            // 
            // line12
            // 
            line12.AnchorBottom = true;
            line12.Height = 0F;
            line12.Left = 0.062F;
            line12.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line12.LineWeight = 1F;
            line12.Name = "line12";
            line12.Top = 0.187F;
            line12.Width = 11F;
            line12.X1 = 0.062F;
            line12.X2 = 11.062F;
            line12.Y1 = 0.187F;
            line12.Y2 = 0.187F;
            // 
            // line8
            // 
            line8.AnchorBottom = true;
            line8.Height = 0.188F;
            line8.Left = 11.062F;
            line8.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line8.LineWeight = 1F;
            line8.Name = "line8";
            line8.Top = 0F;
            line8.Width = 0F;
            line8.X1 = 11.062F;
            line8.X2 = 11.062F;
            line8.Y1 = 0F;
            line8.Y2 = 0.188F;
            // 
            // line9
            // 
            line9.AnchorBottom = true;
            line9.Height = 0.188F;
            line9.Left = 10.312F;
            line9.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line9.LineWeight = 1F;
            line9.Name = "line9";
            line9.Top = 0F;
            line9.Width = 0F;
            line9.X1 = 10.312F;
            line9.X2 = 10.312F;
            line9.Y1 = 0F;
            line9.Y2 = 0.188F;
            // 
            // line10
            // 
            line10.AnchorBottom = true;
            line10.Height = 0.188F;
            line10.Left = 0.06200027F;
            line10.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            line10.LineWeight = 1F;
            line10.Name = "line10";
            line10.Top = 0F;
            line10.Width = 0F;
            line10.X1 = 0.06200027F;
            line10.X2 = 0.06200027F;
            line10.Y1 = 0F;
            line10.Y2 = 0.188F;
            // 
            // rptHarvestIncome
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0F;
            PageSettings.Margins.Left = 0F;
            PageSettings.Margins.Right = 0F;
            PageSettings.Margins.Top = 0F;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 11.2F;
            Sections.Add(reportHeader1);
            Sections.Add(detail);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(rptHarvestIncome_FetchData);
            ReportStart += new System.EventHandler(rptHarvestIncome_ReportStart);
            DataInitialize += new System.EventHandler(rptHarvestIncome_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox29).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblIncomeArea).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox55).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox59).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox60).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
