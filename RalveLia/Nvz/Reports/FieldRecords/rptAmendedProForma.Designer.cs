namespace RalveLia.Nvz.Reports.FieldRecords {
  partial class rptAmendedProForma {
    #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subCrop = null;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFertiliser = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusinessDetails = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo lblFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSpacer = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line32 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line33 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line34 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line35 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line36 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line37 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line38 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line39 = null;
    private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptAmendedProForma));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.line35 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line36 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line37 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line38 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSpacer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.subCrop = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFertiliser = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line32 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line33 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line34 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line39 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBusinessDetails = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label14,
            this.label1,
            this.label31,
            this.picLogo,
            this.line35,
            this.line36,
            this.line37,
            this.line38});
            this.pageHeader.Height = 0.3680561F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label14
            // 
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.062F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: #B7C5D9";
            this.label14.Text = null;
            this.label14.Top = 0F;
            this.label14.Width = 11.187F;
            // 
            // label1
            // 
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.125F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White; font-size: 14.25pt; font-weight: bold; text-align: left; text-decor" +
    "ation: none; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "NVZ - Field Records";
            this.label1.Top = 0F;
            this.label1.Width = 6.562F;
            // 
            // label31
            // 
            this.label31.Height = 0.312F;
            this.label31.HyperLink = null;
            this.label31.Left = 8.875F;
            this.label31.Name = "label31";
            this.label31.Style = "color: #EBEBEB; font-size: 9.75pt; font-weight: bold; text-align: right; text-deco" +
    "ration: none; vertical-align: bottom; ddo-char-set: 0";
            this.label31.Text = "www.vendor.example";
            this.label31.Top = 0F;
            this.label31.Width = 1.874999F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.312F;
            this.picLogo.HyperLink = null;
            this.picLogo.Left = 10.813F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 0.3749989F;
            // 
            // line35
            // 
            this.line35.Height = 0F;
            this.line35.Left = 0.062000006F;
            this.line35.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0F;
            this.line35.Width = 11.186F;
            this.line35.X1 = 0.062000006F;
            this.line35.X2 = 11.248F;
            this.line35.Y1 = 0F;
            this.line35.Y2 = 0F;
            // 
            // line36
            // 
            this.line36.Height = 0F;
            this.line36.Left = 0.062F;
            this.line36.LineColor = System.Drawing.Color.Gray;
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.312F;
            this.line36.Width = 11.187F;
            this.line36.X1 = 0.062F;
            this.line36.X2 = 11.249F;
            this.line36.Y1 = 0.312F;
            this.line36.Y2 = 0.312F;
            // 
            // line37
            // 
            this.line37.Height = 0.313F;
            this.line37.Left = 0.062F;
            this.line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 0F;
            this.line37.Width = 0F;
            this.line37.X1 = 0.062F;
            this.line37.X2 = 0.062F;
            this.line37.Y1 = 0F;
            this.line37.Y2 = 0.313F;
            // 
            // line38
            // 
            this.line38.Height = 0.313F;
            this.line38.Left = 11.25F;
            this.line38.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0F;
            this.line38.Width = 0F;
            this.line38.X1 = 11.25F;
            this.line38.X2 = 11.25F;
            this.line38.Y1 = 0F;
            this.line38.Y2 = 0.313F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.label28,
            this.shape4,
            this.label3,
            this.lblSpacer,
            this.subCrop,
            this.subFertiliser,
            this.shape2,
            this.textBox5,
            this.label5,
            this.label6,
            this.textBox6,
            this.label7,
            this.textBox7,
            this.label8,
            this.textBox8,
            this.shape1,
            this.label17,
            this.label16,
            this.label15,
            this.label2,
            this.label13,
            this.label12,
            this.label10,
            this.label11,
            this.label18,
            this.label4,
            this.label9,
            this.label19,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line15,
            this.line4,
            this.line16,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label26,
            this.label27,
            this.label29,
            this.label30,
            this.line2,
            this.line3,
            this.line14,
            this.line17,
            this.line18,
            this.line19,
            this.line20,
            this.line22,
            this.line23,
            this.line25,
            this.line13,
            this.line21,
            this.line24,
            this.line26,
            this.line27,
            this.line30,
            this.line28,
            this.line29,
            this.line31,
            this.line32,
            this.line33,
            this.line34,
            this.line1,
            this.line39});
            this.detail.Height = 2.538694F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.shape3.Height = 0.938F;
            this.shape3.Left = 0.062F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape3.Top = 1.625F;
            this.shape3.Width = 3.25F;
            // 
            // label28
            // 
            this.label28.Height = 0.688F;
            this.label28.HyperLink = null;
            this.label28.Left = 0.937F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label28.Text = "Product Name";
            this.label28.Top = 1.875F;
            this.label28.Width = 1.438F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
            this.shape4.Height = 0.9380002F;
            this.shape4.Left = 3.312F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(221)))));
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 1.625F;
            this.shape4.Width = 7.938001F;
            // 
            // label3
            // 
            this.label3.Height = 0.688F;
            this.label3.HyperLink = null;
            this.label3.Left = 8.562F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label3.Text = "N content \r\nkg/t or \r\nkg/m³";
            this.label3.Top = 1.875F;
            this.label3.Width = 0.687F;
            // 
            // lblSpacer
            // 
            this.lblSpacer.Height = 1.192093E-07F;
            this.lblSpacer.HyperLink = null;
            this.lblSpacer.Left = 0F;
            this.lblSpacer.Name = "lblSpacer";
            this.lblSpacer.Style = "color: White; font-weight: bold; text-align: center";
            this.lblSpacer.Text = "SOME TEXT";
            this.lblSpacer.Top = 1.5F;
            this.lblSpacer.Width = 11.25F;
            // 
            // subCrop
            // 
            this.subCrop.CanShrink = false;
            this.subCrop.CloseBorder = false;
            this.subCrop.Height = 0F;
            this.subCrop.Left = 0F;
            this.subCrop.Name = "subCrop";
            this.subCrop.Report = null;
            this.subCrop.ReportName = "subReport1";
            this.subCrop.Top = 1.5F;
            this.subCrop.Width = 11.29F;
            // 
            // subFertiliser
            // 
            this.subFertiliser.CloseBorder = false;
            this.subFertiliser.Height = 0F;
            this.subFertiliser.Left = 0F;
            this.subFertiliser.Name = "subFertiliser";
            this.subFertiliser.Report = null;
            this.subFertiliser.ReportName = "subReport1";
            this.subFertiliser.Top = 2.563F;
            this.subFertiliser.Width = 11.29F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Height = 0.25F;
            this.shape2.Left = 0.062F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape2.Top = 0F;
            this.shape2.Width = 11.177F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "FieldName";
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 0.125F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle; " +
    "white-space: nowrap";
            this.textBox5.Text = "textBox1";
            this.textBox5.Top = 0.25F;
            this.textBox5.Width = 2.875F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.125F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label5.Text = "Field name";
            this.label5.Top = 0F;
            this.label5.Width = 2.875F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.125F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label6.Text = "Field area";
            this.label6.Top = 0F;
            this.label6.Width = 1.937F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "FieldArea";
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 3.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.textBox6.Text = "8,888.88";
            this.textBox6.Top = 0.25F;
            this.textBox6.Width = 1.937001F;
            // 
            // label7
            // 
            this.label7.Height = 0.25F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.187F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label7.Text = "Harvest Year";
            this.label7.Top = 0F;
            this.label7.Width = 2.125F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "HarvestYear";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 5.187F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.textBox7.Text = "8,888.88";
            this.textBox7.Top = 0.25F;
            this.textBox7.Width = 2.124F;
            // 
            // label8
            // 
            this.label8.Height = 0.25F;
            this.label8.HyperLink = null;
            this.label8.Left = 7.437F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.label8.Text = "Soil Type";
            this.label8.Top = 0F;
            this.label8.Width = 3.75F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "SoilType";
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 7.437F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
            this.textBox8.Text = "8,888.88";
            this.textBox8.Top = 0.25F;
            this.textBox8.Width = 3.75F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.shape1.Height = 0.875F;
            this.shape1.Left = 0.062F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 0.625F;
            this.shape1.Width = 11.177F;
            // 
            // label17
            // 
            this.label17.Height = 0.625F;
            this.label17.HyperLink = null;
            this.label17.Left = 1.812F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label17.Text = "Crop \r\narea \r\n(ha)";
            this.label17.Top = 0.875F;
            this.label17.Width = 0.813F;
            // 
            // label16
            // 
            this.label16.Height = 0.625F;
            this.label16.HyperLink = null;
            this.label16.Left = 2.75F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label16.Text = "Date sown \r\n(month/year)";
            this.label16.Top = 0.875F;
            this.label16.Width = 1.125F;
            // 
            // label15
            // 
            this.label15.Height = 0.625F;
            this.label15.HyperLink = null;
            this.label15.Left = 3.937F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label15.Text = "Market (tillage \r\ncrops) or \r\ncut/grazed (grass)";
            this.label15.Top = 0.875F;
            this.label15.Width = 1.25F;
            // 
            // label2
            // 
            this.label2.Height = 0.625F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.25F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label2.Text = "Yield \r\n(arable \r\ncrops only)";
            this.label2.Top = 0.875F;
            this.label2.Width = 0.813F;
            // 
            // label13
            // 
            this.label13.Height = 0.625F;
            this.label13.HyperLink = null;
            this.label13.Left = 7.124F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label13.Text = "Method of \r\nassessment";
            this.label13.Top = 0.875F;
            this.label13.Width = 1.5F;
            // 
            // label12
            // 
            this.label12.Height = 0.625F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.186999F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label12.Text = "kg N/ha \r\nor \r\nSNS Index";
            this.label12.Top = 0.875F;
            this.label12.Width = 0.813F;
            // 
            // label10
            // 
            this.label10.Height = 0.625F;
            this.label10.HyperLink = null;
            this.label10.Left = 8.687F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label10.Text = "Nitrogen \r\napplication \r\nrate (kg N/ha)";
            this.label10.Top = 0.8750001F;
            this.label10.Width = 0.938F;
            // 
            // label11
            // 
            this.label11.Height = 0.625F;
            this.label11.HyperLink = null;
            this.label11.Left = 9.812F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label11.Text = "Source of \r\ninformation";
            this.label11.Top = 0.875F;
            this.label11.Width = 1.25F;
            // 
            // label18
            // 
            this.label18.Height = 0.625F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.125F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label18.Text = "Crop";
            this.label18.Top = 0.8750001F;
            this.label18.Width = 1.563F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label4.Text = "Cropping";
            this.label4.Top = 0.625F;
            this.label4.Width = 5.188001F;
            // 
            // label9
            // 
            this.label9.Height = 0.25F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.186999F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-font-vertical: no" +
    "ne";
            this.label9.Text = "Soil N Supply";
            this.label9.Top = 0.625F;
            this.label9.Width = 2.438F;
            // 
            // label19
            // 
            this.label19.Height = 0.25F;
            this.label19.HyperLink = null;
            this.label19.Left = 8.75F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label19.Text = "Crop N requirement";
            this.label19.Top = 0.625F;
            this.label19.Width = 2.437001F;
            // 
            // line5
            // 
            this.line5.Height = 0.626F;
            this.line5.Left = 9.625F;
            this.line5.LineColor = System.Drawing.Color.Gray;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.875F;
            this.line5.Width = 0F;
            this.line5.X1 = 9.625F;
            this.line5.X2 = 9.625F;
            this.line5.Y1 = 0.875F;
            this.line5.Y2 = 1.501F;
            // 
            // line6
            // 
            this.line6.Height = 0.876F;
            this.line6.Left = 8.687F;
            this.line6.LineColor = System.Drawing.Color.Gray;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.625F;
            this.line6.Width = 0F;
            this.line6.X1 = 8.687F;
            this.line6.X2 = 8.687F;
            this.line6.Y1 = 0.625F;
            this.line6.Y2 = 1.501F;
            // 
            // line7
            // 
            this.line7.Height = 0.626F;
            this.line7.Left = 7.063F;
            this.line7.LineColor = System.Drawing.Color.Gray;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.875F;
            this.line7.Width = 0F;
            this.line7.X1 = 7.063F;
            this.line7.X2 = 7.063F;
            this.line7.Y1 = 0.875F;
            this.line7.Y2 = 1.501F;
            // 
            // line8
            // 
            this.line8.Height = 0.876F;
            this.line8.Left = 6.125F;
            this.line8.LineColor = System.Drawing.Color.Gray;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.625F;
            this.line8.Width = 0F;
            this.line8.X1 = 6.125F;
            this.line8.X2 = 6.125F;
            this.line8.Y1 = 0.625F;
            this.line8.Y2 = 1.501F;
            // 
            // line9
            // 
            this.line9.Height = 0.626F;
            this.line9.Left = 5.187F;
            this.line9.LineColor = System.Drawing.Color.Gray;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.875F;
            this.line9.Width = 0F;
            this.line9.X1 = 5.187F;
            this.line9.X2 = 5.187F;
            this.line9.Y1 = 0.875F;
            this.line9.Y2 = 1.501F;
            // 
            // line10
            // 
            this.line10.Height = 0.626F;
            this.line10.Left = 3.937F;
            this.line10.LineColor = System.Drawing.Color.Gray;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.875F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.937F;
            this.line10.X2 = 3.937F;
            this.line10.Y1 = 0.875F;
            this.line10.Y2 = 1.501F;
            // 
            // line11
            // 
            this.line11.Height = 0.626F;
            this.line11.Left = 2.687F;
            this.line11.LineColor = System.Drawing.Color.Gray;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.875F;
            this.line11.Width = 0F;
            this.line11.X1 = 2.687F;
            this.line11.X2 = 2.687F;
            this.line11.Y1 = 0.875F;
            this.line11.Y2 = 1.501F;
            // 
            // line12
            // 
            this.line12.Height = 0.625F;
            this.line12.Left = 1.75F;
            this.line12.LineColor = System.Drawing.Color.Gray;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.875F;
            this.line12.Width = 0F;
            this.line12.X1 = 1.75F;
            this.line12.X2 = 1.75F;
            this.line12.Y1 = 0.875F;
            this.line12.Y2 = 1.5F;
            // 
            // line15
            // 
            this.line15.Height = 1.192093E-07F;
            this.line15.Left = 0.062F;
            this.line15.LineColor = System.Drawing.Color.Gray;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.875F;
            this.line15.Width = 11.188F;
            this.line15.X1 = 0.062F;
            this.line15.X2 = 11.25F;
            this.line15.Y1 = 0.8750001F;
            this.line15.Y2 = 0.875F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.06200001F;
            this.line4.LineColor = System.Drawing.Color.Gray;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.625F;
            this.line4.Width = 11.188F;
            this.line4.X1 = 0.06200001F;
            this.line4.X2 = 11.25F;
            this.line4.Y1 = 0.625F;
            this.line4.Y2 = 0.625F;
            // 
            // line16
            // 
            this.line16.Height = 0F;
            this.line16.Left = 0.062F;
            this.line16.LineColor = System.Drawing.Color.Gray;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 1.5F;
            this.line16.Width = 11.188F;
            this.line16.X1 = 0.062F;
            this.line16.X2 = 11.25F;
            this.line16.Y1 = 1.5F;
            this.line16.Y2 = 1.5F;
            // 
            // label20
            // 
            this.label20.Height = 0.688F;
            this.label20.HyperLink = null;
            this.label20.Left = 3.375F;
            this.label20.Name = "label20";
            this.label20.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label20.Text = "Date";
            this.label20.Top = 1.875F;
            this.label20.Width = 0.813F;
            // 
            // label21
            // 
            this.label21.Height = 0.687F;
            this.label21.HyperLink = null;
            this.label21.Left = 2.437F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label21.Text = "Nitrogen rate\r\nkg N/ha";
            this.label21.Top = 1.875F;
            this.label21.Width = 0.8750001F;
            // 
            // label22
            // 
            this.label22.Height = 0.688F;
            this.label22.HyperLink = null;
            this.label22.Left = 4.312F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label22.Text = "Manure Type";
            this.label22.Top = 1.875F;
            this.label22.Width = 1.875F;
            // 
            // label23
            // 
            this.label23.Height = 0.688F;
            this.label23.HyperLink = null;
            this.label23.Left = 6.25F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label23.Text = "Application \r\nrate \r\nt/ha or \r\nm³/ha ";
            this.label23.Top = 1.875F;
            this.label23.Width = 0.75F;
            // 
            // label24
            // 
            this.label24.Height = 0.688F;
            this.label24.HyperLink = null;
            this.label24.Left = 9.375F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label24.Text = "Total N \r\ncontent \r\nkg N";
            this.label24.Top = 1.875F;
            this.label24.Width = 0.7499997F;
            // 
            // label25
            // 
            this.label25.Height = 0.688F;
            this.label25.HyperLink = null;
            this.label25.Left = 7.062F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label25.Text = "Method of \r\napplication";
            this.label25.Top = 1.875F;
            this.label25.Width = 1.375F;
            // 
            // label26
            // 
            this.label26.Height = 0.688F;
            this.label26.HyperLink = null;
            this.label26.Left = 10.187F;
            this.label26.Name = "label26";
            this.label26.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label26.Text = "Crop available N\r\nrate \r\nkg N/ha";
            this.label26.Top = 1.875F;
            this.label26.Width = 1.063001F;
            // 
            // label27
            // 
            this.label27.Height = 0.688F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.187F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label27.Text = "Date";
            this.label27.Top = 1.875F;
            this.label27.Width = 0.563F;
            // 
            // label29
            // 
            this.label29.Height = 0.25F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.125F;
            this.label29.Name = "label29";
            this.label29.Style = "font-size: 9pt; text-align: center; vertical-align: middle";
            this.label29.Text = "Manufactured nitrogen fertilisers ";
            this.label29.Top = 1.625F;
            this.label29.Width = 3.125F;
            // 
            // label30
            // 
            this.label30.Height = 0.25F;
            this.label30.HyperLink = null;
            this.label30.Left = 3.375F;
            this.label30.Name = "label30";
            this.label30.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-font-vertical: no" +
    "ne";
            this.label30.Text = "Organic manures";
            this.label30.Top = 1.625F;
            this.label30.Width = 7.812F;
            // 
            // line2
            // 
            this.line2.Height = 0.6889999F;
            this.line2.Left = 10.187F;
            this.line2.LineColor = System.Drawing.Color.Gray;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.875F;
            this.line2.Width = 0F;
            this.line2.X1 = 10.187F;
            this.line2.X2 = 10.187F;
            this.line2.Y1 = 1.875F;
            this.line2.Y2 = 2.564F;
            // 
            // line3
            // 
            this.line3.Height = 0.6889999F;
            this.line3.Left = 9.312F;
            this.line3.LineColor = System.Drawing.Color.Gray;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.875F;
            this.line3.Width = 0F;
            this.line3.X1 = 9.312F;
            this.line3.X2 = 9.312F;
            this.line3.Y1 = 1.875F;
            this.line3.Y2 = 2.564F;
            // 
            // line14
            // 
            this.line14.Height = 0.688F;
            this.line14.Left = 7F;
            this.line14.LineColor = System.Drawing.Color.Gray;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 1.875F;
            this.line14.Width = 0F;
            this.line14.X1 = 7F;
            this.line14.X2 = 7F;
            this.line14.Y1 = 1.875F;
            this.line14.Y2 = 2.563F;
            // 
            // line17
            // 
            this.line17.Height = 0.6889999F;
            this.line17.Left = 6.25F;
            this.line17.LineColor = System.Drawing.Color.Gray;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 1.875F;
            this.line17.Width = 0F;
            this.line17.X1 = 6.25F;
            this.line17.X2 = 6.25F;
            this.line17.Y1 = 1.875F;
            this.line17.Y2 = 2.564F;
            // 
            // line18
            // 
            this.line18.Height = 0.6889999F;
            this.line18.Left = 4.25F;
            this.line18.LineColor = System.Drawing.Color.Gray;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 1.875F;
            this.line18.Width = 0F;
            this.line18.X1 = 4.25F;
            this.line18.X2 = 4.25F;
            this.line18.Y1 = 1.875F;
            this.line18.Y2 = 2.564F;
            // 
            // line19
            // 
            this.line19.Height = 0.9389999F;
            this.line19.Left = 3.312F;
            this.line19.LineColor = System.Drawing.Color.Gray;
            this.line19.LineWeight = 3F;
            this.line19.Name = "line19";
            this.line19.Top = 1.625F;
            this.line19.Width = 0F;
            this.line19.X1 = 3.312F;
            this.line19.X2 = 3.312F;
            this.line19.Y1 = 1.625F;
            this.line19.Y2 = 2.564F;
            // 
            // line20
            // 
            this.line20.Height = 0.688F;
            this.line20.Left = 0.8750001F;
            this.line20.LineColor = System.Drawing.Color.Gray;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 1.875F;
            this.line20.Width = 0F;
            this.line20.X1 = 0.8750001F;
            this.line20.X2 = 0.8750001F;
            this.line20.Y1 = 1.875F;
            this.line20.Y2 = 2.563F;
            // 
            // line22
            // 
            this.line22.Height = 0F;
            this.line22.Left = 0.062F;
            this.line22.LineColor = System.Drawing.Color.Gray;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 1.875F;
            this.line22.Width = 11.188F;
            this.line22.X1 = 0.062F;
            this.line22.X2 = 11.25F;
            this.line22.Y1 = 1.875F;
            this.line22.Y2 = 1.875F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0.062F;
            this.line23.LineColor = System.Drawing.Color.Gray;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 1.625F;
            this.line23.Width = 11.188F;
            this.line23.X1 = 0.062F;
            this.line23.X2 = 11.25F;
            this.line23.Y1 = 1.625F;
            this.line23.Y2 = 1.625F;
            // 
            // line25
            // 
            this.line25.Height = 0F;
            this.line25.Left = 0.062F;
            this.line25.LineColor = System.Drawing.Color.Gray;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 2.563F;
            this.line25.Width = 11.188F;
            this.line25.X1 = 0.062F;
            this.line25.X2 = 11.25F;
            this.line25.Y1 = 2.563F;
            this.line25.Y2 = 2.563F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0.062F;
            this.line13.LineColor = System.Drawing.Color.Gray;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 11.188F;
            this.line13.X1 = 0.062F;
            this.line13.X2 = 11.25F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0F;
            // 
            // line21
            // 
            this.line21.Height = 0F;
            this.line21.Left = 0.062F;
            this.line21.LineColor = System.Drawing.Color.Gray;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.25F;
            this.line21.Width = 11.188F;
            this.line21.X1 = 0.062F;
            this.line21.X2 = 11.25F;
            this.line21.Y1 = 0.25F;
            this.line21.Y2 = 0.25F;
            // 
            // line24
            // 
            this.line24.Height = 0.5009999F;
            this.line24.Left = 0.062F;
            this.line24.LineColor = System.Drawing.Color.Gray;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0F;
            this.line24.Width = 0F;
            this.line24.X1 = 0.062F;
            this.line24.X2 = 0.062F;
            this.line24.Y1 = 0F;
            this.line24.Y2 = 0.5009999F;
            // 
            // line26
            // 
            this.line26.Height = 0.501F;
            this.line26.Left = 11.25F;
            this.line26.LineColor = System.Drawing.Color.Gray;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0F;
            this.line26.Width = 0F;
            this.line26.X1 = 11.25F;
            this.line26.X2 = 11.25F;
            this.line26.Y1 = 0F;
            this.line26.Y2 = 0.501F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 0.062F;
            this.line27.LineColor = System.Drawing.Color.Gray;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.5F;
            this.line27.Width = 11.188F;
            this.line27.X1 = 0.062F;
            this.line27.X2 = 11.25F;
            this.line27.Y1 = 0.5F;
            this.line27.Y2 = 0.5F;
            // 
            // line30
            // 
            this.line30.Height = 0.875F;
            this.line30.Left = 0.062F;
            this.line30.LineColor = System.Drawing.Color.Gray;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0.625F;
            this.line30.Width = 0F;
            this.line30.X1 = 0.062F;
            this.line30.X2 = 0.062F;
            this.line30.Y1 = 0.625F;
            this.line30.Y2 = 1.5F;
            // 
            // line28
            // 
            this.line28.Height = 0.5009999F;
            this.line28.Left = 3.062F;
            this.line28.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0F;
            this.line28.Width = 0F;
            this.line28.X1 = 3.062F;
            this.line28.X2 = 3.062F;
            this.line28.Y1 = 0F;
            this.line28.Y2 = 0.5009999F;
            // 
            // line29
            // 
            this.line29.Height = 0.5009999F;
            this.line29.Left = 5.125F;
            this.line29.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 5.125F;
            this.line29.X2 = 5.125F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.5009999F;
            // 
            // line31
            // 
            this.line31.Height = 0.5009999F;
            this.line31.Left = 7.375F;
            this.line31.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0F;
            this.line31.Width = 0F;
            this.line31.X1 = 7.375F;
            this.line31.X2 = 7.375F;
            this.line31.Y1 = 0F;
            this.line31.Y2 = 0.5009999F;
            // 
            // line32
            // 
            this.line32.Height = 0.937F;
            this.line32.Left = 0.062F;
            this.line32.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 1.625F;
            this.line32.Width = 0F;
            this.line32.X1 = 0.062F;
            this.line32.X2 = 0.062F;
            this.line32.Y1 = 1.625F;
            this.line32.Y2 = 2.562F;
            // 
            // line33
            // 
            this.line33.Height = 0.937F;
            this.line33.Left = 11.25F;
            this.line33.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 1.625F;
            this.line33.Width = 0F;
            this.line33.X1 = 11.25F;
            this.line33.X2 = 11.25F;
            this.line33.Y1 = 1.625F;
            this.line33.Y2 = 2.562F;
            // 
            // line34
            // 
            this.line34.Height = 0.875F;
            this.line34.Left = 11.25F;
            this.line34.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0.625F;
            this.line34.Width = 0F;
            this.line34.X1 = 11.25F;
            this.line34.X2 = 11.25F;
            this.line34.Y1 = 0.625F;
            this.line34.Y2 = 1.5F;
            // 
            // line1
            // 
            this.line1.Height = 0.6889999F;
            this.line1.Left = 8.5F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.875F;
            this.line1.Width = 0F;
            this.line1.X1 = 8.5F;
            this.line1.X2 = 8.5F;
            this.line1.Y1 = 1.875F;
            this.line1.Y2 = 2.564F;
            // 
            // line39
            // 
            this.line39.Height = 0.688F;
            this.line39.Left = 2.437F;
            this.line39.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 1.875F;
            this.line39.Width = 0F;
            this.line39.X1 = 2.437F;
            this.line39.X2 = 2.437F;
            this.line39.Y1 = 1.875F;
            this.line39.Y2 = 2.563F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBusinessDetails,
            this.lblFooter});
            this.pageFooter.Height = 0.417F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBusinessDetails
            // 
            this.txtBusinessDetails.Height = 0.188F;
            this.txtBusinessDetails.Left = 0.062F;
            this.txtBusinessDetails.Name = "txtBusinessDetails";
            this.txtBusinessDetails.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; text-align: left; " +
    "ddo-char-set: 0";
            this.txtBusinessDetails.Text = "textBox17";
            this.txtBusinessDetails.Top = 1.490116E-08F;
            this.txtBusinessDetails.Width = 11.188F;
            // 
            // lblFooter
            // 
            this.lblFooter.CanGrow = false;
            this.lblFooter.FormatString = null;
            this.lblFooter.Height = 0.187F;
            this.lblFooter.Left = 0.062F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: DimGray; font-family: Arial Narrow; font-size: 9.75pt; ddo-char-set: 0";
            this.lblFooter.Top = 0.188F;
            this.lblFooter.Width = 10.25F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "FieldId";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.09375001F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // rptAmendedProForma
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.2F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
            this.PageSettings.Margins.Top = 0.2F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 11.29F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptAmendedProForma_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptAmendedProForma_DataInitialize);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptAmendedProForma_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
