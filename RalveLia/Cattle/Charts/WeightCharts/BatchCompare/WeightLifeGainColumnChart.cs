/*
 * Plots every animal from two groups as one column chart, sorted by descending value, and colors
 * each column by how its group's average compares with the other group's. Callers set GroupOne and
 * GroupTwo and then call LoadGraph. LoadGraph stores the comparison sign, builds a labeled
 * DataTable and binds it to the chart. The chart's draw event then reads that same table and sign
 * to pick each column's fill, so LoadGraph must run before the chart draws data. Value is virtual,
 * so a subclass chooses the quantity that is averaged, sorted and plotted.
 */
using RalveLia.Data.Cattle;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;
using System.Linq;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Win.UltraWinChart;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.WeightCharts.BatchCompare
{
    public class WeightLifeGainColumnChart : UserControl
    {
        private List<Animal> groupOne;
        private List<Animal> groupTwo;
        /// <summary>
        /// Set by LoadGraph and read by the draw handler to choose fills.
        /// </summary>
        private int compare;
        /// <summary>
        /// Holds the rows in plotting order; the draw handler finds a column's group by that
        /// column's row index in this table.
        /// </summary>
        private DataTable dataTable;
        private IContainer components;
        private UltraChart chart;

        public WeightLifeGainColumnChart()
        {
            this.InitializeComponent();
        }

        public List<Animal> GroupOne
        {
            get => this.groupOne;
            set => this.groupOne = value;
        }

        public List<Animal> GroupTwo
        {
            get => this.groupTwo;
            set => this.groupTwo = value;
        }

        /// <summary>
        /// Write-only: it only shows or hides the X axis line, and its labels stay hidden by the
        /// setup.
        /// </summary>
        public bool ShowAxisX
        {
            set => this.chart.Axis.X.Visible = value;
        }

        /// <summary>
        /// The value compared and plotted for each animal; the sibling charts plot other weights.
        /// </summary>
        protected virtual decimal Value(Animal item) => item.DailyLiveWeightGain;

        public void LoadGraph()
        {
            // Sign of group one's average gain against group two's: 1 if higher, -1 if lower, 0 if
            // equal. For example, 0.9 against 0.8 gives 1. Both lists must be set and non-empty,
            // because a zero count makes the decimal division throw.
            this.compare = (this.groupOne.Sum<Animal>(this.Value) / this.groupOne.Count).CompareTo(this.groupTwo.Sum<Animal>(this.Value) / this.groupTwo.Count);
            // Each animal is tagged with 1 or 2, so its group is kept through the merge and the
            // sort.
            List<Tuple<Animal, int>> combined = new List<Tuple<Animal, int>>();
            combined.AddRange(this.groupOne.Select<Animal, Tuple<Animal, int>>((Func<Animal, Tuple<Animal, int>>)(item => new Tuple<Animal, int>(item, 1))));
            combined.AddRange(this.groupTwo.Select<Animal, Tuple<Animal, int>>((Func<Animal, Tuple<Animal, int>>)(item => new Tuple<Animal, int>(item, 2))));
            // OrderByDescending is stable, so on equal gains group one's animals come before group
            // two's.
            List<Tuple<Animal, int>> sorted = combined.OrderByDescending<Tuple<Animal, int>, Decimal>((Func<Tuple<Animal, int>, Decimal>)(item => this.Value(item.Item1))).ToList<Tuple<Animal, int>>();
            // A new table is built on every call, so calling again replaces the plotted data
            // instead of adding to it.
            this.dataTable = new DataTable();
            this.dataTable.Columns.Add("Id", typeof(string));
            this.dataTable.Columns.Add("WeightGain", typeof(Decimal));
            this.dataTable.Columns.Add("AnimalId", typeof(int));
            this.dataTable.Columns.Add("GroupId", typeof(int));
            int countOne = 0;
            int countTwo = 0;
            // Labels number each group by rank within that group. For example, gains 1.2 (group
            // two) then 1.1 (group one) give B1, then A1.
            foreach (Tuple<Animal, int> tuple in sorted)
            {
                string id;
                if (tuple.Item2 == 1)
                {
                    countOne++;
                    id = "A" + countOne.ToString();
                }
                else
                {
                    countTwo++;
                    id = "B" + countTwo.ToString();
                }
                // The values must follow the column order added above: label, value, animal id,
                // group.
                this.dataTable.Rows.Add(new object[]
                {
                    id,
                    this.Value(tuple.Item1),
                    tuple.Item1.AnimalId,
                    tuple.Item2
                });
            }
            this.chart.DataSource = (object)this.dataTable;
            // These columns stay in the table for the draw handler but are not plotted as values.
            this.chart.Data.IncludeColumn("AnimalId", false);
            this.chart.Data.IncludeColumn("GroupId", false);
        }

        /// <summary>
        /// The caller owns the returned bitmap and must dispose it.
        /// </summary>
        public Bitmap DrawToBitmap(int width, int height)
        {
            // The chart is drawn into the rectangle of its own bounds, so the picture keeps the
            // chart's current size and position and does not scale to the width and height passed.
            Bitmap bitmap = new Bitmap(width, height);
            this.chart.DrawToBitmap(bitmap, this.chart.Bounds);
            return bitmap;
        }

        private void chart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {
            Box primitive = e.Primitive as Box;
            // Only plain boxes are recolored; a box with a Path, or any other primitive, keeps the
            // chart's default look.
            if (primitive == null || primitive.Path != null)
                return;
            // Row indexes the table in sorted order, so rows must stay in the order they were
            // added.
            int groupId = (int)this.dataTable.Rows[primitive.Row]["GroupId"];
            // The sign is taken from group one's side. For example, with compare = 1, group one is
            // pale green and group two gets the RGB(255,181,181) fill; with compare = -1 the two
            // fills swap.
            if (groupId == 1)
            {
                // On a tie, group one is drawn green and group two turquoise.
                if (this.compare >= 0)
                    primitive.PE.Fill = Color.PaleGreen;
                else
                    primitive.PE.Fill = Color.FromArgb(byte.MaxValue, 181, 181);
            }
            else if (groupId == 2)
            {
                if (this.compare == 0)
                    primitive.PE.Fill = Color.PaleTurquoise;
                else if (this.compare < 0)
                    primitive.PE.Fill = Color.PaleGreen;
                else
                    primitive.PE.Fill = Color.FromArgb(byte.MaxValue, 181, 181);
            }
            // These settings apply to every plain box, so the columns are drawn fully opaque with
            // a horizontal gradient.
            primitive.PE.FillOpacity = byte.MaxValue;
            primitive.PE.FillGradientStyle = GradientStyle.Horizontal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the chart with only the Y axis visible and attaches chart_ChartDrawItem to
        /// ChartDrawItem, which is what makes the group colors appear.
        /// </summary>
        private void InitializeComponent()
        {
            PaintElement paintElement1 = new PaintElement();
            ColumnChartAppearance columnChartAppearance = new ColumnChartAppearance();
            GradientEffect gradientEffect = new GradientEffect();
            PaintElement paintElement2 = new PaintElement();
            this.chart = new UltraChart();
            ((System.ComponentModel.ISupportInitialize)this.chart).BeginInit();
            this.SuspendLayout();
            this.chart.Axis.BackColor = Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = PaintElementType.None;
            paintElement1.Fill = Color.FromArgb(255, 248, 220);
            this.chart.Axis.PE = paintElement1;
            this.chart.Axis.X.Extent = 25;
            this.chart.Axis.X.Labels.Font = new Font("Verdana", 7f);
            this.chart.Axis.X.Labels.FontColor = Color.DimGray;
            this.chart.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.X.Labels.ItemFormatString = "<SERIES_LABEL>";
            this.chart.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.X.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            this.chart.Axis.X.Labels.SeriesLabels.FontColor = Color.DimGray;
            this.chart.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this.chart.Axis.X.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.chart.Axis.X.Labels.SeriesLabels.OrientationAngle = 90;
            this.chart.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.X.Labels.Visible = false;
            this.chart.Axis.X.LineThickness = 1;
            this.chart.Axis.X.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.X.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.X.MajorGridLines.Visible = true;
            this.chart.Axis.X.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.X.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.X.MinorGridLines.Visible = false;
            this.chart.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.X.Visible = false;
            this.chart.Axis.X2.Labels.Font = new Font("Verdana", 7f);
            this.chart.Axis.X2.Labels.FontColor = Color.Gray;
            this.chart.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
            this.chart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart.Axis.X2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.X2.Labels.Orientation = TextOrientation.Horizontal;
            this.chart.Axis.X2.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            this.chart.Axis.X2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.chart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Center;
            this.chart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.X2.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.X2.Labels.Visible = false;
            this.chart.Axis.X2.LineThickness = 1;
            this.chart.Axis.X2.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.X2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.X2.MajorGridLines.Visible = true;
            this.chart.Axis.X2.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.X2.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.X2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.X2.MinorGridLines.Visible = false;
            this.chart.Axis.X2.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.X2.Visible = false;
            this.chart.Axis.Y.Extent = 20;
            this.chart.Axis.Y.Labels.Font = new Font("Microsoft Sans Serif", 6f);
            this.chart.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            this.chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.0>";
            this.chart.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Y.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            this.chart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.chart.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Y.LineThickness = 1;
            this.chart.Axis.Y.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Y.MajorGridLines.Visible = true;
            this.chart.Axis.Y.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Y.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Y.MinorGridLines.Visible = false;
            this.chart.Axis.Y.TickmarkInterval = 100.0;
            this.chart.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.Y.Visible = true;
            this.chart.Axis.Y2.Labels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Y2.Labels.FontColor = Color.Gray;
            this.chart.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart.Axis.Y2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Y2.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Y2.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.chart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Y2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.chart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Y2.Labels.Visible = false;
            this.chart.Axis.Y2.LineThickness = 1;
            this.chart.Axis.Y2.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.Y2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Y2.MajorGridLines.Visible = true;
            this.chart.Axis.Y2.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Y2.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.Y2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Y2.MinorGridLines.Visible = false;
            this.chart.Axis.Y2.TickmarkInterval = 200.0;
            this.chart.Axis.Y2.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.Y2.Visible = false;
            this.chart.Axis.Z.Labels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Z.Labels.FontColor = Color.DimGray;
            this.chart.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart.Axis.Z.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Z.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Z.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Z.Labels.SeriesLabels.FontColor = Color.DimGray;
            this.chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Z.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Z.Labels.Visible = false;
            this.chart.Axis.Z.LineThickness = 1;
            this.chart.Axis.Z.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Z.MajorGridLines.Visible = true;
            this.chart.Axis.Z.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Z.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Z.MinorGridLines.Visible = false;
            this.chart.Axis.Z.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.Z.Visible = false;
            this.chart.Axis.Z2.Labels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Z2.Labels.FontColor = Color.Gray;
            this.chart.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart.Axis.Z2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Z2.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Z2.Labels.SeriesLabels.Font = new Font("Verdana", 7f);
            this.chart.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.chart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.chart.Axis.Z2.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            this.chart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            this.chart.Axis.Z2.Labels.Visible = false;
            this.chart.Axis.Z2.LineThickness = 1;
            this.chart.Axis.Z2.MajorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
            this.chart.Axis.Z2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Z2.MajorGridLines.Visible = true;
            this.chart.Axis.Z2.MinorGridLines.AlphaLevel = byte.MaxValue;
            this.chart.Axis.Z2.MinorGridLines.Color = Color.LightGray;
            this.chart.Axis.Z2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.chart.Axis.Z2.MinorGridLines.Visible = false;
            this.chart.Axis.Z2.TickmarkStyle = AxisTickStyle.Smart;
            this.chart.Axis.Z2.Visible = false;
            this.chart.BackgroundImageLayout = ImageLayout.Center;
            this.chart.Border.Thickness = 0;
            this.chart.ColorModel.AlphaLevel = 150;
            this.chart.ColorModel.ColorBegin = Color.Pink;
            this.chart.ColorModel.ColorEnd = Color.DarkRed;
            this.chart.ColorModel.ModelStyle = ColorModels.CustomSkin;
            columnChartAppearance.SeriesSpacing = 0;
            this.chart.ColumnChart = columnChartAppearance;
            this.chart.Data.ZeroAligned = true;
            this.chart.Dock = DockStyle.Fill;
            this.chart.Effects.Effects.Add((IEffect)gradientEffect);
            this.chart.Location = new Point(0, 0);
            this.chart.Name = "chart";
            this.chart.Size = new Size(232, 80);
            this.chart.TabIndex = 3;
            this.chart.TitleBottom.Visible = false;
            this.chart.TitleTop.Visible = false;
            this.chart.Tooltips.FormatString = "<SERIES_LABEL> - <DATA_VALUE:0.00>";
            this.chart.Tooltips.HighlightFillColor = Color.DimGray;
            this.chart.Tooltips.HighlightOutlineColor = Color.DarkGray;
            paintElement2.Fill = Color.White;
            this.chart.Tooltips.PE = paintElement2;
            this.chart.ChartDrawItem += new ChartDrawItemEventHandler(this.chart_ChartDrawItem);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add((Control)this.chart);
            this.Name = nameof(WeightLifeGainColumnChart);
            this.Size = new Size(232, 80);
            ((System.ComponentModel.ISupportInitialize)this.chart).EndInit();
            this.ResumeLayout(false);
        }

    }
}
