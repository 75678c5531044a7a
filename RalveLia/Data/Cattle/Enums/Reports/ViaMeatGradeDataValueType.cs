/*
 * Maps three value-type codes to labels: 0 "Sale Count", 1 "Percentage" and 2 "Sale Count &
 * Percentage". ToString returns "Unknown" for other integers. ValuePairs lists the three in code
 * order with the same wording.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class ViaMeatGradeDataValueType
    {
        public const int Count = 0;
        public const int Percentage = 1;
        public const int Both = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Count:
                    return "Sale Count";
                case Percentage:
                    return "Percentage";
                case Both:
                    return "Sale Count & Percentage";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Count, "Sale Count");
            valuePairs.Add(Percentage, "Percentage");
            valuePairs.Add(Both, "Sale Count & Percentage");
            return valuePairs;
        }
    }
}
