// Stand-in for the geometry types of Infragistics.Portable.Graphics.Media that the description part (021) reads.
namespace Infragistics.Portable.Graphics.Media
{
    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Size
    {
        public Size(double width, double height) { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public struct Rect
    {
        public Rect(double left, double top, double width, double height) { Left = left; Top = top; Width = width; Height = height; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>A brush that blends between colours; Color is its first.</summary>
    public class LinearGradientBrush : Brush { }
}
