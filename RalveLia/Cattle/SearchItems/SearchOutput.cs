/*
 * Defines three integer codes for what a search returns, maps each code to its display label and
 * builds the code-label pairs a drop-down lists.
 */
using ValraLin.Data;

namespace RalveLia.Cattle.SearchItems
{
    public class SearchOutput
    {
        public const int AnimalOutput = 1;
        public const int SaleOutput = 2;
        public const int PurchaseOutput = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case AnimalOutput:
                    return "Animals";
                case SaleOutput:
                    return "Sales";
                case PurchaseOutput:
                    return "Purchases";
                // Any other value, such as 0, yields Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Pairs go in as Animals, Purchases, Sales, so list order is 1, 3, 2.
            list.Add(AnimalOutput, "Animals");
            list.Add(PurchaseOutput, "Purchases");
            list.Add(SaleOutput, "Sales");
            return list;
        }
    }
}
