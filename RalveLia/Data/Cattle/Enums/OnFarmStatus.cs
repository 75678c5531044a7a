/*
 * Defines three on/off status codes plus a filter-only Any code, with labels and two picker lists:
 * a full one for stored statuses and a shorter one for filters.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class OnFarmStatus
    {
        public const int On = 1;
        public const int OffOwned = 2;
        public const int Off = 3;
        /// <summary>Any status, for filters.</summary>
        public const int Any = 0;

        /// <summary>
        /// Any (0) has no case here and falls to the default, so it displays as Unknown.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case On:
                    return "On";
                case OffOwned:
                    return "Off (Owned)";
                case Off:
                    return "Off";
                default:
                    return "Unknown";
            }
        }

        /// <summary>On or off, with Any first, for filters.</summary>
        public static DisplayPairList<int> MinimumValuePairs()
        {
            var list = new DisplayPairList<int>();
            list.Add(Any, "Any");
            list.Add(On, "On");
            list.Add(Off, "Off");
            return list;
        }

        public static DisplayPairList<int> ValuePairs()
        {
            // Any is left out here, so this list offers only the three stored status codes.
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(On, "On");
            list.Add(OffOwned, "Off (Owned)");
            list.Add(Off, "Off");
            return list;
        }
    }
}
