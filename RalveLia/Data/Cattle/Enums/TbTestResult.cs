/*
 * Converts TbTestResult values between ints, exact text and display lists, and separates real
 * outcomes from None. Parse returns None for any unmatched, differently cased or null string.
 * ToString gives "Unknown" only for ints outside 0–3.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TbTestResult
    {
        public const int None = 0;
        public const int Passed = 1;
        public const int Failed = 2;
        public const int Inconclusive = 3;



        public static int Parse(string val)
        {
            switch (val)
            {
                case "None":
                    return None;
                case "Passed":
                    return Passed;
                case "Failed":
                    return Failed;
                case "Inconclusive":
                    return Inconclusive;
            };
            return None;
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Passed:
                    return "Passed";
                case Failed:
                    return "Failed";
                case Inconclusive:
                    return "Inconclusive";
            }
            return "Unknown";
        }

        /// <summary>
        /// True only for 1, 2 and 3. None (0), negatives and unknown codes are false, so a string
        /// that Parse turned into None fails this check.
        /// </summary>
        public static bool IsValidResult(int val)
        {
            return (val == Passed ||
                val == Failed ||
                val == Inconclusive);
        }


        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(None, "None");
            list.Add(Passed, "Passed");
            list.Add(Failed, "Failed");
            list.Add(Inconclusive, "Inconclusive");

            return list;
        }
    }
}
