using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace RalveLia.Cattle.Charts.BirthCharts.BatchCompare
{
    partial class CalvingIntervalColumnChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance columnChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            chart = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();
            SuspendLayout();
            // 
            // chart
            // 
            chart.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            chart.Axis.PE = paintElement1;
            chart.Axis.X.Extent = 25;
            chart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            chart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            chart.Axis.X.Labels.ItemFormatString = "<SERIES_LABEL>";
            chart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            chart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            chart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            chart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.X.Labels.SeriesLabels.OrientationAngle = 90;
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
            chart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            chart.Axis.X.Visible = false;
            chart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            chart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            chart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            chart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            chart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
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
            chart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            chart.Axis.X2.Visible = false;
            chart.Axis.Y.Extent = 20;
            chart.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            chart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0>";
            chart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            chart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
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
            chart.Axis.Y.TickmarkInterval = 200D;
            chart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            chart.Axis.Y.Visible = true;
            chart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            chart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            chart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            chart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            chart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            chart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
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
            chart.Axis.Y2.TickmarkInterval = 200D;
            chart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            chart.Axis.Y2.Visible = false;
            chart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            chart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            chart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            chart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            chart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            chart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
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
            chart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            chart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            chart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            chart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            chart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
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
            columnChartAppearance2.SeriesSpacing = 0;
            chart.ColumnChart = columnChartAppearance2;
            chart.Data.ZeroAligned = true;
            chart.Dock = System.Windows.Forms.DockStyle.Fill;
            chart.Effects.Effects.Add(gradientEffect1);
            chart.Location = new System.Drawing.Point(0, 0);
            chart.Name = "chart";
            chart.Size = new System.Drawing.Size(232, 80);
            chart.TabIndex = 3;
            chart.TitleBottom.Visible = false;
            chart.TitleTop.Visible = false;
            chart.Tooltips.FormatString = "<SERIES_LABEL> - <DATA_VALUE:0.00>";
            chart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            chart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            paintElement2.Fill = System.Drawing.Color.White;
            chart.Tooltips.PE = paintElement2;
            chart.ChartDrawItem += new Infragistics.UltraChart.Shared.Events.ChartDrawItemEventHandler(chart_ChartDrawItem);
            // 
            // WeightBirthColumnChart
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(chart);
            Name = "WeightBirthColumnChart";
            Size = new System.Drawing.Size(232, 80);
            ((System.ComponentModel.ISupportInitialize)(chart)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinChart.UltraChart chart;
    }
}
