/*
 * Maps IBR test result codes to and from their names and lists them for display.
 */
using System;

using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums {
    public class IbrTestResult {
        public const int Void = 0;
        public const int Negative = 1;
        public const int Inconclusive = 3;
        public const int Positive = 4;

        /// <summary>
        /// Matching is exact and case-sensitive: "negative", an unknown name or null all fall to
        /// the default and return Void.
        /// </summary>
        public static int Parse(string val) {
            switch (val) {
                case "Void": return Void;
                case "Negative": return Negative;
                case "Inconclusive": return Inconclusive;
                case "Positive": return Positive;
                default: return Void;
            }
        }

        /// <summary>
        /// Unlike Parse, an unknown code returns Unknown instead of Void. ToString(Parse("x"))
        /// therefore yields "Void".
        /// </summary>
        public static string ToString(int val) {
            switch (val) {
                case Void: return "Void";
                case Negative: return "Negative";
                case Inconclusive: return "Inconclusive";
                case Positive: return "Positive";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Returns a fresh list of the four results in code order.
        /// </summary>
        public static DisplayPairList<int> ValuePairs() {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(Void, "Void");
            list.Add(Negative, "Negative");
            list.Add(Inconclusive, "Inconclusive");
            list.Add(Positive, "Positive");
            return list;
        }
    }
}
