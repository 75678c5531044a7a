using System;
using System.Drawing;

namespace ValraLin.Drawing
{
    /// <summary>Colour helpers for text drawn over a chosen back colour.</summary>
    public static class Colour
    {
        /// <summary>
        /// How bright the colour looks, 0 to 255: each channel weighted by how strongly the eye
        /// sees it. Callers treat more than 130 as a light colour.
        /// </summary>
        public static int PerceivedBrightness(Color colour)
        {
            return (int)Math.Sqrt(colour.R * colour.R * 0.299 + colour.G * colour.G * 0.587 + colour.B * colour.B * 0.114);
        }

        /// <summary>Black text for a light back colour, white for a dark one.</summary>
        public static Color FontBlackWhite(Color backColour)
        {
            return PerceivedBrightness(backColour) > 130 ? Color.Black : Color.White;
        }
    }
}
