/*
 * Builds a report table with one row per livestock entry, showing its quantity, proportion,
 * per-unit weight and monthly total, followed by a footer with two totals. The constructor stores
 * the list and works out a five-month figure in advance. ReportStart resets the row cursor, and
 * DataInitialize declares the bound fields. FetchData then copies one list item per call into
 * those fields until the list runs out.
 */
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using DDCssLib;

namespace RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage
{
  public class rptLivestock : SectionReport
  {
    private readonly List<Livestock> livestock;

    private readonly decimal total;

    private int record;

    private Detail detail;

    private Line line8;

    private Label label3;

    private Label label4;

    private Shape shape1;

    private Line line1;

    private Line line2;

    private Label label5;

    private Label label6;

    private Line line3;

    private Line line5;

    private Line line6;

    private TextBox textBox1;

    private TextBox textBox2;

    private Line line9;

    private TextBox textBox3;

    private TextBox textBox4;

    private Line line7;

    private Line line10;

    private Line line11;

    private Line line12;

    private Line line13;

    private TextBox textBox5;

    private Label label10;

    private Line line16;

    private Line line19;

    private Line line14;

    private Line line15;

    private Label label7;

    private Line line4;

    private Label label52;

    private GroupHeader groupHeader1;

    private GroupFooter groupFooter1;

    private Label label1;

    private TextBox txtGrandTotal;

    private Line line17;

    private Line line18;

    private Line line20;

    private TextBox textBox6;


    public rptLivestock(List<Livestock> livestock)
    {
      this.InitializeComponent();
      this.livestock = livestock;
      // Only non-poultry rows count here, each multiplied by five months. For example, non-poultry
      // totals of 2 and 3 give 25. Poultry rows still print and still feed the footer's monthly
      // sum.
      this.total = (from item in livestock
                    where RalveLia.Data.Nvz.Enums.LivestockExcreta.IsNotPoultry(item.LivestockType)
                    select item.TotalExcreta * 5m).Sum();
    }

    private void rptLivestock_ReportStart(object sender, EventArgs e)
    {
      base.Document.Printer.PrinterName = "";
      // Resetting the cursor makes a rerun of the report start again from the first item.
      this.record = 0;
    }

    private void rptLivestock_DataInitialize(object sender, EventArgs e)
    {
      // These names must match the DataField values of the text boxes, or those boxes stay empty.
      base.Fields.Add("LivestockType");
      base.Fields.Add("Qty");
      base.Fields.Add("Proportion");
      base.Fields.Add("Nitrogen");
      base.Fields.Add("Total");
      base.Fields.Add("GrandTotal");
    }

    private void rptLivestock_FetchData(object sender, FetchEventArgs eArgs)
    {
      // The assignment sets EOF and stops once the cursor reaches Count, so an empty list gives no
      // detail rows.
      if (eArgs.EOF = (this.record >= this.livestock.Count)) return;
      Livestock item = this.livestock[this.record];
      // Every row gets the same value, and the footer's txtGrandTotal shows it.
      base.Fields["GrandTotal"].Value = this.total;
      base.Fields["LivestockType"].Value = LivestockExcreta.ToString(item.LivestockType);
      base.Fields["Qty"].Value = item.Qty;
      base.Fields["Proportion"].Value = item.ProportionSlurry;
      base.Fields["Nitrogen"].Value = item.Excreta;
      base.Fields["Total"].Value = item.TotalExcreta;
      // Advancing after the copy makes the next call read the next item.
      this.record++;
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ResourceManager resources = new ResourceManager(typeof(rptLivestock));
      this.shape1 = new Shape();
      this.label4 = new Label();
      this.label6 = new Label();
      this.label3 = new Label();
      this.label7 = new Label();
      this.label5 = new Label();
      this.line8 = new Line();
      this.line1 = new Line();
      this.line2 = new Line();
      this.line3 = new Line();
      this.line5 = new Line();
      this.line6 = new Line();
      this.line18 = new Line();
      this.line4 = new Line();
      this.detail = new Detail();
      this.textBox6 = new TextBox();
      this.textBox1 = new TextBox();
      this.textBox2 = new TextBox();
      this.line9 = new Line();
      this.textBox3 = new TextBox();
      this.textBox4 = new TextBox();
      this.line7 = new Line();
      this.line10 = new Line();
      this.line11 = new Line();
      this.line12 = new Line();
      this.line13 = new Line();
      this.line20 = new Line();
      this.textBox5 = new TextBox();
      this.label10 = new Label();
      this.line16 = new Line();
      this.line19 = new Line();
      this.line14 = new Line();
      this.line15 = new Line();
      this.label52 = new Label();
      this.groupHeader1 = new GroupHeader();
      this.groupFooter1 = new GroupFooter();
      this.label1 = new Label();
      this.txtGrandTotal = new TextBox();
      this.line17 = new Line();
      ((ISupportInitialize)this.label4).BeginInit();
      ((ISupportInitialize)this.label6).BeginInit();
      ((ISupportInitialize)this.label3).BeginInit();
      ((ISupportInitialize)this.label7).BeginInit();
      ((ISupportInitialize)this.label5).BeginInit();
      ((ISupportInitialize)this.textBox6).BeginInit();
      ((ISupportInitialize)this.textBox1).BeginInit();
      ((ISupportInitialize)this.textBox2).BeginInit();
      ((ISupportInitialize)this.textBox3).BeginInit();
      ((ISupportInitialize)this.textBox4).BeginInit();
      ((ISupportInitialize)this.textBox5).BeginInit();
      ((ISupportInitialize)this.label10).BeginInit();
      ((ISupportInitialize)this.label52).BeginInit();
      ((ISupportInitialize)this.label1).BeginInit();
      ((ISupportInitialize)this.txtGrandTotal).BeginInit();
      ((ISupportInitialize)this).BeginInit();
      this.shape1.BackColor = Color.FromArgb(234, 241, 221);
      ((ARControl)this.shape1).Height = 0.8750001f;
      ((ARControl)this.shape1).Left = 0.062f;
      this.shape1.LineColor = Color.FromArgb(234, 241, 221);
      ((ARControl)this.shape1).Name = "shape1";
      this.shape1.RoundingRadius = new CornersRadius(9.999999f, new float?(), new float?(), new float?(), new float?());
      ((ARControl)this.shape1).Top = 0.063f;
      ((ARControl)this.shape1).Width = 7.75f;
      ((ARControl)this.label4).Height = 0.438f;
      this.label4.HyperLink = null;
      ((ARControl)this.label4).Left = 0.125f;
      ((ARControl)this.label4).Name = "label4";
      this.label4.Style = "font-size: 9pt; font-weight: normal; text-align: center";
      this.label4.Text = "Livestock type";
      ((ARControl)this.label4).Top = 0.125f;
      ((ARControl)this.label4).Width = 2.875f;
      ((ARControl)this.label6).Height = 0.5f;
      this.label6.HyperLink = null;
      ((ARControl)this.label6).Left = 6.75f;
      ((ARControl)this.label6).Name = "label6";
      this.label6.Style = "font-size: 9pt; font-weight: normal; text-align: center";
      this.label6.Text = "Weight\r\nproduced each\r\nmonth (tonne)";
      ((ARControl)this.label6).Top = 0.125f;
      ((ARControl)this.label6).Width = 1.062999f;
      ((ARControl)this.label3).Height = 0.7500001f;
      this.label3.HyperLink = null;
      ((ARControl)this.label3).Left = 4.625f;
      ((ARControl)this.label3).Name = "label3";
      this.label3.Style = "font-size: 9pt; font-weight: normal; text-align: center; vertical-align: top";
      this.label3.Text = "Proportion of\r\nexcreta collected\r\nas solid manure\r\n(e.g. Half = 0.5,\r\nAll = 1.0)";
      ((ARControl)this.label3).Top = 0.125f;
      ((ARControl)this.label3).Width = 1.062f;
      ((ARControl)this.label7).Height = 0.75f;
      this.label7.HyperLink = null;
      ((ARControl)this.label7).Left = 3.562f;
      ((ARControl)this.label7).Name = "label7";
      this.label7.Style = "font-size: 9pt; font-weight: normal; text-align: center";
      this.label7.Text = "Number of\r\nstock on solid\r\nor part solid\r\nmanure based\r\nsystems";
      ((ARControl)this.label7).Top = 0.125f;
      ((ARControl)this.label7).Width = 1.062f;
      ((ARControl)this.label5).Height = 0.6880001f;
      this.label5.HyperLink = null;
      ((ARControl)this.label5).Left = 5.687f;
      ((ARControl)this.label5).Name = "label5";
      this.label5.Style = "font-size: 9pt; font-weight: normal; text-align: center";
      this.label5.Text = "Weight per\r\nlivestock unit\r\n(or place) per\r\nmonth (tonne)";
      ((ARControl)this.label5).Top = 0.125f;
      ((ARControl)this.label5).Width = 1.063001f;
      ((ARControl)this.line8).Height = 0.8755f;
      ((ARControl)this.line8).Left = 5.687f;
      this.line8.LineColor = Color.Gray;
      this.line8.LineWeight = 1f;
      ((ARControl)this.line8).Name = "line8";
      ((ARControl)this.line8).Top = 0.063f;
      ((ARControl)this.line8).Width = 0.0f;
      this.line8.X1 = 5.687f;
      this.line8.X2 = 5.687f;
      this.line8.Y1 = 0.063f;
      this.line8.Y2 = 0.9385f;
      ((ARControl)this.line1).Height = 0.0f;
      ((ARControl)this.line1).Left = 0.062f;
      this.line1.LineColor = Color.Gray;
      this.line1.LineWeight = 1f;
      ((ARControl)this.line1).Name = "line1";
      ((ARControl)this.line1).Top = 0.063f;
      ((ARControl)this.line1).Width = 7.75f;
      this.line1.X1 = 0.062f;
      this.line1.X2 = 7.812f;
      this.line1.Y1 = 0.063f;
      this.line1.Y2 = 0.063f;
      ((ARControl)this.line2).Height = 0.8755f;
      ((ARControl)this.line2).Left = 0.062f;
      this.line2.LineColor = Color.Gray;
      this.line2.LineWeight = 1f;
      ((ARControl)this.line2).Name = "line2";
      ((ARControl)this.line2).Top = 0.063f;
      ((ARControl)this.line2).Width = 0.0f;
      this.line2.X1 = 0.062f;
      this.line2.X2 = 0.062f;
      this.line2.Y1 = 0.063f;
      this.line2.Y2 = 0.9385f;
      ((ARControl)this.line3).Height = 0.8755f;
      ((ARControl)this.line3).Left = 7.812f;
      this.line3.LineColor = Color.Gray;
      this.line3.LineWeight = 1f;
      ((ARControl)this.line3).Name = "line3";
      ((ARControl)this.line3).Top = 0.063f;
      ((ARControl)this.line3).Width = 0.0f;
      this.line3.X1 = 7.812f;
      this.line3.X2 = 7.812f;
      this.line3.Y1 = 0.063f;
      this.line3.Y2 = 0.9385f;
      ((ARControl)this.line5).Height = 0.0f;
      ((ARControl)this.line5).Left = 0.062f;
      this.line5.LineColor = Color.Gray;
      this.line5.LineWeight = 1f;
      ((ARControl)this.line5).Name = "line5";
      ((ARControl)this.line5).Top = 0.9380001f;
      ((ARControl)this.line5).Width = 7.75f;
      this.line5.X1 = 0.062f;
      this.line5.X2 = 7.812f;
      this.line5.Y1 = 0.9380001f;
      this.line5.Y2 = 0.9380001f;
      ((ARControl)this.line6).Height = 0.8755f;
      ((ARControl)this.line6).Left = 4.625f;
      this.line6.LineColor = Color.Gray;
      this.line6.LineWeight = 1f;
      ((ARControl)this.line6).Name = "line6";
      ((ARControl)this.line6).Top = 0.063f;
      ((ARControl)this.line6).Width = 0.0f;
      this.line6.X1 = 4.625f;
      this.line6.X2 = 4.625f;
      this.line6.Y1 = 0.063f;
      this.line6.Y2 = 0.9385f;
      ((ARControl)this.line18).Height = 0.8755f;
      ((ARControl)this.line18).Left = 6.75f;
      this.line18.LineColor = Color.Gray;
      this.line18.LineWeight = 1f;
      ((ARControl)this.line18).Name = "line18";
      ((ARControl)this.line18).Top = 0.063f;
      ((ARControl)this.line18).Width = 0.0f;
      this.line18.X1 = 6.75f;
      this.line18.X2 = 6.75f;
      this.line18.Y1 = 0.063f;
      this.line18.Y2 = 0.9385f;
      ((ARControl)this.line4).Height = 0.8755f;
      ((ARControl)this.line4).Left = 3.562f;
      this.line4.LineColor = Color.Gray;
      this.line4.LineWeight = 1f;
      ((ARControl)this.line4).Name = "line4";
      ((ARControl)this.line4).Top = 0.063f;
      ((ARControl)this.line4).Width = 0.0f;
      this.line4.X1 = 3.562f;
      this.line4.X2 = 3.562f;
      this.line4.Y1 = 0.063f;
      this.line4.Y2 = 0.9385f;
      ((Section)this.detail).Controls.AddRange(new ARControl[12]
                                                  {
                                                    (ARControl) this.textBox6,
                                                    (ARControl) this.textBox1,
                                                    (ARControl) this.textBox2,
                                                    (ARControl) this.line9,
                                                    (ARControl) this.textBox3,
                                                    (ARControl) this.textBox4,
                                                    (ARControl) this.line7,
                                                    (ARControl) this.line10,
                                                    (ARControl) this.line11,
                                                    (ARControl) this.line12,
                                                    (ARControl) this.line13,
                                                    (ARControl) this.line20
                                                  });
      ((Section)this.detail).Height = 0.16175f;
      this.detail.KeepTogether = true;
      ((Section)this.detail).Name = "detail";
      ((ARControl)this.textBox6).DataField = "Qty";
      ((ARControl)this.textBox6).Height = 0.1880001f;
      ((ARControl)this.textBox6).Left = 3.562f;
      ((ARControl)this.textBox6).Name = "textBox6";
      this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
      this.textBox6.Style = "font-size: 9pt; text-align: right";
      this.textBox6.Text = "textBox1";
      ((ARControl)this.textBox6).Top = 0.0f;
      ((ARControl)this.textBox6).Width = 1f;
      ((ARControl)this.textBox1).DataField = "LivestockType";
      ((ARControl)this.textBox1).Height = 0.188f;
      ((ARControl)this.textBox1).Left = 0.125f;
      ((ARControl)this.textBox1).Name = "textBox1";
      this.textBox1.Style = "font-size: 9pt";
      this.textBox1.Text = "textBox1";
      ((ARControl)this.textBox1).Top = 0.0f;
      ((ARControl)this.textBox1).Width = 3.375f;
      ((ARControl)this.textBox2).DataField = "Proportion";
      ((ARControl)this.textBox2).Height = 0.1880001f;
      ((ARControl)this.textBox2).Left = 4.625f;
      ((ARControl)this.textBox2).Name = "textBox2";
      this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
      this.textBox2.Style = "font-size: 9pt; text-align: right";
      this.textBox2.Text = "textBox1";
      ((ARControl)this.textBox2).Top = 0.0f;
      ((ARControl)this.textBox2).Width = 1f;
      this.line9.AnchorBottom = true;
      ((ARControl)this.line9).Height = 0.1885f;
      ((ARControl)this.line9).Left = 0.062f;
      this.line9.LineColor = Color.Gray;
      this.line9.LineWeight = 1f;
      ((ARControl)this.line9).Name = "line9";
      ((ARControl)this.line9).Top = 0.0f;
      ((ARControl)this.line9).Width = 0.0f;
      this.line9.X1 = 0.062f;
      this.line9.X2 = 0.062f;
      this.line9.Y1 = 0.0f;
      this.line9.Y2 = 0.1885f;
      ((ARControl)this.textBox3).DataField = "Nitrogen";
      ((ARControl)this.textBox3).Height = 0.1880001f;
      ((ARControl)this.textBox3).Left = 5.687f;
      ((ARControl)this.textBox3).Name = "textBox3";
      this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
      this.textBox3.Style = "font-size: 9pt; text-align: right";
      this.textBox3.Text = "textBox1";
      ((ARControl)this.textBox3).Top = 0.0f;
      ((ARControl)this.textBox3).Width = 1f;
      ((ARControl)this.textBox4).DataField = "Total";
      ((ARControl)this.textBox4).Height = 0.1880001f;
      ((ARControl)this.textBox4).Left = 6.75f;
      ((ARControl)this.textBox4).Name = "textBox4";
      this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
      this.textBox4.Style = "font-size: 9pt; text-align: right";
      this.textBox4.Text = "textBox1";
      ((ARControl)this.textBox4).Top = 0.0f;
      ((ARControl)this.textBox4).Width = 1f;
      this.line7.AnchorBottom = true;
      ((ARControl)this.line7).Height = 0.0f;
      ((ARControl)this.line7).Left = 0.062f;
      this.line7.LineColor = Color.Gray;
      this.line7.LineWeight = 1f;
      ((ARControl)this.line7).Name = "line7";
      ((ARControl)this.line7).Top = 0.187f;
      ((ARControl)this.line7).Width = 7.75f;
      this.line7.X1 = 0.062f;
      this.line7.X2 = 7.812f;
      this.line7.Y1 = 0.187f;
      this.line7.Y2 = 0.187f;
      this.line10.AnchorBottom = true;
      ((ARControl)this.line10).Height = 0.1885f;
      ((ARControl)this.line10).Left = 4.625f;
      this.line10.LineColor = Color.Gray;
      this.line10.LineWeight = 1f;
      ((ARControl)this.line10).Name = "line10";
      ((ARControl)this.line10).Top = 0.0f;
      ((ARControl)this.line10).Width = 0.0f;
      this.line10.X1 = 4.625f;
      this.line10.X2 = 4.625f;
      this.line10.Y1 = 0.0f;
      this.line10.Y2 = 0.1885f;
      this.line11.AnchorBottom = true;
      ((ARControl)this.line11).Height = 0.1885f;
      ((ARControl)this.line11).Left = 5.687f;
      this.line11.LineColor = Color.Gray;
      this.line11.LineWeight = 1f;
      ((ARControl)this.line11).Name = "line11";
      ((ARControl)this.line11).Top = 0.0f;
      ((ARControl)this.line11).Width = 0.0f;
      this.line11.X1 = 5.687f;
      this.line11.X2 = 5.687f;
      this.line11.Y1 = 0.0f;
      this.line11.Y2 = 0.1885f;
      this.line12.AnchorBottom = true;
      ((ARControl)this.line12).Height = 0.1885f;
      ((ARControl)this.line12).Left = 6.75f;
      this.line12.LineColor = Color.Gray;
      this.line12.LineWeight = 1f;
      ((ARControl)this.line12).Name = "line12";
      ((ARControl)this.line12).Top = 0.0f;
      ((ARControl)this.line12).Width = 0.0f;
      this.line12.X1 = 6.75f;
      this.line12.X2 = 6.75f;
      this.line12.Y1 = 0.0f;
      this.line12.Y2 = 0.1885f;
      this.line13.AnchorBottom = true;
      ((ARControl)this.line13).Height = 0.1885f;
      ((ARControl)this.line13).Left = 7.812f;
      this.line13.LineColor = Color.Gray;
      this.line13.LineWeight = 1f;
      ((ARControl)this.line13).Name = "line13";
      ((ARControl)this.line13).Top = 0.0f;
      ((ARControl)this.line13).Width = 0.0f;
      this.line13.X1 = 7.812f;
      this.line13.X2 = 7.812f;
      this.line13.Y1 = 0.0f;
      this.line13.Y2 = 0.1885f;
      this.line20.AnchorBottom = true;
      ((ARControl)this.line20).Height = 0.1885f;
      ((ARControl)this.line20).Left = 3.562f;
      this.line20.LineColor = Color.Gray;
      this.line20.LineWeight = 1f;
      ((ARControl)this.line20).Name = "line20";
      ((ARControl)this.line20).Top = 0.0f;
      ((ARControl)this.line20).Width = 0.0f;
      this.line20.X1 = 3.562f;
      this.line20.X2 = 3.562f;
      this.line20.Y1 = 0.0f;
      this.line20.Y2 = 0.1885f;
      ((ARControl)this.textBox5).DataField = "Total";
      ((ARControl)this.textBox5).Height = 0.187f;
      ((ARControl)this.textBox5).Left = 6.75f;
      ((ARControl)this.textBox5).Name = "textBox5";
      this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
      this.textBox5.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
      this.textBox5.SummaryGroup = "groupHeader1";
      this.textBox5.SummaryRunning = SummaryRunning.Group;
      this.textBox5.SummaryType = SummaryType.GrandTotal;
      this.textBox5.Text = "textBox1";
      ((ARControl)this.textBox5).Top = 0.0f;
      ((ARControl)this.textBox5).Width = 1f;
      ((ARControl)this.label10).Height = 0.187f;
      this.label10.HyperLink = null;
      ((ARControl)this.label10).Left = 2f;
      ((ARControl)this.label10).Name = "label10";
      this.label10.Style = "font-size: 9pt; font-weight: normal; text-align: right";
      this.label10.Text = "Total volume of farmyard manure produced per month (m³)";
      ((ARControl)this.label10).Top = 0.0f;
      ((ARControl)this.label10).Width = 4.686999f;
      ((ARControl)this.line16).Height = 0.375f;
      ((ARControl)this.line16).Left = 6.75f;
      this.line16.LineColor = Color.Gray;
      this.line16.LineWeight = 1f;
      ((ARControl)this.line16).Name = "line16";
      ((ARControl)this.line16).Top = 0.0f;
      ((ARControl)this.line16).Width = 0.0f;
      this.line16.X1 = 6.75f;
      this.line16.X2 = 6.75f;
      this.line16.Y1 = 0.0f;
      this.line16.Y2 = 0.375f;
      ((ARControl)this.line19).Height = 0.375f;
      ((ARControl)this.line19).Left = 7.812f;
      this.line19.LineColor = Color.Gray;
      this.line19.LineWeight = 1f;
      ((ARControl)this.line19).Name = "line19";
      ((ARControl)this.line19).Top = 0.0f;
      ((ARControl)this.line19).Width = 0.0f;
      this.line19.X1 = 7.812f;
      this.line19.X2 = 7.812f;
      this.line19.Y1 = 0.0f;
      this.line19.Y2 = 0.375f;
      ((ARControl)this.line14).Height = 0.0f;
      ((ARControl)this.line14).Left = 0.06199997f;
      this.line14.LineColor = Color.Gray;
      this.line14.LineWeight = 1f;
      ((ARControl)this.line14).Name = "line14";
      ((ARControl)this.line14).Top = 0.187f;
      ((ARControl)this.line14).Width = 7.75f;
      this.line14.X1 = 0.06199997f;
      this.line14.X2 = 7.812f;
      this.line14.Y1 = 0.187f;
      this.line14.Y2 = 0.187f;
      ((ARControl)this.line15).Height = 0.3774999f;
      ((ARControl)this.line15).Left = 0.06199997f;
      this.line15.LineColor = Color.Gray;
      this.line15.LineWeight = 1f;
      ((ARControl)this.line15).Name = "line15";
      ((ARControl)this.line15).Top = 0.0f;
      ((ARControl)this.line15).Width = 2.980232E-08f;
      this.line15.X1 = 0.062f;
      this.line15.X2 = 0.06199997f;
      this.line15.Y1 = 0.0f;
      this.line15.Y2 = 0.3774999f;
      ((ARControl)this.label52).Height = 0.375f;
      this.label52.HyperLink = null;
      ((ARControl)this.label52).Left = 0.062f;
      ((ARControl)this.label52).Name = "label52";
      this.label52.Style = "background-color: #EFEFFF";
      this.label52.Text = "";
      ((ARControl)this.label52).Top = 0.0f;
      ((ARControl)this.label52).Width = 7.75f;
      ((Section)this.groupHeader1).Controls.AddRange(new ARControl[14]
                                                       {
                                                         (ARControl) this.shape1,
                                                         (ARControl) this.label4,
                                                         (ARControl) this.label6,
                                                         (ARControl) this.label3,
                                                         (ARControl) this.label7,
                                                         (ARControl) this.label5,
                                                         (ARControl) this.line8,
                                                         (ARControl) this.line1,
                                                         (ARControl) this.line2,
                                                         (ARControl) this.line3,
                                                         (ARControl) this.line5,
                                                         (ARControl) this.line6,
                                                         (ARControl) this.line18,
                                                         (ARControl) this.line4
                                                       });
      ((Section)this.groupHeader1).Height = 0.9375001f;
      this.groupHeader1.KeepTogether = true;
      ((Section)this.groupHeader1).Name = "groupHeader1";
      ((Section)this.groupFooter1).Controls.AddRange(new ARControl[10]
                                                       {
                                                         (ARControl) this.label52,
                                                         (ARControl) this.label1,
                                                         (ARControl) this.txtGrandTotal,
                                                         (ARControl) this.textBox5,
                                                         (ARControl) this.label10,
                                                         (ARControl) this.line16,
                                                         (ARControl) this.line19,
                                                         (ARControl) this.line14,
                                                         (ARControl) this.line15,
                                                         (ARControl) this.line17
                                                       });
      ((Section)this.groupFooter1).Height = 0.3541667f;
      this.groupFooter1.KeepTogether = true;
      ((Section)this.groupFooter1).Name = "groupFooter1";
      ((ARControl)this.label1).Height = 0.187f;
      this.label1.HyperLink = null;
      ((ARControl)this.label1).Left = 1.937f;
      ((ARControl)this.label1).Name = "label1";
      this.label1.Style = "font-size: 9pt; font-weight: normal; text-align: right";
      this.label1.Text = "Total volume of farmyard manure produced for the five month storage period (m³)";
      ((ARControl)this.label1).Top = 0.187f;
      ((ARControl)this.label1).Width = 4.749999f;
      ((ARControl)this.txtGrandTotal).DataField = "GrandTotal";
      ((ARControl)this.txtGrandTotal).Height = 0.187f;
      ((ARControl)this.txtGrandTotal).Left = 6.75f;
      ((ARControl)this.txtGrandTotal).Name = "txtGrandTotal";
      this.txtGrandTotal.OutputFormat = resources.GetString("txtGrandTotal.OutputFormat");
      this.txtGrandTotal.Style = "font-size: 9pt; text-align: right; vertical-align: middle";
      this.txtGrandTotal.Text = "textBox1";
      ((ARControl)this.txtGrandTotal).Top = 0.187f;
      ((ARControl)this.txtGrandTotal).Width = 1f;
      ((ARControl)this.line17).Height = 0.0f;
      ((ARControl)this.line17).Left = 0.062f;
      this.line17.LineColor = Color.FromArgb(128, 128, 128);
      this.line17.LineWeight = 1f;
      ((ARControl)this.line17).Name = "line17";
      ((ARControl)this.line17).Top = 0.375f;
      ((ARControl)this.line17).Width = 7.750001f;
      this.line17.X1 = 0.062f;
      this.line17.X2 = 7.812001f;
      this.line17.Y1 = 0.375f;
      this.line17.Y2 = 0.375f;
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
      this.Sections.Add((Section)this.groupHeader1);
      this.Sections.Add((Section)this.detail);
      this.Sections.Add((Section)this.groupFooter1);
      this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
      this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      this.FetchData += this.rptLivestock_FetchData;
      this.ReportStart += this.rptLivestock_ReportStart;
      this.DataInitialize += this.rptLivestock_DataInitialize;
      ((ISupportInitialize)this.label4).EndInit();
      ((ISupportInitialize)this.label6).EndInit();
      ((ISupportInitialize)this.label3).EndInit();
      ((ISupportInitialize)this.label7).EndInit();
      ((ISupportInitialize)this.label5).EndInit();
      ((ISupportInitialize)this.textBox6).EndInit();
      ((ISupportInitialize)this.textBox1).EndInit();
      ((ISupportInitialize)this.textBox2).EndInit();
      ((ISupportInitialize)this.textBox3).EndInit();
      ((ISupportInitialize)this.textBox4).EndInit();
      ((ISupportInitialize)this.textBox5).EndInit();
      ((ISupportInitialize)this.label10).EndInit();
      ((ISupportInitialize)this.label52).EndInit();
      ((ISupportInitialize)this.label1).EndInit();
      ((ISupportInitialize)this.txtGrandTotal).EndInit();
      ((ISupportInitialize)this).EndInit();
    }
  }
}
