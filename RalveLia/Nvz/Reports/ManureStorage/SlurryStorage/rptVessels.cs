/*
 * Lays out a report that lists storage vessels, one row each, with a grand total of their
 * capacities, using a vessel list passed in at construction instead of a bound data source. When
 * the report runs, ReportStart resets the record counter and DataInitialize registers the two
 * fields. FetchData is then called repeatedly and fills those fields from the next vessel until
 * the list is used up. A group header shows the column titles, the detail section shows one row
 * per vessel, and the footer sums Capacity over all rows.
 */
namespace RalveLia.Nvz.Reports.ManureStorage.SlurryStorage
{
  #region Using Directives

  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Resources;

  using GrapeCity.ActiveReports;
  using GrapeCity.ActiveReports.Controls;
  using GrapeCity.ActiveReports.Document.Section;
  using GrapeCity.ActiveReports.SectionReportModel;

  using RalveLia.Data.Nvz.ManureStorage;
  using static RalveLia.Data.Settings;

  using ValraLin.Data;

  #endregion

  /// <summary> A report user control that cumulatively displays the manure storage vessels' capacities. </summary>
  public class rptVessels : GrapeCity.ActiveReports.SectionReport
  {
    #region Private Fields

    /// <summary> The list of vessels. </summary>
    private readonly List<Vessel> vessels;

    /// <summary> The record counter. </summary>
    private int record;

    /// <summary>
    /// Designer-created controls: textBox1 and textBox4 in the detail section, and textBox8 in the
    /// footer, take their values from the fields registered in DataInitialize.
    /// </summary>
    private Detail detail;
    private TextBox textBox1;
    private Line line9;
    private TextBox textBox4;
    private Line line7;
    private Line line12;
    private Line line13;
    private TextBox textBox8;
    private Label label5;
    private Line line4;
    private Line line8;
    private Line line24;
    private Line line25;
    private GroupHeader groupHeader1;
    private GroupFooter groupFooter2;
    private Shape shape3;
    private Label label1;
    private Label label2;
    private Line line10;
    private Line line11;
    private Line line14;
    private Line line15;
    private Line line16;
    private Label label52;

    #endregion

    #region Constructors and Destructors

    /// <summary> Initialises a new instance of the <see cref="rptVessels" /> class. </summary>
    /// <param name="vessels"> The storage vessels. </param>
    public rptVessels(List<Vessel> vessels)
    {
      this.InitializeComponent();
      this.vessels = vessels;
    }

    #endregion

    #region Event Handling

    /// <summary> The report start. </summary>
    /// <param name="sender"> The sender. </param>
    /// <param name="e"> The e. </param>
    private void rptVessels_ReportStart(object sender, EventArgs e)
    {
      this.Document.Printer.PrinterName = string.Empty;
      // Restarts from the first vessel each time the report runs, so a second run does not begin
      // at EOF.
      this.record = 0;
    }

    /// <summary> The data initialize. </summary>
    /// <param name="sender"> The sender. </param>
    /// <param name="e"> The e. </param>
    private void rptVessels_DataInitialize(object sender, EventArgs e)
    {
      // These names must match the DataField values of textBox1, textBox4 and textBox8, or those
      // boxes print nothing.
      this.Fields.Add("Description");
      this.Fields.Add("Capacity");
    }

    /// <summary> The fetch data. </summary>
    /// <param name="sender"> The sender. </param>
    /// <param name="eArgs"> The event arguments. </param>
    private void rptVessels_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
    {
      // Sets EOF and tests it in one step: with 3 vessels, records 0 to 2 produce rows and the
      // fourth call ends the data; an empty list ends it on the first call.
      if (!(eArgs.EOF = this.record >= this.vessels.Count))
      {
        Vessel vessel = this.vessels[this.record];
        // The calculation method goes on a second line of the description only when the setting is
        // on and a method is recorded.
        if (NvzReports.ManureStorage.ShowStorageFormula && !vessel.CalculationMethod.Empty())
        {
          this.Fields["Description"].Value = vessel.Description + Environment.NewLine + vessel.CalculationMethod;
        }
        else
        {
          this.Fields["Description"].Value = vessel.Description;
        }

        this.Fields["Capacity"].Value = vessel.Capacity;
        // Advances only after a row is filled, so each vessel is read exactly once.
        ++this.record;
      }
    }

    #endregion

    #region Protected Methods

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #endregion

    #region Designer Generated Code

    /// <summary>
    /// Positions and sizes are in inches: the capacity column runs from 6.75 to 7.812, framed by
    /// gray lines in every section.
    /// </summary>
    private void InitializeComponent()
    {
      ResourceManager resources = new ResourceManager(typeof(rptVessels));
      this.detail = new Detail();
      this.textBox1 = new TextBox();
      this.line9 = new Line();
      this.textBox4 = new TextBox();
      this.line7 = new Line();
      this.line12 = new Line();
      this.line13 = new Line();
      this.textBox8 = new TextBox();
      this.label5 = new Label();
      this.line4 = new Line();
      this.line8 = new Line();
      this.line24 = new Line();
      this.line25 = new Line();
      this.groupHeader1 = new GroupHeader();
      this.shape3 = new Shape();
      this.label1 = new Label();
      this.label2 = new Label();
      this.line10 = new Line();
      this.line11 = new Line();
      this.line14 = new Line();
      this.line15 = new Line();
      this.line16 = new Line();
      this.groupFooter2 = new GroupFooter();
      this.label52 = new Label();
      ((ISupportInitialize)this.textBox1).BeginInit();
      ((ISupportInitialize)this.textBox4).BeginInit();
      ((ISupportInitialize)this.textBox8).BeginInit();
      ((ISupportInitialize)this.label5).BeginInit();
      ((ISupportInitialize)this.label1).BeginInit();
      ((ISupportInitialize)this.label2).BeginInit();
      ((ISupportInitialize)this.label52).BeginInit();
      ((ISupportInitialize)this).BeginInit();

      // detail
      this.detail.Controls.AddRange(new ARControl[] { this.textBox1, this.line9, this.textBox4, this.line7, this.line12, this.line13 });
      this.detail.Height = 0.1845277f;
      this.detail.KeepTogether = true;
      this.detail.Name = "detail";

      // textBox1
      this.textBox1.DataField = "Description";
      this.textBox1.Height = 0.188f;
      this.textBox1.Left = 0.125f;
      this.textBox1.Name = "textBox1";
      this.textBox1.Style = "font-size: 9pt";
      this.textBox1.Text = "textBox1";
      this.textBox1.Top = 0f;
      this.textBox1.Width = 6.562f;

      // line9
      this.line9.AnchorBottom = true;
      this.line9.Height = 0.1885f;
      this.line9.Left = 0.062f;
      this.line9.LineColor = Color.Gray;
      this.line9.LineWeight = 1f;
      this.line9.Name = "line9";
      this.line9.Top = 0f;
      this.line9.Width = 0f;
      this.line9.X1 = 0.062f;
      this.line9.X2 = 0.062f;
      this.line9.Y1 = 0f;
      this.line9.Y2 = 0.1885f;

      // textBox4
      this.textBox4.DataField = "Capacity";
      this.textBox4.Height = 0.1880001f;
      this.textBox4.Left = 6.75f;
      this.textBox4.Name = "textBox4";
      this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
      this.textBox4.Style = "font-size: 9pt; text-align: right";
      this.textBox4.Text = "textBox1";
      this.textBox4.Top = 0f;
      this.textBox4.Width = 1f;

      // line7
      this.line7.AnchorBottom = true;
      this.line7.Height = 0f;
      this.line7.Left = 0.062f;
      this.line7.LineColor = Color.Gray;
      this.line7.LineWeight = 1f;
      this.line7.Name = "line7";
      this.line7.Top = 0.187f;
      this.line7.Width = 7.75f;
      this.line7.X1 = 0.062f;
      this.line7.X2 = 7.812f;
      this.line7.Y1 = 0.187f;
      this.line7.Y2 = 0.187f;

      // line12
      this.line12.AnchorBottom = true;
      this.line12.Height = 0.1885f;
      this.line12.Left = 6.75f;
      this.line12.LineColor = Color.Gray;
      this.line12.LineWeight = 1f;
      this.line12.Name = "line12";
      this.line12.Top = 0f;
      this.line12.Width = 0f;
      this.line12.X1 = 6.75f;
      this.line12.X2 = 6.75f;
      this.line12.Y1 = 0f;
      this.line12.Y2 = 0.1885f;

      // line13
      this.line13.AnchorBottom = true;
      this.line13.Height = 0.1885f;
      this.line13.Left = 7.812f;
      this.line13.LineColor = Color.Gray;
      this.line13.LineWeight = 1f;
      this.line13.Name = "line13";
      this.line13.Top = 0f;
      this.line13.Width = 0f;
      this.line13.X1 = 7.812f;
      this.line13.X2 = 7.812f;
      this.line13.Y1 = 0f;
      this.line13.Y2 = 0.1885f;

      // textBox8
      this.textBox8.DataField = "Capacity";
      this.textBox8.Height = 0.187f;
      this.textBox8.Left = 6.75f;
      this.textBox8.Name = "textBox8";
      this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
      this.textBox8.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
      this.textBox8.SummaryType = SummaryType.GrandTotal;
      this.textBox8.Text = "textBox1";
      this.textBox8.Top = 0f;
      this.textBox8.Width = 1f;

      // label5
      this.label5.Height = 0.187f;
      this.label5.HyperLink = null;
      this.label5.Left = 2.5f;
      this.label5.Name = "label5";
      this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: right";
      this.label5.Text = "Total existing storage capacity (m³)";
      this.label5.Top = 0f;
      this.label5.Width = 4.187f;

      // line4
      this.line4.Height = 0.1894999f;
      this.line4.Left = 6.75f;
      this.line4.LineColor = Color.Gray;
      this.line4.LineWeight = 1f;
      this.line4.Name = "line4";
      this.line4.Top = 0f;
      this.line4.Width = 0f;
      this.line4.X1 = 6.75f;
      this.line4.X2 = 6.75f;
      this.line4.Y1 = 0f;
      this.line4.Y2 = 0.1894999f;

      // line8
      this.line8.Height = 0.1894999f;
      this.line8.Left = 7.812f;
      this.line8.LineColor = Color.Gray;
      this.line8.LineWeight = 1f;
      this.line8.Name = "line8";
      this.line8.Top = 0f;
      this.line8.Width = 0f;
      this.line8.X1 = 7.812f;
      this.line8.X2 = 7.812f;
      this.line8.Y1 = 0f;
      this.line8.Y2 = 0.1894999f;

      // line24
      this.line24.Height = 0f;
      this.line24.Left = 0.062f;
      this.line24.LineColor = Color.Gray;
      this.line24.LineWeight = 1f;
      this.line24.Name = "line24";
      this.line24.Top = 0.187f;
      this.line24.Width = 7.75f;
      this.line24.X1 = 0.062f;
      this.line24.X2 = 7.812f;
      this.line24.Y1 = 0.187f;
      this.line24.Y2 = 0.187f;

      // line25
      this.line25.Height = 0.1894999f;
      this.line25.Left = 0.062f;
      this.line25.LineColor = Color.Gray;
      this.line25.LineWeight = 1f;
      this.line25.Name = "line25";
      this.line25.Top = 0f;
      this.line25.Width = 0f;
      this.line25.X1 = 0.062f;
      this.line25.X2 = 0.062f;
      this.line25.Y1 = 0f;
      this.line25.Y2 = 0.1894999f;

      // groupHeader1
      this.groupHeader1.Controls.AddRange(new ARControl[] { this.shape3, this.label1, this.label2, this.line10, this.line11, this.line14, this.line15, this.line16 });
      this.groupHeader1.Height = 0.3020833f;
      this.groupHeader1.KeepTogether = true;
      this.groupHeader1.Name = "groupHeader1";

      // shape3
      this.shape3.BackColor = Color.FromArgb(234, 241, 221);
      this.shape3.Height = 0.25f;
      this.shape3.Left = 0.062f;
      this.shape3.LineColor = Color.FromArgb(234, 241, 221);
      this.shape3.Name = "shape3";
      this.shape3.RoundingRadius = new CornersRadius(9.999999f, null, null, null, null);
      this.shape3.Top = 0.062f;
      this.shape3.Width = 7.75f;

      // label1
      this.label1.Height = 0.25f;
      this.label1.HyperLink = null;
      this.label1.Left = 0.125f;
      this.label1.Name = "label1";
      this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: left; vertical-align: middle";
      this.label1.Text = "Storage Facilities";
      this.label1.Top = 0.062f;
      this.label1.Width = 2.875f;

      // label2
      this.label2.Height = 0.25f;
      this.label2.HyperLink = null;
      this.label2.Left = 6.812f;
      this.label2.Name = "label2";
      this.label2.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: middle";
      this.label2.Text = "Capacity (m³)";
      this.label2.Top = 0.062f;
      this.label2.Width = 0.9380004f;

      // line10
      this.line10.Height = 0.25f;
      this.line10.Left = 6.75f;
      this.line10.LineColor = Color.FromArgb(128, 128, 128);
      this.line10.LineWeight = 1f;
      this.line10.Name = "line10";
      this.line10.Top = 0.062f;
      this.line10.Width = 0f;
      this.line10.X1 = 6.75f;
      this.line10.X2 = 6.75f;
      this.line10.Y1 = 0.062f;
      this.line10.Y2 = 0.312f;

      // line11
      this.line11.Height = 0.25f;
      this.line11.Left = 0.062f;
      this.line11.LineColor = Color.FromArgb(128, 128, 128);
      this.line11.LineWeight = 1f;
      this.line11.Name = "line11";
      this.line11.Top = 0.062f;
      this.line11.Width = 4.097819e-08f;
      this.line11.X1 = 0.06200004f;
      this.line11.X2 = 0.062f;
      this.line11.Y1 = 0.062f;
      this.line11.Y2 = 0.312f;

      // line14
      this.line14.Height = 0.25f;
      this.line14.Left = 7.812f;
      this.line14.LineColor = Color.FromArgb(128, 128, 128);
      this.line14.LineWeight = 1f;
      this.line14.Name = "line14";
      this.line14.Top = 0.062f;
      this.line14.Width = 0f;
      this.line14.X1 = 7.812f;
      this.line14.X2 = 7.812f;
      this.line14.Y1 = 0.062f;
      this.line14.Y2 = 0.312f;

      // line15
      this.line15.Height = 0f;
      this.line15.Left = 0.062f;
      this.line15.LineColor = Color.FromArgb(128, 128, 128);
      this.line15.LineWeight = 1f;
      this.line15.Name = "line15";
      this.line15.Top = 0.062f;
      this.line15.Width = 7.750001f;
      this.line15.X1 = 0.062f;
      this.line15.X2 = 7.812001f;
      this.line15.Y1 = 0.062f;
      this.line15.Y2 = 0.062f;

      // line16
      this.line16.Height = 0f;
      this.line16.Left = 0.062f;
      this.line16.LineColor = Color.FromArgb(128, 128, 128);
      this.line16.LineWeight = 1f;
      this.line16.Name = "line16";
      this.line16.Top = 0.312f;
      this.line16.Width = 7.750001f;
      this.line16.X1 = 0.062f;
      this.line16.X2 = 7.812001f;
      this.line16.Y1 = 0.312f;
      this.line16.Y2 = 0.312f;

      // groupFooter2
      this.groupFooter2.Controls.AddRange(new ARControl[] { this.label52, this.textBox8, this.label5, this.line4, this.line8, this.line24, this.line25 });
      this.groupFooter2.Height = 0.1979167f;
      this.groupFooter2.KeepTogether = true;
      this.groupFooter2.Name = "groupFooter2";

      // label52
      this.label52.Height = 0.187f;
      this.label52.HyperLink = null;
      this.label52.Left = 0.06200001f;
      this.label52.Name = "label52";
      this.label52.Style = "background-color: #EFEFFF";
      this.label52.Text = "";
      this.label52.Top = 0f;
      this.label52.Width = 7.75f;

      // rptVessels
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Margins.Bottom = 0.2f;
      this.PageSettings.Margins.Left = 0.2f;
      this.PageSettings.Margins.Right = 0.2f;
      this.PageSettings.Margins.Top = 0.2f;
      this.PageSettings.Orientation = PageOrientation.Portrait;
      this.PageSettings.PaperHeight = 11.69291f;
      this.PageSettings.PaperKind = PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716f;
      this.PrintWidth = 7.87f;
      this.Sections.Add(this.groupHeader1);
      this.Sections.Add(this.detail);
      this.Sections.Add(this.groupFooter2);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptVessels_FetchData);
      this.ReportStart += new EventHandler(this.rptVessels_ReportStart);
      this.DataInitialize += new EventHandler(this.rptVessels_DataInitialize);
      ((ISupportInitialize)this.textBox1).EndInit();
      ((ISupportInitialize)this.textBox4).EndInit();
      ((ISupportInitialize)this.textBox8).EndInit();
      ((ISupportInitialize)this.label5).EndInit();
      ((ISupportInitialize)this.label1).EndInit();
      ((ISupportInitialize)this.label2).EndInit();
      ((ISupportInitialize)this.label52).EndInit();
      ((ISupportInitialize)this).EndInit();
    }

    #endregion
  }
}
