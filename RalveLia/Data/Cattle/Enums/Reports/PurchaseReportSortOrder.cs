/*
 * Maps four sort-order codes to labels: 0 Purchase Date, 1 Purchase Price, 2 Age and 3 Eartag.
 * ToString returns "Unknown" for any other integer. ValuePairs returns a new list of all four in
 * that code order with identical text.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class PurchaseReportSortOrder
    {
        public const int PurchaseDate = 0;
        public const int PurchasePrice = 1;
        public const int Age = 2;
        public const int Eartag = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case PurchaseDate:
                    return "Purchase Date";
                case PurchasePrice:
                    return "Purchase Price";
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
            valuePairs.Add(PurchaseDate, "Purchase Date");
            valuePairs.Add(PurchasePrice, "Purchase Price");
            valuePairs.Add(Age, "Age");
            valuePairs.Add(Eartag, "Eartag");
            return valuePairs;
        }
    }
}
