// Stand-in for Infragistics.UltraChart: the interfaces, appearances, styles, events, primitives and data point
// types that the chart, its first-commit series classes (017) and the program's charts name.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Infragistics.UltraChart.Resources
{
    using Infragistics.UltraChart.Shared.Styles;

    public interface IChartComponent
    {
        void Invalidate(CacheLevel level);
    }

    public interface IProvideChartComponent
    {
        IChartComponent ChartComponent { get; set; }
    }

    public interface IProvideDataPoints
    {
        int Count { get; }
        object this[int index] { get; }
    }

    public interface ISeries
    {
        IProvideDataPoints GetPoints();
    }

    /// <summary>Gives the text of a chart label from the label's values (ITEM_LABEL, DATA_VALUE, ...).</summary>
    public interface IRenderLabel
    {
        string ToString(Hashtable context);
    }

    /// <summary>A description looked up by resource name; the name stands as the description.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string resourceName) : base(resourceName) { }
    }

    public enum PersistenceMode { Attribute, InnerProperty, InnerDefaultProperty, EncodedInnerDefaultProperty }

    /// <summary>How a property is written in markup; kept for the series classes' attributes.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PersistenceModeAttribute : Attribute
    {
        public PersistenceModeAttribute(PersistenceMode mode) { Mode = mode; }
        public PersistenceMode Mode { get; }
    }
}

namespace Infragistics.UltraChart.Resources.Editor
{
    /// <summary>Design-time column picker named by the series classes' Editor attributes.</summary>
    public class SeriesNumericDataColumnEditor : UITypeEditor { }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>How a chart element is filled and outlined.</summary>
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; } = PaintElementType.SolidFill;
        public Color Fill { get; set; } = Color.Empty;
        public Color FillStopColor { get; set; } = Color.Empty;
        public byte FillOpacity { get; set; } = 255;
        public GradientStyle FillGradientStyle { get; set; }
        public Color Stroke { get; set; } = Color.Empty;
        public int StrokeWidth { get; set; } = 1;

        internal Color Resolved => Color.FromArgb(FillOpacity, Fill);
    }

    public class PaintElementCollection : CollectionBase
    {
        public PaintElementCollection(Resources.IChartComponent component) { Component = component; }

        public Resources.IChartComponent Component { get; set; }
        public PaintElement this[int index] => (PaintElement)List[index];
        public int Add(PaintElement pe) => List.Add(pe);
    }

    public class ChartCollectionObjectConverter : ExpandableObjectConverter { }

    /// <summary>A drawing effect the chart keeps in its effects list.</summary>
    public interface IEffect { }

    public class GradientEffect : IEffect
    {
        public GradientStyle Style { get; set; }
        public Color Coloring { get; set; }
    }

    public class EffectsCollection : CollectionBase
    {
        public int Add(IEffect effect) => List.Add(effect);
    }

    public class EffectsAppearance
    {
        public EffectsCollection Effects { get; } = new EffectsCollection();
        public bool Enabled { get; set; } = true;
    }

    public class ColumnChartAppearance
    {
        public int SeriesSpacing { get; set; } = 1;
        public int ColumnSpacing { get; set; }
        public bool NullHandling { get; set; }
    }

    public class BarChartAppearance
    {
        public int SeriesSpacing { get; set; } = 1;
        public int BarSpacing { get; set; }
    }

    public class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class LabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class AxisSeriesLabelAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public LabelLayoutAppearance Layout { get; } = new LabelLayoutAppearance();
        public TextOrientation Orientation { get; set; }
        public int OrientationAngle { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AxisLabelAppearance : AxisSeriesLabelAppearance
    {
        public string ItemFormatString { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
    }

    public class AxisItem
    {
        public int Extent { get; set; }
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public int LineThickness { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Gray;
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public bool Visible { get; set; } = true;
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public AxisRangeType RangeType { get; set; }
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class BorderAppearance
    {
        public int Thickness { get; set; } = 1;
        public Color Color { get; set; } = Color.Black;
        public int CornerRadius { get; set; }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.DarkGoldenrod;
        public Color ColorEnd { get; set; } = Color.Navy;
        public ColorModels ModelStyle { get; set; }
        public Color[] CustomPalette { get; set; }
        public bool Grayscale { get; set; }

        /// <summary>The colour of item index of count: from the palette, else between ColorBegin and ColorEnd.</summary>
        internal Color ColorAt(int index, int count)
        {
            if (CustomPalette != null && CustomPalette.Length > 0) return Color.FromArgb(AlphaLevel, CustomPalette[index % CustomPalette.Length]);
            float t = count <= 1 ? 0 : (float)index / (count - 1);
            return Color.FromArgb(AlphaLevel,
                (int)(ColorBegin.R + (ColorEnd.R - ColorBegin.R) * t),
                (int)(ColorBegin.G + (ColorEnd.G - ColorBegin.G) * t),
                (int)(ColorBegin.B + (ColorEnd.B - ColorBegin.B) * t));
        }
    }

    public class MarginsAppearance
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class LegendAppearance
    {
        public int BorderThickness { get; set; } = 1;
        public MarginsAppearance Margins { get; } = new MarginsAppearance();
        public int SpanPercentage { get; set; } = 25;
        public bool Visible { get; set; }
        public LegendLocation Location { get; set; } = LegendLocation.Right;
        public Font Font { get; set; }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public StringAlignment HorizontalAlign { get; set; }
    }

    public class TooltipsAppearance
    {
        public Font Font { get; set; }
        public string FormatString { get; set; } = "<DATA_VALUE:00.##>";
        public bool HighlightDataPoint { get; set; } = true;
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
        public PaintElement PE { get; set; } = new PaintElement();
        public TooltipDisplay Display { get; set; } = TooltipDisplay.MouseMove;
    }

    /// <summary>Which columns of the data source the chart draws, and how values sit on the axis.</summary>
    public class DataAppearance
    {
        internal readonly System.Collections.Generic.HashSet<string> Excluded = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public bool ZeroAligned { get; set; }
        public bool SwapRowsAndColumns { get; set; }
        public object DataSource { get; set; }

        public void IncludeColumn(string columnName, bool include)
        {
            if (include) Excluded.Remove(columnName); else Excluded.Add(columnName);
        }

        public void IncludeColumn(int columnIndex, bool include) => IncludeColumn("#" + columnIndex, include);
        public void DataBind() { }
    }
}

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum CacheLevel { None, LayerLevelCache, FullCache }
    public enum ChartType { ColumnChart, BarChart, StackedBarChart, StackColumnChart, LineChart, PieChart, AreaChart }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image, CustomBrush }
    public enum ColorModels { LinearRange, CustomLinear, CustomRandom, CustomSkin, PureRandom, Office2007Style }
    public enum GradientStyle { None, Vertical, Horizontal, Circular, ForwardDiagonal, BackwardDiagonal, Elliptical }
    public enum AxisRangeType { Automatic, Custom }
    public enum LegendLocation { Left, Right, Top, Bottom }
    public enum TooltipDisplay { Never, MouseMove, MouseClick }
}

namespace Infragistics.UltraChart.Shared.Serializers
{
    /// <summary>Marks properties that the chart's serializer writes; it keeps no behaviour here.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ChartSerializableAttribute : Attribute { }
}

namespace Infragistics.UltraChart.Core
{
    /// <summary>The size and place of the chart's drawing area.</summary>
    public class ChartCore
    {
        public Rectangle Bounds { get; internal set; }
    }
}

namespace Infragistics.UltraChart.Core.Primitives
{
    using Infragistics.UltraChart.Resources.Appearance;

    public abstract class Primitive
    {
        public PaintElement PE { get; set; } = new PaintElement();
        public int Row { get; set; } = -1;
        public int Column { get; set; } = -1;
        public object Value { get; set; }
        public string Caption { get; set; }
        public System.Drawing.Drawing2D.GraphicsPath Path { get; set; }
    }

    /// <summary>A drawn rectangle: a column, a bar or a bar's segment.</summary>
    public class Box : Primitive
    {
        public Box(Rectangle rect) { Rect = rect; }
        public Rectangle Rect { get; set; }
    }

    public class Text : Primitive
    {
        public Text(Point point, string text) { Point = point; SetText = text; }
        public Point Point { get; set; }
        public string SetText { get; set; }
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    using Infragistics.UltraChart.Core.Primitives;

    public class ChartDrawItemEventArgs : EventArgs
    {
        public ChartDrawItemEventArgs(Primitive primitive) { Primitive = primitive; }
        public Primitive Primitive { get; }
        public bool HasData => Primitive?.Row >= 0;
    }

    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(Primitive primitive)
        {
            Primitive = primitive;
            RowIndex = primitive.Row;
            ColumnIndex = primitive.Column;
            DataValue = primitive.Value;
        }
        public Primitive Primitive { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public object DataValue { get; }
    }

    public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);
    public delegate void DataItemOverEventHandler(object sender, ChartDataEventArgs e);
    public delegate void DataItemOutEventHandler(object sender, ChartDataEventArgs e);
    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
}

namespace Infragistics.UltraChart.Data
{
    using Infragistics.UltraChart.Resources;

    /// <summary>One point of chart data; DataBound marks points that came from binding, not from the program.</summary>
    public abstract class DataPointBase : ICloneable
    {
        public string Label { get; set; }
        public bool DataBound { get; set; }
        public object Clone() => MemberwiseClone();
    }

    /// <summary>The base of the typed point collections: a list that tells its chart component when it changes.</summary>
    public abstract class DataPointCollection : CollectionBase, IProvideDataPoints, IProvideChartComponent, ICloneable
    {
        private bool noUpdate;

        protected DataPointCollection(IChartComponent component) { ChartComponent = component; }

        public IChartComponent ChartComponent { get; set; }
        object IProvideDataPoints.this[int index] => List[index];

        protected int AddPoint(object point)
        {
            int index = List.Add(point);
            Changed();
            return index;
        }

        public void Remove(object point) { List.Remove(point); Changed(); }
        public void CopyTo(Array array, int index) => List.CopyTo(array, index);
        public void SetNoUpdate(bool noUpdate) { this.noUpdate = noUpdate; if (!noUpdate) Changed(); }
        public object AddNew() => OnAddNew();
        object ICloneable.Clone() => OnClone();

        protected abstract DataPointCollection OnClone();
        protected abstract object OnAddNew();

        /// <summary>The underlying list, for sorting and reversing.</summary>
        protected new ArrayList List => InnerList;

        private void Changed()
        {
            if (!noUpdate) ChartComponent?.Invalidate(Shared.Styles.CacheLevel.LayerLevelCache);
        }
    }
}

namespace Infragistics.UltraChart.Data.Series
{
    using Infragistics.UltraChart.Resources;

    public class XYDataPoint : DataPointBase
    {
        public XYDataPoint() { }
        public XYDataPoint(double valueX, double valueY, string label, bool empty) { ValueX = valueX; ValueY = valueY; Label = label; Empty = empty; }
        public double ValueX { get; set; }
        public double ValueY { get; set; }
        public bool Empty { get; set; }
        public new XYDataPoint Clone() => (XYDataPoint)base.Clone();
    }

    public class XYZDataPoint : XYDataPoint
    {
        public XYZDataPoint() { }
        public double ValueZ { get; set; }
    }

    public class TreeMapDataPoint : DataPointBase
    {
        public double SizeValue { get; set; }
        public double ColorValue { get; set; }
        public new TreeMapDataPoint Clone() => (TreeMapDataPoint)base.Clone();
    }

    /// <summary>Where a series reads its values from: the data source the series is bound to.</summary>
    public abstract class SeriesDataAppearance
    {
        protected SeriesDataAppearance(IChartComponent chartComponent) { ChartComponent = chartComponent; }

        public IChartComponent ChartComponent { get; set; }
        public object DataSource { get; set; }
        public string LabelColumn { get; set; }
    }
}
