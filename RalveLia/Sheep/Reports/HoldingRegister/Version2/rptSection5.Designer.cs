namespace RalveLia.Sheep.Reports.HoldingRegister.Version2
{
    public partial class rptSection5
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line25;
        private GrapeCity.ActiveReports.SectionReportModel.Line line26;
        private GrapeCity.ActiveReports.SectionReportModel.Line line27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line29;
        private GrapeCity.ActiveReports.SectionReportModel.Line line30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTags;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line31;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;

        private static void SetHorizontalLine(GrapeCity.ActiveReports.SectionReportModel.Line line, string name, float y, float width)
        {
            line.Height = 0F;
            line.Left = 0F;
            line.LineWeight = 1F;
            line.Name = name;
            line.Top = y;
            line.Width = width;
            line.X1 = 0F;
            line.X2 = width;
            line.Y1 = y;
            line.Y2 = y;
        }

        private static void SetVerticalLine(GrapeCity.ActiveReports.SectionReportModel.Line line, string name, float x, float top, float height, float bottom)
        {
            line.Height = height;
            line.Left = x;
            line.LineWeight = 1F;
            line.Name = name;
            line.Top = top;
            line.Width = 0F;
            line.X1 = x;
            line.X2 = x;
            line.Y1 = bottom;
            line.Y2 = top;
        }

        private static void SetLabel(GrapeCity.ActiveReports.SectionReportModel.Label label, string name, string text, string style, float left, float top, float width, float height)
        {
            label.Height = height;
            label.HyperLink = null;
            label.Left = left;
            label.Name = name;
            label.Style = style;
            label.Text = text;
            label.Top = top;
            label.Width = width;
        }

        private static void SetTextBox(GrapeCity.ActiveReports.SectionReportModel.TextBox textBox, string name, string dataField, string style, float left, float width)
        {
            textBox.DataField = dataField;
            textBox.Height = 0.2500001F;
            textBox.Left = left;
            textBox.Name = name;
            textBox.Style = style;
            textBox.Text = "textBox1";
            textBox.Top = 0F;
            textBox.Width = width;
        }

        private static void SetDetailLine(GrapeCity.ActiveReports.SectionReportModel.Line line, string name, float x)
        {
            line.AnchorBottom = true;
            SetVerticalLine(line, name, x, 0F, 0.312F, 0.312F);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSection5));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line29 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line30 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTags = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line31 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();

            System.ComponentModel.ISupportInitialize[] initialized = new System.ComponentModel.ISupportInitialize[]
            {
                this.label6, this.label2, this.label3, this.label4, this.label5, this.label7, this.label8, this.label9,
                this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16,
                this.label17, this.label18, this.label19, this.label20, this.textBox1, this.textBox2, this.textBox3,
                this.txtTags, this.textBox5, this.textBox6, this.textBox7, this.label1, this.label21, this.textBox4, this
            };
            foreach (System.ComponentModel.ISupportInitialize item in initialized)
                item.BeginInit();

            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label6, this.label2, this.label3, this.line1, this.line2, this.line3, this.label4, this.label5,
                this.line5, this.line6, this.line7, this.line8, this.label7, this.line9, this.label8, this.line10,
                this.label9, this.line11, this.line12, this.label10, this.label11, this.line13, this.line14,
                this.label12, this.label13, this.label14, this.line15, this.line16, this.line17, this.line18,
                this.line19, this.line20, this.line21, this.label15, this.label16, this.label17, this.label18,
                this.label19, this.label20, this.line4});
            this.pageHeader.Height = 2.006944F;
            this.pageHeader.Name = "pageHeader";

            SetLabel(this.label6, "label6", "Moves Off", "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle", 0.062F, 0.625F, 10.125F, 0.438F);
            SetLabel(this.label2, "label2", "MOVEMENT REGISTER FOR \"OFF MOVEMENTS\"", "background-color: Gold; font-size: 12pt; font-weight: bold; vertical-align: middle", 0.125F, 0F, 10.125F, 0.313F);
            SetLabel(this.label3, "label3", "", "background-color: Gold; font-size: 10pt; font-weight: normal; text-justify: auto; vertical-align: top", 0F, 0F, 0.125F, 0.313F);
            SetHorizontalLine(this.line1, "line1", 0F, 10.25F);
            SetHorizontalLine(this.line2, "line2", 0.312F, 10.25F);
            SetHorizontalLine(this.line3, "line3", 0.625F, 10.25F);
            SetLabel(this.label4, "label4", "1.", "", 0.06200004F, 0.375F, 0.75F, 0.1870001F);
            SetLabel(this.label5, "label5", "Date", "", 0.062F, 1.125F, 0.75F, 0.1870001F);
            SetHorizontalLine(this.line5, "line5", 1.062F, 10.25F);
            SetHorizontalLine(this.line6, "line6", 2F, 10.25F);
            SetVerticalLine(this.line7, "line7", 0.937F, 0.3120002F, 0.3129998F, 0.625F);
            SetVerticalLine(this.line8, "line8", 0.937F, 1.062F, 0.938F, 2F);
            SetLabel(this.label7, "label7", "Sheep or\r\nGoats*", "", 1F, 1.125F, 0.687F, 0.438F);
            SetVerticalLine(this.line9, "line9", 1.75F, 1.062F, 0.938F, 2F);
            SetLabel(this.label8, "label8", "2.", "", 1F, 0.3750001F, 0.687F, 0.1870001F);
            SetVerticalLine(this.line10, "line10", 1.75F, 0.3120001F, 0.3129999F, 0.625F);
            SetLabel(this.label9, "label9", "Number of\r\nAnimals\r\nMoved", "", 1.812F, 1.125F, 0.875F, 0.625F);
            SetVerticalLine(this.line11, "line11", 2.75F, 1.062F, 0.938F, 2F);
            SetVerticalLine(this.line12, "line12", 2.75F, 0.3120001F, 0.3129999F, 0.625F);
            SetLabel(this.label10, "label10", "3.", "", 1.812F, 0.3750001F, 0.687F, 0.1870001F);
            SetLabel(this.label11, "label11", "Individual Identification Number or Batch Identifier** or Cross Ref. to list of animals*** (where appropriate)", "", 2.812F, 1.125F, 1.625F, 0.812F);
            SetVerticalLine(this.line13, "line13", 4.625F, 1.062F, 0.938F, 2F);
            SetVerticalLine(this.line14, "line14", 4.625F, 0.3120001F, 0.3129999F, 0.625F);
            SetLabel(this.label12, "label12", "4.", "", 2.812F, 0.3750001F, 0.687F, 0.1870001F);
            SetLabel(this.label13, "label13", "5.", "", 4.687F, 0.3750001F, 0.687F, 0.1870001F);
            SetLabel(this.label14, "label14", "CPH/Location Animals Moved To", "", 4.687F, 1.125F, 0.938F, 0.625F);
            SetVerticalLine(this.line15, "line15", 6.062F, 1.062F, 0.938F, 2F);
            SetVerticalLine(this.line16, "line16", 6.062F, 0.3120001F, 0.3129999F, 0.625F);
            SetVerticalLine(this.line17, "line17", 7.5F, 1.062F, 0.938F, 2F);
            SetVerticalLine(this.line18, "line18", 8.937F, 1.062F, 0.938F, 2F);
            SetVerticalLine(this.line19, "line19", 10.25F, 0F, 2F, 2F);
            SetVerticalLine(this.line20, "line20", 7.5F, 0.3120001F, 0.3129999F, 0.625F);
            SetVerticalLine(this.line21, "line21", 8.937F, 0.3120001F, 0.3129999F, 0.625F);
            SetLabel(this.label15, "label15", "Haulier's Name", "", 6.125F, 1.125F, 0.938F, 0.625F);
            SetLabel(this.label16, "label16", "Registration Number of Transport", "", 7.562F, 1.125F, 1.313F, 0.625F);
            SetLabel(this.label17, "label17", "Own Use", "", 9F, 1.125F, 0.938F, 0.625F);
            SetLabel(this.label18, "label18", "6.", "", 6.125F, 0.3750001F, 0.687F, 0.1870001F);
            SetLabel(this.label19, "label19", "7.", "", 7.562F, 0.3750001F, 0.687F, 0.1870001F);
            SetLabel(this.label20, "label20", "8.", "", 9F, 0.3750001F, 0.687F, 0.1870001F);
            SetVerticalLine(this.line4, "line4", 0F, 0F, 2F, 2F);

            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.line22, this.line23, this.line24, this.line25, this.line26, this.line27, this.line28, this.line29,
                this.line30, this.textBox1, this.textBox2, this.textBox3, this.txtTags, this.textBox5, this.textBox6,
                this.textBox7, this.line31, this.textBox4});
            this.detail.Height = 0.3189445F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.RepeatToFill = true;

            this.line22.AnchorBottom = true;
            SetHorizontalLine(this.line22, "line22", 0.312F, 10.25F);
            SetDetailLine(this.line23, "line23", 2.75F);
            SetDetailLine(this.line24, "line24", 4.625F);
            SetDetailLine(this.line25, "line25", 6.062F);
            SetDetailLine(this.line26, "line26", 7.5F);
            SetDetailLine(this.line27, "line27", 8.937F);
            SetDetailLine(this.line28, "line28", 10.25F);
            SetDetailLine(this.line29, "line29", 1.75F);
            SetDetailLine(this.line30, "line30", 0.937F);
            SetTextBox(this.textBox1, "textBox1", "Date", "font-size: 9.75pt", 0.062F, 0.813F);
            SetTextBox(this.textBox2, "textBox2", "Type", "font-size: 9.75pt", 1F, 0.687F);
            SetTextBox(this.textBox3, "textBox3", "Qty", "font-size: 9.75pt", 1.812F, 0.875F);
            SetTextBox(this.txtTags, "txtTags", "Tags", "font-size: 8pt", 2.812F, 1.75F);
            SetTextBox(this.textBox5, "textBox5", "MovedTo", "font-size: 9.75pt", 4.687F, 1.313F);
            SetTextBox(this.textBox6, "textBox6", "Haulier", "font-size: 9.75pt", 6.125F, 1.313F);
            SetTextBox(this.textBox7, "textBox7", "HaulierReg", "font-size: 9.75pt", 7.562F, 1.313F);
            SetDetailLine(this.line31, "line31", 0F);

            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label1});
            this.pageFooter.Height = 0.8854167F;
            this.pageFooter.Name = "pageFooter";
            SetLabel(this.label1, "label1", resources.GetString("label1.Text"), "font-size: 10.25pt; font-weight: bold", 0F, 0F, 10.312F, 0.8750001F);

            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                this.label21});
            this.reportHeader1.Name = "reportHeader1";
            SetLabel(this.label21, "label21", "SECTION 5", "font-size: 14.25pt; font-weight: bold", 0F, 0F, 1.5F, 0.25F);

            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";

            SetTextBox(this.textBox4, "textBox4", "OwnUse", "font-size: 9.75pt", 9F, 1.188001F);

            // 
            // rptSection5
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0.6F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.49F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptSection5_FetchData);
            this.ReportStart += new System.EventHandler(this.rptSection5_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptSection5_DataInitialize);

            foreach (System.ComponentModel.ISupportInitialize item in initialized)
                item.EndInit();
        }
    }
}
