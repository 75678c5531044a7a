using System.Resources;

namespace RalveLia.Sheep.Reports.OnFarmAt
{
    partial class rptOnFarmAt
    {
        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineDetail;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoldingName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineHeaderTop;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39;
        private GrapeCity.ActiveReports.SectionReportModel.Line line44;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;

        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(rptOnFarmAt));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GroupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtHoldingName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineHeaderTop = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineHeader = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineFooter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.lineDetail,
            this.line7,
            this.line8,
            this.line9});
            this.detail.Height = 0.256F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "FlockName";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 0.06200004F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt; vertical-align: middle";
            this.textBox2.Text = "textBox2";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.625F;
            // 
            // lineDetail
            // 
            this.lineDetail.AnchorBottom = true;
            this.lineDetail.Height = 0F;
            this.lineDetail.Left = 0F;
            this.lineDetail.LineColor = System.Drawing.Color.Gray;
            this.lineDetail.LineWeight = 1F;
            this.lineDetail.Name = "lineDetail";
            this.lineDetail.Top = 0.25F;
            this.lineDetail.Width = 7.438F;
            this.lineDetail.X1 = 0F;
            this.lineDetail.X2 = 7.438F;
            this.lineDetail.Y1 = 0.25F;
            this.lineDetail.Y2 = 0.25F;
            // 
            // line7
            // 
            this.line7.AnchorBottom = true;
            this.line7.Height = 0.25F;
            this.line7.Left = 0F;
            this.line7.LineColor = System.Drawing.Color.Gray;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 0F;
            this.line7.X2 = 0F;
            this.line7.Y1 = 0.25F;
            this.line7.Y2 = 0F;
            // 
            // line8
            // 
            this.line8.AnchorBottom = true;
            this.line8.Height = 0.25F;
            this.line8.Left = 1.687F;
            this.line8.LineColor = System.Drawing.Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 1.687F;
            this.line8.X2 = 1.687F;
            this.line8.Y1 = 0.25F;
            this.line8.Y2 = 0F;
            // 
            // line9
            // 
            this.line9.AnchorBottom = true;
            this.line9.Height = 0.25F;
            this.line9.Left = 7.437F;
            this.line9.LineColor = System.Drawing.Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 7.437F;
            this.line9.X2 = 7.437F;
            this.line9.Y1 = 0.25F;
            this.line9.Y2 = 0F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblPageNumbers,
            this.lblFooter,
            this.txtBusinessDetails});
            this.pageFooter.Height = 0.4166667F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.5F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; " +
                "ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 0.937F;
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
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label5,
            this.label31,
            this.picLogo,
            this.shape1,
            this.txtDate,
            this.label6,
            this.line4,
            this.line21,
            this.line24,
            this.line27,
            this.line28,
            this.line31,
            this.line39,
            this.line44,
            this.line5,
            this.line6});
            this.reportHeader1.Height = 0.9539167F;
            this.reportHeader1.Name = "reportHeader1";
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
            // label5
            // 
            this.label5.Height = 0.312F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.063F;
            this.label5.Name = "label5";
            this.label5.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decor" +
                "ation: none; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "Sheep On Farm At";
            this.label5.Top = 0F;
            this.label5.Width = 3.249F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 5.062F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-deco" +
                "ration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.ralvelia.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.874999F;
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
            this.picLogo.Width = 0.3749989F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape1.Height = 0.25F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0.375F;
            this.shape1.Width = 7.437F;
            // 
            // txtDate
            // 
            this.txtDate.DataField = "FieldName";
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 0.06299999F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-weight: normal; text-align: center; vertical-align: middle";
            this.txtDate.Text = "textBox1";
            this.txtDate.Top = 0.6250001F;
            this.txtDate.Width = 1.187F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.06299999F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: normal; text-align: center; vertical-align: middle";
            this.label6.Text = "Date";
            this.label6.Top = 0.375F;
            this.label6.Width = 1.187F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.375F;
            this.line4.Width = 7.437F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.437F;
            this.line4.Y1 = 0.375F;
            this.line4.Y2 = 0.375F;
            // 
            // line21
            // 
            this.line21.Height = 0F;
            this.line21.Left = 0F;
            this.line21.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.6250001F;
            this.line21.Width = 7.437F;
            this.line21.X1 = 0F;
            this.line21.X2 = 7.437F;
            this.line21.Y1 = 0.6250001F;
            this.line21.Y2 = 0.6250001F;
            // 
            // line24
            // 
            this.line24.Height = 0.501F;
            this.line24.Left = 0F;
            this.line24.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.375F;
            this.line24.Width = 0F;
            this.line24.X1 = 0F;
            this.line24.X2 = 0F;
            this.line24.Y1 = 0.375F;
            this.line24.Y2 = 0.876F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 0F;
            this.line27.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.8750001F;
            this.line27.Width = 7.437F;
            this.line27.X1 = 0F;
            this.line27.X2 = 7.437F;
            this.line27.Y1 = 0.8750001F;
            this.line27.Y2 = 0.8750001F;
            // 
            // line28
            // 
            this.line28.Height = 0.501F;
            this.line28.Left = 1.312F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.375F;
            this.line28.Width = 0F;
            this.line28.X1 = 1.312F;
            this.line28.X2 = 1.312F;
            this.line28.Y1 = 0.375F;
            this.line28.Y2 = 0.876F;
            // 
            // line31
            // 
            this.line31.Height = 0.501F;
            this.line31.Left = 7.437F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0.375F;
            this.line31.Width = 0F;
            this.line31.X1 = 7.437F;
            this.line31.X2 = 7.437F;
            this.line31.Y1 = 0.375F;
            this.line31.Y2 = 0.876F;
            // 
            // line39
            // 
            this.line39.Height = 0F;
            this.line39.Left = 0F;
            this.line39.LineColor = System.Drawing.Color.Gray;
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.312F;
            this.line39.Width = 7.437F;
            this.line39.X1 = 0F;
            this.line39.X2 = 7.437F;
            this.line39.Y1 = 0.312F;
            this.line39.Y2 = 0.312F;
            // 
            // line44
            // 
            this.line44.Height = 0.313F;
            this.line44.Left = 7.437F;
            this.line44.LineColor = System.Drawing.Color.Gray;
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 0F;
            this.line44.Width = 0F;
            this.line44.X1 = 7.437F;
            this.line44.X2 = 7.437F;
            this.line44.Y1 = 0F;
            this.line44.Y2 = 0.313F;
            // 
            // line5
            // 
            this.line5.Height = 0.313F;
            this.line5.Left = 0F;
            this.line5.LineColor = System.Drawing.Color.Gray;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0F;
            this.line5.X2 = 0F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.313F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineColor = System.Drawing.Color.Gray;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 7.437F;
            this.line6.X1 = 0F;
            this.line6.X2 = 7.437F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0F;
            this.line14.LineColor = System.Drawing.Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 7.438F;
            this.line14.X1 = 0F;
            this.line14.X2 = 7.438F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape4,
            this.txtHoldingName,
            this.label2,
            this.line1,
            this.line2,
            this.line3,
            this.lineHeaderTop,
            this.lineHeader,
            this.line14});
            this.GroupHeader1.DataField = "Holding";
            this.GroupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.443F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // txtHoldingName
            // 
            this.txtHoldingName.DataField = "Holding";
            this.txtHoldingName.Height = 0.25F;
            this.txtHoldingName.Left = 0F;
            this.txtHoldingName.Name = "txtHoldingName";
            this.txtHoldingName.Style = "font-size: 11pt; font-weight: normal; text-align: center; vertical-align: middle" +
                "; ddo-char-set: 1";
            this.txtHoldingName.Text = "HOLDING NAME - 11/111/1111";
            this.txtHoldingName.Top = 0F;
            this.txtHoldingName.Width = 7.437F;
            // 
            // label2
            // 
            this.label2.Height = 0.187F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.062F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.label2.Text = "Flock Name";
            this.label2.Top = 0.25F;
            this.label2.Width = 1.625F;
            // 
            // line1
            // 
            this.line1.AnchorBottom = true;
            this.line1.Height = 0.437F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.Gray;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 0F;
            this.line1.X2 = 0F;
            this.line1.Y1 = 0.437F;
            this.line1.Y2 = 0F;
            // 
            // line2
            // 
            this.line2.AnchorBottom = true;
            this.line2.Height = 0.187F;
            this.line2.Left = 1.687F;
            this.line2.LineColor = System.Drawing.Color.Gray;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.25F;
            this.line2.Width = 0F;
            this.line2.X1 = 1.687F;
            this.line2.X2 = 1.687F;
            this.line2.Y1 = 0.437F;
            this.line2.Y2 = 0.25F;
            // 
            // line3
            // 
            this.line3.AnchorBottom = true;
            this.line3.Height = 0.437F;
            this.line3.Left = 7.437F;
            this.line3.LineColor = System.Drawing.Color.Gray;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.437F;
            this.line3.X2 = 7.437F;
            this.line3.Y1 = 0.437F;
            this.line3.Y2 = 0F;
            // 
            // lineHeaderTop
            // 
            this.lineHeaderTop.Height = 0F;
            this.lineHeaderTop.Left = 0F;
            this.lineHeaderTop.LineColor = System.Drawing.Color.Gray;
            this.lineHeaderTop.LineWeight = 1F;
            this.lineHeaderTop.Name = "lineHeaderTop";
            this.lineHeaderTop.Top = 0.25F;
            this.lineHeaderTop.Width = 7.438001F;
            this.lineHeaderTop.X1 = 0F;
            this.lineHeaderTop.X2 = 7.438001F;
            this.lineHeaderTop.Y1 = 0.25F;
            this.lineHeaderTop.Y2 = 0.25F;
            // 
            // lineHeader
            // 
            this.lineHeader.AnchorBottom = true;
            this.lineHeader.Height = 0F;
            this.lineHeader.Left = 0F;
            this.lineHeader.LineColor = System.Drawing.Color.Gray;
            this.lineHeader.LineWeight = 1F;
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.Top = 0.437F;
            this.lineHeader.Width = 7.438F;
            this.lineHeader.X1 = 0F;
            this.lineHeader.X2 = 7.438F;
            this.lineHeader.Y1 = 0.437F;
            this.lineHeader.Y2 = 0.437F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.textBox3,
            this.lineFooter,
            this.line11,
            this.line12,
            this.line13});
            this.groupFooter1.Height = 0.34975F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
                "0";
            this.label4.Text = "";
            this.label4.Top = 0F;
            this.label4.Width = 1.687F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 0.06200004F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.textBox3.Text = "Totals";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.625F;
            // 
            // lineFooter
            // 
            this.lineFooter.Height = 0F;
            this.lineFooter.Left = 0F;
            this.lineFooter.LineColor = System.Drawing.Color.Gray;
            this.lineFooter.LineWeight = 1F;
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.Top = 0.25F;
            this.lineFooter.Width = 7.438F;
            this.lineFooter.X1 = 0F;
            this.lineFooter.X2 = 7.438F;
            this.lineFooter.Y1 = 0.25F;
            this.lineFooter.Y2 = 0.25F;
            // 
            // line11
            // 
            this.line11.Height = 0.25F;
            this.line11.Left = 1.687F;
            this.line11.LineColor = System.Drawing.Color.Gray;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 1.687F;
            this.line11.X2 = 1.687F;
            this.line11.Y1 = 0.25F;
            this.line11.Y2 = 0F;
            // 
            // line12
            // 
            this.line12.Height = 0.25F;
            this.line12.Left = 7.437F;
            this.line12.LineColor = System.Drawing.Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 7.437F;
            this.line12.X2 = 7.437F;
            this.line12.Y1 = 0.25F;
            this.line12.Y2 = 0F;
            // 
            // line13
            // 
            this.line13.Height = 0.25F;
            this.line13.Left = 0F;
            this.line13.LineColor = System.Drawing.Color.Gray;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 0F;
            this.line13.X2 = 0F;
            this.line13.Y1 = 0.25F;
            this.line13.Y2 = 0F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
            this.shape4.Height = 0.187F;
            this.shape4.Left = 0F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Top = 0.25F;
            this.shape4.Width = 7.437F;
            // 
            // rptOnFarmAt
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
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptOnFarmAt_FetchData);
            this.ReportStart += new System.EventHandler(this.rptOnFarmAt_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptOnFarmAt_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
