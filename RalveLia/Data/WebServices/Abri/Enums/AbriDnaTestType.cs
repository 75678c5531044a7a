/*
 * Integer constants for DNA test type. There are two text forms: a code that is empty for None,
 * and a label that reads "None". There are two lists: every type, or only None and 50K.
 */
using System;

using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri.Enums
{
    public class AbriDnaTestType
    {
        public const int None = 0;
        public const int Dna200 = 1;
        public const int Dna54K = 2;
        public const int Dna50K = 3;

        /// <summary>
        /// Both None and unknown values give an empty code. Callers therefore cannot tell them
        /// apart from the code alone.
        /// </summary>
        public static string ToCode(int val)
        {
            switch (val)
            {
                case None:
                    return String.Empty;
                case Dna200:
                    return "200";
                case Dna54K:
                    return "54K";
                case Dna50K:
                    return "50K";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Unlike ToCode, None gives "None" and an unknown value gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Dna200:
                    return "200";
                case Dna54K:
                    return "54K";
                case Dna50K:
                    return "50K";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> AllValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(None, ToString(None));
            result.Add(Dna200, ToString(Dna200));
            result.Add(Dna54K, ToString(Dna54K));
            result.Add(Dna50K, ToString(Dna50K));

            return result;
        }

        /// <summary>
        /// Leaves out Dna200 and Dna54K. Those values can still be labelled, but they cannot be
        /// picked from this list.
        /// </summary>
        public static DisplayPairList<int> ActiveValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(None, ToString(None));
            result.Add(Dna50K, ToString(Dna50K));

            return result;
        }
    }
}
