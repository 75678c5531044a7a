/*
 * Defines the calving ease scale as ints 0 to 5, with 0 shown as N/A, and gives each score a short
 * label, a long descriptive label and matching pick lists. IsAssisted splits the scale into
 * unassisted and assisted births.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * CALVING EASE ENUM
     * 
     * Scale of Calving Ease referenced as "Calving Ease Score", or Hands on Calving (HOC).
     *********************/

    public class CalvingEase
    {

        public const int NA = 0;
        public const int L1 = 1;
        public const int L2 = 2;
        public const int L3 = 3;
        public const int L4 = 4;
        public const int L5 = 5;

        /// <summary>
        /// True only for L2 to L5. NA, L1 and any unlisted value, including negatives or 6, return
        /// false, so an unscored calving never counts as assisted.
        /// </summary>
        public static bool IsAssisted(int val)
        {
            switch (val)
            {
                case L2:
                case L3:
                case L4:
                case L5:
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Delegates to the short form, so a score shows as "L3" rather than its long description
        /// unless ToLongString is called.
        /// </summary>
        public static string ToString(int val)
        {
            return ToShortString(val);
        }

        public static string ToShortString(int val)
        {
            switch (val)
            {
                case NA: return "N/A";

                case L1: return "L1";
                case L2: return "L2";
                case L3: return "L3";
                case L4: return "L4";
                case L5: return "L5";

                default: return "Unknown";
            }
        }

        public static string ToLongString(int val)
        {
            switch (val)
            {
                case NA: return "N/A";

                case L1: return "L1 - No Assistance";
                case L2: return "L2 - Slight Assistance by Hand";
                case L3: return "L3 - Assistance with Calving Aid";
                case L4: return "L4 - Non Surgical with Vet";
                case L5: return "L5 - Surgical with Vet Assistance";

                default: return "Unknown";
            }
        }

        /// <summary>
        /// The short and long lists hold the same six keys in the same order, so a stored score
        /// stays selected whichever list a screen binds to; only the text differs.
        /// </summary>
        public static DisplayPairList<int> ShortValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(NA, "N/A");

            pairs.Add(L1, "L1");
            pairs.Add(L2, "L2");
            pairs.Add(L3, "L3");
            pairs.Add(L4, "L4");
            pairs.Add(L5, "L5");

            return pairs;
        }

        public static DisplayPairList<int> LongValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(NA, "N/A");

            pairs.Add(L1, "L1 - No Assistance");
            pairs.Add(L2, "L2 - Slight Assistance by Hand");
            pairs.Add(L3, "L3 - Assistance with Calving Aid");
            pairs.Add(L4, "L4 - Non Surgical with Vet");
            pairs.Add(L5, "L5 - Surgical with Vet Assistance");

            return pairs;
        }

    }
}
