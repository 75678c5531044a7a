/*
 * Maps four sort-order codes to labels: 0 Sale Date, 1 Sale Price, 2 Age and 3 Eartag. ToString
 * falls back to "Unknown" for other integers. ValuePairs builds a new DisplayPairList of the four
 * pairs in code order, using the same text as ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class SlaughterReportSortOrder
    {
        public const int SaleDate = 0;
        public const int SalePrice = 1;
        public const int Age = 2;
        public const int Eartag = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case SaleDate:
                    return "Sale Date";
                case SalePrice:
                    return "Sale Price";
                case Age:
                    return "Age";
                case Eartag:
                    return "Eartag";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(SaleDate, "Sale Date");
            valuePairs.Add(SalePrice, "Sale Price");
            valuePairs.Add(Age, "Age");
            valuePairs.Add(Eartag, "Eartag");
            return valuePairs;
        }
    }
}
