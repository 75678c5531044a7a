/*
 * Converts JohnesTestResult values between stored ints, exact text and display lists. Void is 0,
 * so Parse maps any unmatched, differently cased or null string to Void, and an unset int also
 * reads as "Void". ToString gives "Unknown" only for ints outside 0–4.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class JohnesTestResult
    {
        /// <summary>
        /// Values rise from Void through Negative, Suspicious and Inconclusive to Positive (4), and
        /// ValuePairs lists them in that order.
        /// </summary>
        public const int Void = 0;
        public const int Negative = 1;
        public const int Suspicious = 2;
        public const int Inconclusive = 3;
        public const int Positive = 4;

        public static int Parse(string val)
        {
            switch (val)
            {
                case "Void":
                    return Void;
                case "Negative":
                    return Negative;
                case "Suspicious":
                    return Suspicious;
                case "Inconclusive":
                    return Inconclusive;
                case "Positive":
                    return Positive;
            };
            return Void;
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Void:
                    return "Void";
                case Negative:
                    return "Negative";
                case Suspicious:
                    return "Suspicious";
                case Inconclusive:
                    return "Inconclusive";
                case Positive:
                    return "Positive";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Void, "Void");
            list.Add(Negative, "Negative");
            list.Add(Suspicious, "Suspicious");
            list.Add(Inconclusive, "Inconclusive");
            list.Add(Positive, "Positive");

            return list;
        }
    }
}
