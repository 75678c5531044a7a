using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalveLia.Data.Common.Enums;

namespace RalveLia.Data.Common
{
    /// <summary>
    /// One console draft range: values from Boundary up to the next point's boundary are drafted
    /// with this arrow and colour. The first point's boundary is Decimal.MinValue.
    /// </summary>
    public class DraftPoint
    {
        public decimal Boundary { get; set; }

        /// <summary>
        /// A RelativeDirection code.
        /// </summary>
        public int Arrow { get; set; }

        public Color HighlightColour { get; set; }

        /// <summary>
        /// A single range covering every value, used until the user sets draft points.
        /// </summary>
        public static List<DraftPoint> Default()
        {
            return new List<DraftPoint> { new DraftPoint { Boundary = decimal.MinValue, Arrow = RelativeDirection.Up, HighlightColour = Color.White } };
        }
    }

    public static class DraftPointExtensions
    {
        /// <summary>
        /// The point with the highest boundary at or below the value, or null when none is.
        /// </summary>
        public static DraftPoint FindDraftPoint(this List<DraftPoint> points, decimal value)
        {
            return points?.Where(item => item.Boundary <= value).OrderBy(item => item.Boundary).LastOrDefault();
        }

        /// <summary>
        /// The highlight colour of the value's draft point; white where no point covers it.
        /// </summary>
        public static Color FindColour(this List<DraftPoint> points, decimal value)
        {
            return points.FindDraftPoint(value)?.HighlightColour ?? Color.White;
        }

        public static RotateFlipType DirectionToRotation(this int direction)
        {
            return RelativeDirection.DirectionToRotation(direction);
        }
    }
}
