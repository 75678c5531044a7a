namespace ValraLin.Grid.Print
{
	public class rptSummaryLegend : GrapeCity.ActiveReports.SectionReport
	{
		#region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpAverage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpMinimum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpMaximum;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
            base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpTotal = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpAverage = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpMinimum = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpMaximum = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.shpTotal,
            this.textBox2,
            this.shpAverage,
            this.textBox3,
            this.shpMinimum,
            this.textBox4,
            this.shpMaximum});
            this.detail.Height = 0.188F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.187F;
            this.textBox1.Left = 0.312F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "color: Gray; vertical-align: middle";
            this.textBox1.Text = "Total";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.438F;
            // 
            // shpTotal
            // 
            this.shpTotal.Height = 0.188F;
            this.shpTotal.Left = 0.06200004F;
            this.shpTotal.LineColor = System.Drawing.Color.Gray;
            this.shpTotal.Name = "shpTotal";
            this.shpTotal.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shpTotal.Top = 0F;
            this.shpTotal.Width = 0.1869998F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.187F;
            this.textBox2.Left = 1.188F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "color: Gray; vertical-align: middle";
            this.textBox2.Text = "Average";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.6250001F;
            // 
            // shpAverage
            // 
            this.shpAverage.Height = 0.188F;
            this.shpAverage.Left = 0.937F;
            this.shpAverage.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.shpAverage.Name = "shpAverage";
            this.shpAverage.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shpAverage.Top = 0F;
            this.shpAverage.Width = 0.1869998F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.187F;
            this.textBox3.Left = 2.25F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "color: Gray; vertical-align: middle";
            this.textBox3.Text = "Minimum";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.6250001F;
            // 
            // shpMinimum
            // 
            this.shpMinimum.Height = 0.188F;
            this.shpMinimum.Left = 2F;
            this.shpMinimum.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.shpMinimum.Name = "shpMinimum";
            this.shpMinimum.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shpMinimum.Top = 0F;
            this.shpMinimum.Width = 0.1869998F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.187F;
            this.textBox4.Left = 3.312F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: Gray; vertical-align: middle";
            this.textBox4.Text = "Maximum";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.6879998F;
            // 
            // shpMaximum
            // 
            this.shpMaximum.Height = 0.188F;
            this.shpMaximum.Left = 3.062F;
            this.shpMaximum.LineColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.shpMaximum.Name = "shpMaximum";
            this.shpMaximum.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shpMaximum.Top = 0F;
            this.shpMaximum.Width = 0.1869998F;
            // 
            // rptSummaryLegend
            // 
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 4.28125F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        public rptSummaryLegend(PrintSettings settings)
        {
            InitializeComponent();
            this.shpTotal.BackColor = settings.SummaryTotalColour;
            this.shpAverage.BackColor = settings.SummaryAverageColour;
            this.shpMinimum.BackColor = settings.SummaryMinimumColour;
            this.shpMaximum.BackColor = settings.SummaryMaximumColour;
        }
		#endregion
	}
}
