using System;

namespace ValraLin.Data
{
    /// <summary>
    /// Which corners of a rounded rectangle are rounded; the bits match GenerateRoundedRectangle.
    /// </summary>
    [Flags]
    public enum RectangleEdgeFilter
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8
    }
}
