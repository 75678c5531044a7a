// Stand-in for Infragistics.Win.UltraWinChart.UltraChart: keeps the data source, axes, colours and appearances
// the program gives it and draws the rows of its data plainly as column, bar or stacked bar charts. Each drawn
// box goes through ChartDrawItem first, so the program can colour it; hovering raises DataItemOver/Out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize, IChartComponent
    {
        private readonly List<Box> boxes = new List<Box>();
        private readonly ToolTip toolTip = new ToolTip();
        private Box hovered;
        private object dataSource;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event ChartDrawItemEventHandler ChartDrawItem;
        public event DataItemOverEventHandler DataItemOver;
        public event DataItemOutEventHandler DataItemOut;
        public event ChartDataClickedEventHandler ChartDataClicked;

        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public DataAppearance Data { get; } = new DataAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        public TitleAppearance TitleLeft { get; } = new TitleAppearance { Visible = false };
        public TitleAppearance TitleRight { get; } = new TitleAppearance { Visible = false };
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public ColumnChartAppearance ColumnChart { get; set; } = new ColumnChartAppearance();
        public BarChartAppearance BarChart { get; set; } = new BarChartAppearance();
        public BarChartAppearance StackChart { get; set; } = new BarChartAppearance();
        public string EmptyChartText { get; set; } = "Data Not Available.";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Data.DataSource = value; Invalidate(); }
        }

        public void DataBind() => Invalidate();
        public void BeginInit() { }
        public void EndInit() { }
        void IChartComponent.Invalidate(CacheLevel level) => Invalidate();

        /// <summary>The data: item labels per row, and the values of each drawn (numeric, included) column.</summary>
        private void ReadData(out List<string> labels, out List<string> series, out double[,] values)
        {
            labels = new List<string>();
            series = new List<string>();
            values = new double[0, 0];
            if (dataSource == null) return;
            var list = Infragistics.Win.UltraWinGrid.GridBinding.GetList(dataSource, null);
            if (list == null) return;
            var properties = Infragistics.Win.UltraWinGrid.GridBinding.GetItemProperties(list).Cast<PropertyDescriptor>().ToList();
            var labelProperty = properties.FirstOrDefault(p => p.PropertyType == typeof(string) && !Data.Excluded.Contains(p.Name));
            var valueProperties = properties.Where(p => IsNumeric(p.PropertyType) && !Data.Excluded.Contains(p.Name)).ToList();
            series = valueProperties.Select(p => p.DisplayName).ToList();
            values = new double[list.Count, valueProperties.Count];
            for (int r = 0; r < list.Count; r++)
            {
                labels.Add(labelProperty == null ? (r + 1).ToString() : Convert.ToString(labelProperty.GetValue(list[r])));
                for (int c = 0; c < valueProperties.Count; c++)
                {
                    object v = valueProperties[c].GetValue(list[r]);
                    values[r, c] = v == null || v == DBNull.Value ? 0 : Convert.ToDouble(v);
                }
            }
        }

        private static bool IsNumeric(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(byte);
        }

        /// <summary>Fills the chart's label format: ITEM_LABEL, SERIES_LABEL, DATA_VALUE[:format], DATA_VALUE_ITEM.</summary>
        private static string Label(string format, string item, string series, double value)
        {
            if (string.IsNullOrEmpty(format)) return item;
            return Regex.Replace(format, "<(ITEM_LABEL|SERIES_LABEL|DATA_VALUE|DATA_VALUE_ITEM)(:([^>]*))?>", m =>
            {
                switch (m.Groups[1].Value)
                {
                    case "ITEM_LABEL": return item;
                    case "SERIES_LABEL": return series;
                    default: return m.Groups[3].Success ? value.ToString(m.Groups[3].Value, CultureInfo.CurrentCulture) : value.ToString(CultureInfo.CurrentCulture);
                }
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle);
        }

        private void Render(Graphics g, Rectangle bounds)
        {
            boxes.Clear();
            g.Clear(BackColor);
            if (Border.Thickness > 0) using (var pen = new Pen(Border.Color, Border.Thickness)) g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            ReadData(out var labels, out var series, out var values);
            var font = Axis.Y.Labels.Font ?? Font;
            if (labels.Count == 0 || series.Count == 0)
            {
                TextRenderer.DrawText(g, EmptyChartText, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            var plot = Rectangle.Inflate(bounds, -5, -5);
            if (TitleTop.Visible && !string.IsNullOrEmpty(TitleTop.Text)) { TextRenderer.DrawText(g, TitleTop.Text, TitleTop.Font ?? Font, new Rectangle(plot.X, plot.Y, plot.Width, 18), TitleTop.FontColor); plot.Y += 20; plot.Height -= 20; }
            if (Legend.Visible)
            {
                int legendWidth = plot.Width * Math.Max(5, Legend.SpanPercentage) / 100;
                var legend = new Rectangle(plot.Right - legendWidth, plot.Y, legendWidth, plot.Height);
                plot.Width -= legendWidth + 5;
                for (int c = 0; c < series.Count; c++)
                {
                    using (var brush = new SolidBrush(ColorModel.ColorAt(c, series.Count))) g.FillRectangle(brush, legend.X, legend.Y + c * 16 + 3, 10, 10);
                    TextRenderer.DrawText(g, series[c], Legend.Font ?? Font, new Point(legend.X + 14, legend.Y + c * 16), ForeColor);
                }
            }
            bool horizontal = ChartType == ChartType.BarChart || ChartType == ChartType.StackedBarChart;
            bool stacked = ChartType == ChartType.StackedBarChart || ChartType == ChartType.StackColumnChart;
            int rows = labels.Count, cols = series.Count;
            double max = 0, min = 0;
            for (int r = 0; r < rows; r++)
            {
                double pos = 0, neg = 0;
                for (int c = 0; c < cols; c++)
                {
                    double v = values[r, c];
                    if (stacked) { if (v >= 0) pos += v; else neg += v; }
                    else { max = Math.Max(max, v); min = Math.Min(min, v); }
                }
                if (stacked) { max = Math.Max(max, pos); min = Math.Min(min, neg); }
            }
            if (max == min) max = min + 1;

            var valueAxis = horizontal ? Axis.X : Axis.Y;
            var itemAxis = horizontal ? Axis.Y : Axis.X;
            int valueExtent = valueAxis.Visible ? Math.Max(valueAxis.Extent, horizontal ? 20 : 40) : 0;
            int itemExtent = itemAxis.Visible && itemAxis.Labels.Visible ? Math.Max(itemAxis.Extent, horizontal ? 60 : 20) : 0;
            Rectangle area = horizontal
                ? new Rectangle(plot.X + itemExtent, plot.Y, plot.Width - itemExtent, plot.Height - valueExtent)
                : new Rectangle(plot.X + valueExtent, plot.Y, plot.Width - valueExtent, plot.Height - itemExtent);
            if (area.Width <= 0 || area.Height <= 0) return;
            if (!Axis.BackColor.IsEmpty) using (var brush = new SolidBrush(Axis.BackColor)) g.FillRectangle(brush, area);

            Func<double, float> scale = v => horizontal
                ? area.X + (float)((v - min) / (max - min) * area.Width)
                : area.Bottom - (float)((v - min) / (max - min) * area.Height);

            // Value gridlines and labels: five steps, or the axis' own interval.
            double step = valueAxis.TickmarkInterval > 0 && (max - min) / valueAxis.TickmarkInterval <= 50 ? valueAxis.TickmarkInterval : (max - min) / 5;
            using (var pen = new Pen(valueAxis.MajorGridLines.Color) { DashStyle = valueAxis.MajorGridLines.DrawStyle == LineDrawStyle.Dot ? System.Drawing.Drawing2D.DashStyle.Dot : System.Drawing.Drawing2D.DashStyle.Solid })
                for (double v = Math.Ceiling(min / step) * step; v <= max + step / 1000; v += step)
                {
                    float p = scale(v);
                    if (valueAxis.MajorGridLines.Visible)
                        if (horizontal) g.DrawLine(pen, p, area.Y, p, area.Bottom); else g.DrawLine(pen, area.X, p, area.Right, p);
                    if (valueAxis.Visible && valueAxis.Labels.Visible)
                    {
                        string text = Label(valueAxis.Labels.ItemFormatString ?? "<DATA_VALUE:0.##>", "", "", v);
                        if (horizontal) TextRenderer.DrawText(g, text, font, new Point((int)p - 10, area.Bottom + 2), valueAxis.Labels.FontColor);
                        else TextRenderer.DrawText(g, text, font, new Rectangle(plot.X, (int)p - 7, valueExtent - 2, 14), valueAxis.Labels.FontColor, TextFormatFlags.Right);
                    }
                }

            float slot = (horizontal ? area.Height : area.Width) / (float)rows;
            for (int r = 0; r < rows; r++)
            {
                float start = (horizontal ? area.Y : area.X) + r * slot + slot * 0.1f;
                float width = slot * 0.8f / (stacked ? 1 : cols);
                double pos = 0, neg = 0;
                for (int c = 0; c < cols; c++)
                {
                    double v = values[r, c];
                    double from = 0, to = v;
                    if (stacked) { if (v >= 0) { from = pos; pos += v; to = pos; } else { from = neg; neg += v; to = neg; } }
                    float a = scale(from), b = scale(to);
                    float offset = stacked ? start : start + c * width;
                    var rect = horizontal
                        ? Rectangle.Round(new RectangleF(Math.Min(a, b), offset, Math.Abs(b - a), width))
                        : Rectangle.Round(new RectangleF(offset, Math.Min(a, b), width, Math.Abs(b - a)));
                    var box = new Box(rect) { Row = r, Column = c, Value = v, Caption = labels[r] };
                    box.PE.Fill = ColorModel.ColorAt(stacked || cols > 1 ? c : r, stacked || cols > 1 ? cols : rows);
                    box.PE.FillOpacity = box.PE.Fill.A;
                    box.PE.Fill = Color.FromArgb(255, box.PE.Fill);
                    ChartDrawItem?.Invoke(this, new ChartDrawItemEventArgs(box));
                    boxes.Add(box);
                    using (var brush = new SolidBrush(box.PE.Resolved)) g.FillRectangle(brush, box.Rect);
                }
                if (itemAxis.Visible && itemAxis.Labels.Visible)
                {
                    string text = Label(itemAxis.Labels.ItemFormatString, labels[r], labels[r], 0);
                    var labelFont = itemAxis.Labels.Font ?? Font;
                    if (horizontal) TextRenderer.DrawText(g, text, labelFont, new Rectangle(plot.X, (int)(start), itemExtent - 2, (int)(slot * 0.8f)), itemAxis.Labels.FontColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                    else TextRenderer.DrawText(g, text, labelFont, new Rectangle((int)start, area.Bottom + 2, (int)(slot * 0.8f), itemExtent - 2), itemAxis.Labels.FontColor, TextFormatFlags.HorizontalCenter);
                }
            }
            using (var pen = new Pen(Color.Gray, Math.Max(1, valueAxis.LineThickness)))
            {
                g.DrawLine(pen, area.X, area.Bottom, area.Right, area.Bottom);
                g.DrawLine(pen, area.X, area.Y, area.X, area.Bottom);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var box = boxes.LastOrDefault(b => b.Rect.Contains(e.Location));
            if (box == hovered) return;
            if (hovered != null) DataItemOut?.Invoke(this, new ChartDataEventArgs(hovered));
            hovered = box;
            if (box != null)
            {
                DataItemOver?.Invoke(this, new ChartDataEventArgs(box));
                toolTip.SetToolTip(this, Label(Tooltips.FormatString, box.Caption, box.Caption, Convert.ToDouble(box.Value)));
            }
            else toolTip.SetToolTip(this, null);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var box = boxes.LastOrDefault(b => b.Rect.Contains(e.Location));
            if (box != null) ChartDataClicked?.Invoke(this, new ChartDataEventArgs(box));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
