/*
 * Gives codes for the two seed purchase report layouts, a generic one and one labelled Organic
 * Farmers & Growers, and builds the pick list that offers them.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums.Reports
{
    public class SeedPurchaseFormat
    {
        public const int Generic = 0;
        public const int Ofg = 1;

        /// <summary>
        /// Only 0 and 1 have names, and any other code gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Generic:
                    return "Generic";

                case Ofg:
                    return "Organic Farmers & Growers";

                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Generic, ToString(Generic));
            result.Add(Ofg, ToString(Ofg));
            return result;
        }
    }
}
