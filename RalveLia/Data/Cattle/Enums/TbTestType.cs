/*
 * Defines codes for the TB test type (injection, 72 hours, or gamma interferon), with None last.
 * Each has a label, and there is a picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TbTestType
    {
        public const int AtInjection = 0;
        public const int SeventyTwoHours = 1;
        public const int GammaInterferon = 2;
        public const int None = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case AtInjection:
                    return "Injection";
                case SeventyTwoHours:
                    return "72 Hours";
                case GammaInterferon:
                    return "Gamma Interferon";
                case None:
                    // None displays as empty text, unlike an unrecognised code, which displays as
                    // Unknown.
                    return string.Empty;
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(AtInjection, "Injection");
            list.Add(SeventyTwoHours, "72 Hours");
            list.Add(GammaInterferon, "Gamma Interferon");
            // The picker label for None is a single space rather than the empty string that
            // ToString gives.
            list.Add(None, " ");
            return list;
        }
    }
}
