/*
 * Defines negative codes Low (-100), Medium (-101) and High (-102), plus Empty (-1), with a text
 * lookup and a display list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums
{
    public class SnsGrass
	{
        /// <summary>
        /// Empty shows as "-" in ToString but is left out of ValuePairs, so a pick list cannot
        /// choose it; other unmatched codes give "Unknown".
        /// </summary>
        public const int Empty = -1;
        public const int Low = -100;
        public const int Medium = -101;
        public const int High = -102;

        public static string ToString(int val)
        {
            switch(val)
            {
                case Empty: return "-";
				case Low: return "Low";
				case Medium: return "Medium";
				case High: return "High";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Low, "Low");
            items.Add(Medium, "Medium");
            items.Add(High, "High");
            return items;
        }

      
	}
}
