namespace RalveLia.Cattle.Charts.FinanceCharts
{
  partial class FinanceStackBarChart
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
      Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
      btnSettings = new ValraLin.Controls.Buttons.ImageButton();
      dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
      chart = new Infragistics.Win.UltraWinChart.UltraChart();
      ((System.ComponentModel.ISupportInitialize)chart).BeginInit();
      SuspendLayout();
      // 
      // btnSettings
      // 
      appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
      btnSettings.Appearance = appearance3;
      btnSettings.ImageSize = new System.Drawing.Size(20, 20);
      btnSettings.Location = new System.Drawing.Point(1, 1);
      btnSettings.Name = "btnSettings";
      btnSettings.Size = new System.Drawing.Size(22, 22);
      btnSettings.StyleSetName = "ImageButtonCustom";
      btnSettings.TabIndex = 638;
      btnSettings.TabStop = false;
      // 
      // dialogSectionHeader14
      // 
      dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
      dialogSectionHeader14.Location = new System.Drawing.Point(0, 0);
      dialogSectionHeader14.Name = "dialogSectionHeader14";
      dialogSectionHeader14.Size = new System.Drawing.Size(690, 24);
      dialogSectionHeader14.TabIndex = 637;
      dialogSectionHeader14.Title = "Financial breakdown";
      // 
      // chart
      // 
      chart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackedBarChart;
      chart.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
      paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
      paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
      chart.Axis.PE = paintElement1;
      chart.Axis.X.Extent = 0;
      chart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      chart.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      chart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      chart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.X.Labels.SeriesLabels.FormatString = "";
      chart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      chart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.X.Labels.Visible = false;
      chart.Axis.X.LineThickness = 1;
      chart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.X.MajorGridLines.Visible = true;
      chart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.X.MinorGridLines.Visible = false;
      chart.Axis.X.TickmarkInterval = 200D;
      chart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.X.Visible = true;
      chart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      chart.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
      chart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      chart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.X2.Labels.SeriesLabels.FormatString = "";
      chart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      chart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      chart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.X2.Labels.Visible = false;
      chart.Axis.X2.LineThickness = 1;
      chart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.X2.MajorGridLines.Visible = true;
      chart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.X2.MinorGridLines.Visible = false;
      chart.Axis.X2.TickmarkInterval = 200D;
      chart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.X2.Visible = false;
      chart.Axis.Y.Extent = 20;
      chart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
      chart.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
      chart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
      chart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Y.LineThickness = 1;
      chart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Y.MajorGridLines.Visible = true;
      chart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Y.MinorGridLines.Visible = false;
      chart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.Y.Visible = true;
      chart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
      chart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Y2.Labels.Visible = false;
      chart.Axis.Y2.LineThickness = 1;
      chart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Y2.MajorGridLines.Visible = true;
      chart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Y2.MinorGridLines.Visible = false;
      chart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.Y2.Visible = false;
      chart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
      chart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
      chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Z.Labels.Visible = false;
      chart.Axis.Z.LineThickness = 1;
      chart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Z.MajorGridLines.Visible = true;
      chart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Z.MinorGridLines.Visible = false;
      chart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.Z.Visible = false;
      chart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
      chart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
      chart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
      chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
      chart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
      chart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
      chart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
      chart.Axis.Z2.Labels.Visible = false;
      chart.Axis.Z2.LineThickness = 1;
      chart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
      chart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Z2.MajorGridLines.Visible = true;
      chart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
      chart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
      chart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
      chart.Axis.Z2.MinorGridLines.Visible = false;
      chart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
      chart.Axis.Z2.Visible = false;
      chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      chart.Border.Thickness = 0;
      chart.ColorModel.AlphaLevel = ((byte)(150));
      chart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
      chart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
      chart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
      chart.Data.ZeroAligned = true;
      chart.Dock = System.Windows.Forms.DockStyle.Fill;
      chart.Effects.Effects.Add(gradientEffect1);
      chart.Legend.BorderThickness = 0;
      chart.Legend.Margins.Bottom = 0;
      chart.Legend.Margins.Right = 0;
      chart.Legend.Margins.Top = 0;
      chart.Legend.SpanPercentage = 30;
      chart.Legend.Visible = true;
      chart.Location = new System.Drawing.Point(0, 24);
      chart.Name = "chart";
      chart.Size = new System.Drawing.Size(690, 475);
      chart.TabIndex = 639;
      chart.TitleBottom.Visible = false;
      chart.TitleTop.Visible = false;
      chart.Tooltips.Font = new System.Drawing.Font("Arial", 8.5F);
      chart.Tooltips.FormatString = "<ITEM_LABEL> (£<DATA_VALUE_ITEM:0.00>)";
      chart.Tooltips.HighlightDataPoint = false;
      chart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
      chart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
      chart.DataItemOver += new Infragistics.UltraChart.Shared.Events.DataItemOverEventHandler(chart_DataItemOver);
      chart.DataItemOut += new Infragistics.UltraChart.Shared.Events.DataItemOutEventHandler(chart_DataItemOut);
      // 
      // FinanceStackBarChart
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      Controls.Add(chart);
      Controls.Add(btnSettings);
      Controls.Add(dialogSectionHeader14);
      Name = "FinanceStackBarChart";
      Size = new System.Drawing.Size(690, 499);
      ((System.ComponentModel.ISupportInitialize)chart).EndInit();
      ResumeLayout(false);
    }

    private ValraLin.Controls.Buttons.ImageButton btnSettings;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
    private Infragistics.Win.UltraWinChart.UltraChart chart;
  }
}
