/*
 * Maps calving outcome codes 0 to 4 to display text and a matching pick list. The extra constants
 * are aliases that resolve to the same ints, so code using them stores and shows the same values.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * CALVING RESULT ENUM
     *********************/

    public class CalvingResult
    {

        public const int Live = 0;
        public const int Stillborn = 1;
        public const int DiedBeforeTag = 2;
        public const int Culled = 3;
        public const int Aborted = 4;
        /// <summary>Other names the importers use for Live and Stillborn.</summary>
        public const int Alive = Live, LiveCalf = Live, StillBorn = Stillborn;

        /// <summary>
        /// Aliases pass through as their underlying value, so ToString(Alive) gives "Live".
        /// Anything outside 0 to 4 gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Live: return "Live";
                case Stillborn: return "Stillborn";
                case DiedBeforeTag: return "Died Before Tagging";
                case Culled: return "Culled";
                case Aborted: return "Aborted";

                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(Live, "Live");
            pairs.Add(Stillborn, "Stillborn");
            pairs.Add(DiedBeforeTag, "Died Before Tagging");
            pairs.Add(Culled, "Culled");
            pairs.Add(Aborted, "Aborted");

            return pairs;
        }

    }
}
