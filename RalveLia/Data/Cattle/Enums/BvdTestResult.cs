/*
 * Converts BvdTestResult values between stored ints, the exact words Parse accepts, and display
 * lists. Parse and ToString use the same four words, so a known value survives a round trip
 * through text. They fail differently: Parse maps any unmatched string to None (0), while ToString
 * maps an unmatched int to "Unknown".
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class BvdTestResult
    {
        public const int None = 0;
        public const int Positive = 1;
        public const int Negative = 2;
        public const int Void = 3;

        /// <summary>
        /// Matching is exact and case-sensitive, so "negative" returns None rather than Negative. A
        /// null string matches no case and also returns None.
        /// </summary>
        public static int Parse(string val)
        {
            switch (val)
            {
                case "None":
                    return None;
                case "Negative":
                    return Negative;
                case "Positive":
                    return Positive;
                case "Void":
                    return Void;
            };
            return None;
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Negative:
                    return "Negative";
                case Positive:
                    return "Positive";
                case Void:
                    return "Void";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(None, "None");
            list.Add(Negative, "Negative");
            list.Add(Positive, "Positive");
            list.Add(Void, "Void");

            return list;
        }

        /// <summary>
        /// Same entries as ValuePairs without Void (3).
        /// </summary>
        public static DisplayPairList<int> ValuePairsExVoid()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(None, "None");
            list.Add(Negative, "Negative");
            list.Add(Positive, "Positive");

            return list;
        }
    }
}
