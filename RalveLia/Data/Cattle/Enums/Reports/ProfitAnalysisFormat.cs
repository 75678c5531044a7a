/*
 * Maps three format codes to labels that count from one. Code 0 (Standard1) shows as "Option 1"
 * and code 2 (Standard3) as "Option 3". ToString returns "Unknown" for other integers, and
 * ValuePairs lists all three in code order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class ProfitAnalysisFormat
    {
        public const int Standard1 = 0;
        public const int Standard2 = 1;
        public const int Standard3 = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Standard1:
                    return "Option 1";
                case Standard2:
                    return "Option 2";
                case Standard3:
                    return "Option 3";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Standard1, "Option 1");
            valuePairs.Add(Standard2, "Option 2");
            valuePairs.Add(Standard3, "Option 3");
            return valuePairs;
        }
    }
}
