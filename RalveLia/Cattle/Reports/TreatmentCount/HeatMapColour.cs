using System.Drawing;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
    /// <summary>
    /// Codes for the colour a report shades a column's cells in, deeper for higher values.
    /// </summary>
    public class HeatMapColour
    {
        public const int None = 0;
        public const int Red = 1;
        public const int Green = 2;
        public const int Blue = 3;

        public static Color ToColor(int val)
        {
            switch (val)
            {
                case Red: return Color.Red;
                case Green: return Color.Green;
                case Blue: return Color.Blue;
                default: return Color.Empty;
            }
        }

        public static DisplayPairList<int> ValuePairs(bool includeNone)
        {
            var valuePairs = new DisplayPairList<int>();
            if (includeNone) valuePairs.Add(None, "None");
            valuePairs.Add(Red, "Red");
            valuePairs.Add(Green, "Green");
            valuePairs.Add(Blue, "Blue");
            return valuePairs;
        }
    }
}
