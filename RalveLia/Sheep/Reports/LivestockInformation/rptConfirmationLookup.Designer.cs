using System.ComponentModel;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Sheep.Reports.LivestockInformation
{
	partial class rptConfirmationLookup
	{
		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private Label label14;
		private Label lblTitle;
		private Label label11;
		private Picture picLogo;
		private Line line35;
		private Line line38;
		private Line line28;
		private Line line1;
		private ReportInfo lblFooter;
		private ReportInfo lblPageNumbers;
		private TextBox textBox4;
		private Label label1;
		private Label label2;
		private TextBox textBox3;
		private TextBox textBox8;
		private TextBox textBox9;
		private TextBox textBox10;
		private TextBox textBox11;
		private TextBox textBox12;
		private Line line11;
		private TextBox textBox15;
		private TextBox textBox17;
		private TextBox textBox18;
		private Line line12;
		private TextBox textBox19;
		private TextBox textBox20;
		private TextBox textBox21;
		private TextBox textBox22;
		private TextBox textBox27;
		private TextBox textBox28;
		private TextBox textBox31;
		private TextBox textBox32;
		private TextBox textBox35;
		private Line line10;
		private Line line14;
		private Line line15;
		private Line line16;
		private Line line23;
		private Line line24;
		private Line line26;
		private Line line27;
		private Line line42;
		private Line line43;
		private Line line44;
		private Line line45;
		private Line line46;
		private Line line47;
		private Line line48;
		private Line line49;
		private Line line50;
		private SubReport subAcceptedTags;
		private SubReport subAcceptedBatches;
		private SubReport subErrors;
		private SubReport subWarnings;
		private SubReport subRejectedTags;
		private SubReport subRejectedBatches;

		private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line42 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line43 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line44 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line45 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line46 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line47 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line48 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line49 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line50 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.subAcceptedTags = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subAcceptedBatches = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subErrors = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subWarnings = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.subRejectedTags = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subRejectedBatches = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.lblTitle,
            this.label11,
            this.picLogo,
            this.line35,
            this.line38,
            this.line28,
            this.line1});
            this.pageHeader.Height = 0.385F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox4,
            this.label1,
            this.label2,
            this.textBox3,
            this.textBox8,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.line11,
            this.textBox15,
            this.textBox17,
            this.textBox18,
            this.line12,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.textBox27,
            this.textBox28,
            this.textBox31,
            this.textBox32,
            this.textBox35,
            this.line10,
            this.line14,
            this.line15,
            this.line16,
            this.line23,
            this.line24,
            this.line26,
            this.line27,
            this.line42,
            this.line43,
            this.line44,
            this.line45,
            this.line46,
            this.line47,
            this.line48,
            this.line49,
            this.line50,
            this.subAcceptedTags,
            this.subAcceptedBatches,
            this.subErrors,
            this.subWarnings,
            this.subRejectedTags,
            this.subRejectedBatches});
            this.detail.Height = 1.895F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.lblPageNumbers});
            this.pageFooter.Name = "pageFooter";
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.06200001F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = "";
            this.label14.Top = 0F;
            this.label14.Width = 7.313F;
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.312F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0.187F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decor" +
    "ation: none; vertical-align: middle; ddo-char-set: 0";
            this.lblTitle.Text = "Livestock Information Application Receipt";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 4.5F;
            // 
            // label11
            // 
            this.label11.Height = 0.312F;
            this.label11.HyperLink = null;
            this.label11.Left = 5F;
            this.label11.Name = "label11";
            this.label11.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-deco" +
    "ration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label11.Text = "www.livestock-software.example";
            this.label11.Top = 0F;
            this.label11.Width = 1.875F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 6.936999F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.375F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.06200001F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 7.313F;
            this.line35.X1 = 0.06200001F;
            this.line35.X2 = 7.375F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line38
            // 
            this.line38.Height = 0.313F;
            this.line38.Left = 7.375F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.375F;
            this.line38.X2 = 7.375F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.313F;
            // 
            // line28
            // 
            this.line28.Height = 0F;
            this.line28.Left = 0.06200001F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.312F;
            this.line28.Width = 7.313F;
            this.line28.X1 = 0.06200001F;
            this.line28.X2 = 7.375F;
            this.line28.Y1 = 0.312F;
            this.line28.Y2 = 0.312F;
            // 
            // line1
            // 
            this.line1.Height = 0.313F;
            this.line1.Left = 0.06199932F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 0.06199932F;
            this.line1.X2 = 0.06199932F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.313F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "ApplicationType";
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 1.187F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: Blue; font-size: 9pt; text-align: left; vertical-align: middle; white-spac" +
    "e: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox4.Text = "App Type";
            this.textBox4.Top = 0.2500001F;
            this.textBox4.Width = 2.5F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.062F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle";
            this.label1.Text = "Request Details";
            this.label1.Top = 0F;
            this.label1.Width = 3.625F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.75F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #E0E0E0; text-align: center; vertical-align: middle; ddo-font-ve" +
    "rtical: none";
            this.label2.Text = "Movement";
            this.label2.Top = 0F;
            this.label2.Width = 3.625F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 0.125F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox3.Text = "App Type";
            this.textBox3.Top = 0.2500001F;
            this.textBox3.Width = 1F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 0.125F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox8.Text = "Date Sent";
            this.textBox8.Top = 0.5F;
            this.textBox8.Width = 1F;
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 0.125F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox9.Text = "Request ID:";
            this.textBox9.Top = 0.75F;
            this.textBox9.Width = 1F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 0.125F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox10.Text = "Tracking ID:";
            this.textBox10.Top = 1F;
            this.textBox10.Width = 1F;
            // 
            // textBox11
            // 
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 0.125F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox11.Text = "Status:";
            this.textBox11.Top = 1.25F;
            this.textBox11.Width = 1F;
            // 
            // textBox12
            // 
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 0.125F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox12.Text = "Undone";
            this.textBox12.Top = 1.5F;
            this.textBox12.Width = 1F;
            // 
            // line11
            // 
            this.line11.Height = 1.5F;
            this.line11.Left = 1.125F;
            this.line11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.2500001F;
            this.line11.Width = 0F;
            this.line11.X1 = 1.125F;
            this.line11.X2 = 1.125F;
            this.line11.Y1 = 0.2500001F;
            this.line11.Y2 = 1.75F;
            // 
            // textBox15
            // 
            this.textBox15.Height = 0.4999999F;
            this.textBox15.Left = 3.812F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox15.Text = "To";
            this.textBox15.Top = 0.7500001F;
            this.textBox15.Width = 1F;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "ToHoldingNumber";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 4.875F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "font-size: 9pt; text-align: left; vertical-align: bottom; white-space: nowrap; dd" +
    "o-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox17.Text = "App Type";
            this.textBox17.Top = 0.7500001F;
            this.textBox17.Width = 2.5F;
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            this.textBox18.DataField = "ToName";
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 4.875F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "color: Blue; font-size: 9pt; text-align: left; vertical-align: top; white-space: " +
    "nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox18.Text = "App Type";
            this.textBox18.Top = 1F;
            this.textBox18.Width = 2.5F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 3.75F;
            this.line12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 1.25F;
            this.line12.Width = 3.625F;
            this.line12.X1 = 3.75F;
            this.line12.X2 = 7.375F;
            this.line12.Y1 = 1.25F;
            this.line12.Y2 = 1.25F;
            // 
            // textBox19
            // 
            this.textBox19.CanGrow = false;
            this.textBox19.DataField = "ArrivalDate";
            this.textBox19.Height = 0.25F;
            this.textBox19.Left = 4.875F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox19.Text = "App Type";
            this.textBox19.Top = 0.2500001F;
            this.textBox19.Width = 2.5F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 3.813F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox20.Text = "Arrival Date";
            this.textBox20.Top = 0.2500001F;
            this.textBox20.Width = 1F;
            // 
            // textBox21
            // 
            this.textBox21.Height = 0.25F;
            this.textBox21.Left = 3.813F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-font-vertical: none" +
    "";
            this.textBox21.Text = "Qty Moved";
            this.textBox21.Top = 0.5000001F;
            this.textBox21.Width = 1F;
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = false;
            this.textBox22.DataField = "QtyMoved";
            this.textBox22.Height = 0.25F;
            this.textBox22.Left = 4.875F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox22.Text = "App Type";
            this.textBox22.Top = 0.5F;
            this.textBox22.Width = 2.5F;
            // 
            // textBox27
            // 
            this.textBox27.CanGrow = false;
            this.textBox27.DataField = "RequestDate";
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 1.187F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox27.Text = "App Type";
            this.textBox27.Top = 0.5F;
            this.textBox27.Width = 2.5F;
            // 
            // textBox28
            // 
            this.textBox28.CanGrow = false;
            this.textBox28.DataField = "RequestId";
            this.textBox28.Height = 0.25F;
            this.textBox28.Left = 1.187F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox28.Text = "App Type";
            this.textBox28.Top = 0.75F;
            this.textBox28.Width = 2.5F;
            // 
            // textBox31
            // 
            this.textBox31.CanGrow = false;
            this.textBox31.DataField = "TrackingId";
            this.textBox31.Height = 0.25F;
            this.textBox31.Left = 1.187F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox31.Text = "App Type";
            this.textBox31.Top = 1F;
            this.textBox31.Width = 2.5F;
            // 
            // textBox32
            // 
            this.textBox32.CanGrow = false;
            this.textBox32.DataField = "RequestStatus";
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 1.187F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox32.Text = "App Type";
            this.textBox32.Top = 1.25F;
            this.textBox32.Width = 2.5F;
            // 
            // textBox35
            // 
            this.textBox35.CanGrow = false;
            this.textBox35.DataField = "IsUndone";
            this.textBox35.Height = 0.25F;
            this.textBox35.Left = 1.187F;
            this.textBox35.Name = "textBox35";
            this.textBox35.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; d" +
    "do-font-vertical: none; ddo-wrap-mode: nowrap";
            this.textBox35.Text = "App Type";
            this.textBox35.Top = 1.5F;
            this.textBox35.Width = 2.5F;
            // 
            // line10
            // 
            this.line10.Height = 1.75F;
            this.line10.Left = 3.687F;
            this.line10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.687F;
            this.line10.X2 = 3.687F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 1.75F;
            // 
            // line14
            // 
            this.line14.Height = 1.25F;
            this.line14.Left = 3.75F;
            this.line14.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 2.384186E-07F;
            this.line14.X1 = 3.75F;
            this.line14.X2 = 3.75F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 1.25F;
            // 
            // line15
            // 
            this.line15.Height = 1.25F;
            this.line15.Left = 7.375001F;
            this.line15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 0F;
            this.line15.X1 = 7.375001F;
            this.line15.X2 = 7.375001F;
            this.line15.Y1 = 0F;
            this.line15.Y2 = 1.25F;
            // 
            // line16
            // 
            this.line16.Height = 1.75F;
            this.line16.Left = 0.06199885F;
            this.line16.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 0.06199885F;
            this.line16.X2 = 0.06199885F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 1.75F;
            // 
            // line23
            // 
            this.line23.Height = 1.788139E-07F;
            this.line23.Left = 3.75F;
            this.line23.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0.75F;
            this.line23.Width = 3.625F;
            this.line23.X1 = 3.75F;
            this.line23.X2 = 7.375F;
            this.line23.Y1 = 0.75F;
            this.line23.Y2 = 0.7500002F;
            // 
            // line24
            // 
            this.line24.Height = 0F;
            this.line24.Left = 3.75F;
            this.line24.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.5000001F;
            this.line24.Width = 3.625F;
            this.line24.X1 = 3.75F;
            this.line24.X2 = 7.375F;
            this.line24.Y1 = 0.5000001F;
            this.line24.Y2 = 0.5000001F;
            // 
            // line26
            // 
            this.line26.Height = 2.086163E-07F;
            this.line26.Left = 3.75F;
            this.line26.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.25F;
            this.line26.Width = 3.626F;
            this.line26.X1 = 3.75F;
            this.line26.X2 = 7.376F;
            this.line26.Y1 = 0.25F;
            this.line26.Y2 = 0.2500002F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 3.75F;
            this.line27.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0F;
            this.line27.Width = 3.625F;
            this.line27.X1 = 3.75F;
            this.line27.X2 = 7.375F;
            this.line27.Y1 = 0F;
            this.line27.Y2 = 0F;
            // 
            // line42
            // 
            this.line42.Height = 0F;
            this.line42.Left = 0.06200001F;
            this.line42.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 1.75F;
            this.line42.Width = 3.625F;
            this.line42.X1 = 0.06200001F;
            this.line42.X2 = 3.687F;
            this.line42.Y1 = 1.75F;
            this.line42.Y2 = 1.75F;
            // 
            // line43
            // 
            this.line43.Height = 0F;
            this.line43.Left = 0.06200001F;
            this.line43.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 1.5F;
            this.line43.Width = 3.625F;
            this.line43.X1 = 0.06200001F;
            this.line43.X2 = 3.687F;
            this.line43.Y1 = 1.5F;
            this.line43.Y2 = 1.5F;
            // 
            // line44
            // 
            this.line44.Height = 0F;
            this.line44.Left = 0.06200001F;
            this.line44.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 1.25F;
            this.line44.Width = 3.625F;
            this.line44.X1 = 0.06200001F;
            this.line44.X2 = 3.687F;
            this.line44.Y1 = 1.25F;
            this.line44.Y2 = 1.25F;
            // 
            // line45
            // 
            this.line45.Height = 0F;
            this.line45.Left = 0.06200001F;
            this.line45.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 0.9999998F;
            this.line45.Width = 3.625F;
            this.line45.X1 = 0.06200001F;
            this.line45.X2 = 3.687F;
            this.line45.Y1 = 0.9999998F;
            this.line45.Y2 = 0.9999998F;
            // 
            // line46
            // 
            this.line46.Height = 0F;
            this.line46.Left = 0.06200001F;
            this.line46.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 0.7500002F;
            this.line46.Width = 3.625F;
            this.line46.X1 = 0.06200001F;
            this.line46.X2 = 3.687F;
            this.line46.Y1 = 0.7500002F;
            this.line46.Y2 = 0.7500002F;
            // 
            // line47
            // 
            this.line47.Height = 0F;
            this.line47.Left = 0.06200001F;
            this.line47.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 0.5000001F;
            this.line47.Width = 3.625F;
            this.line47.X1 = 0.06200001F;
            this.line47.X2 = 3.687F;
            this.line47.Y1 = 0.5000001F;
            this.line47.Y2 = 0.5000001F;
            // 
            // line48
            // 
            this.line48.Height = 0F;
            this.line48.Left = 0.06200001F;
            this.line48.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 0.25F;
            this.line48.Width = 3.625F;
            this.line48.X1 = 0.06200001F;
            this.line48.X2 = 3.687F;
            this.line48.Y1 = 0.25F;
            this.line48.Y2 = 0.25F;
            // 
            // line49
            // 
            this.line49.Height = 0F;
            this.line49.Left = 0.06200001F;
            this.line49.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 0F;
            this.line49.Width = 3.625F;
            this.line49.X1 = 0.06200001F;
            this.line49.X2 = 3.687F;
            this.line49.Y1 = 0F;
            this.line49.Y2 = 0F;
            // 
            // line50
            // 
            this.line50.Height = 1F;
            this.line50.Left = 4.812F;
            this.line50.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line50.LineWeight = 1F;
            this.line50.Name = "line50";
            this.line50.Top = 0.25F;
            this.line50.Width = 1.430511E-06F;
            this.line50.X1 = 4.812F;
            this.line50.X2 = 4.812001F;
            this.line50.Y1 = 0.25F;
            this.line50.Y2 = 1.25F;
            // 
            // subAcceptedTags
            // 
            this.subAcceptedTags.CloseBorder = false;
            this.subAcceptedTags.Height = 0F;
            this.subAcceptedTags.Left = 0F;
            this.subAcceptedTags.Name = "subAcceptedTags";
            this.subAcceptedTags.Report = null;
            this.subAcceptedTags.ReportName = "subReport1";
            this.subAcceptedTags.Top = 1.845F;
            this.subAcceptedTags.Width = 7.437F;
            // 
            // subAcceptedBatches
            // 
            this.subAcceptedBatches.CloseBorder = false;
            this.subAcceptedBatches.Height = 0F;
            this.subAcceptedBatches.Left = 0F;
            this.subAcceptedBatches.Name = "subAcceptedBatches";
            this.subAcceptedBatches.Report = null;
            this.subAcceptedBatches.ReportName = "subReport1";
            this.subAcceptedBatches.Top = 1.865F;
            this.subAcceptedBatches.Width = 7.437F;
            // 
            // subErrors
            // 
            this.subErrors.CloseBorder = false;
            this.subErrors.Height = 0F;
            this.subErrors.Left = 0F;
            this.subErrors.Name = "subErrors";
            this.subErrors.Report = null;
            this.subErrors.ReportName = "subReport1";
            this.subErrors.Top = 1.885F;
            this.subErrors.Width = 7.437F;
            // 
            // subWarnings
            // 
            this.subWarnings.CloseBorder = false;
            this.subWarnings.Height = 0F;
            this.subWarnings.Left = 0F;
            this.subWarnings.Name = "subWarnings";
            this.subWarnings.Report = null;
            this.subWarnings.ReportName = "subReport1";
            this.subWarnings.Top = 1.895F;
            this.subWarnings.Width = 7.437F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.079F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.032F;
            this.lblFooter.Width = 6.3295F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 6.454F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right;" +
    " ddo-char-set: 0";
            this.lblPageNumbers.Top = 0.031F;
            this.lblPageNumbers.Width = 0.937F;
            // 
            // subRejectedTags
            // 
            this.subRejectedTags.CloseBorder = false;
            this.subRejectedTags.Height = 0F;
            this.subRejectedTags.Left = 0.016F;
            this.subRejectedTags.Name = "subRejectedTags";
            this.subRejectedTags.Report = null;
            this.subRejectedTags.ReportName = "subReport1";
            this.subRejectedTags.Top = 1.855F;
            this.subRejectedTags.Width = 7.437F;
            // 
            // subRejectedBatches
            // 
            this.subRejectedBatches.CloseBorder = false;
            this.subRejectedBatches.Height = 0F;
            this.subRejectedBatches.Left = 0.016F;
            this.subRejectedBatches.Name = "subRejectedBatches";
            this.subRejectedBatches.Report = null;
            this.subRejectedBatches.ReportName = "subReport1";
            this.subRejectedBatches.Top = 1.875F;
            this.subRejectedBatches.Width = 7.437F;
            // 
            // rptConfirmationLookup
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
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += this.rptConfirmationLookup_FetchData;
            this.ReportStart += new System.EventHandler(this.rptConfirmationLookup_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptConfirmationLookup_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
	}
}
