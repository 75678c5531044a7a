// Stand-in for Infragistics.Portable: the colour, brush and attribute types that the description part names.
using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>Marks a type whose names are kept as written.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class DontObfuscateAttribute : Attribute { }

    /// <summary>Marks a type that stays visible to tools.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class DontHideAttribute : Attribute { }
}

namespace Infragistics.Portable.Graphics.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }
    }

    public class Brush
    {
        public Color Color { get; set; }
    }
}

namespace Infragistics.Portable
{
    public static class ColorUtil
    {
        /// <summary>The colour as #AARRGGBB.</summary>
        public static string ColorToString(Graphics.Media.Color color) { return $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}"; }
    }
}
