/*
 * Names individual fertiliser kinds by integer code and splits them into a manufactured set (codes
 * 0 and 1) and an organic set (codes 3 to 7). The split is offered three ways: as comma-separated
 * strings, as per-value tests and as separate pick lists. All three are built from the same
 * constants, so a code added to one set must be added to every member that covers that set.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    public class FertiliserType
    {
        public const int SolidManufactured = 0;
        public const int LiquidManufactured = 1;
        public const int SolidManure = 3;
        public const int PoultryManure = 4;
        public const int CattleSlurry = 5;
        public const int PigSlurry = 6;
        public const int OtherOrganic = 7;

        public static string CsvOrganic
        {
            get
            {
                // Joins the five organic codes in array order, giving "3,4,5,6,7".
                return string.Join(",", new int[] { SolidManure, PoultryManure, CattleSlurry, PigSlurry, OtherOrganic });
            }
        }

        public static string CsvManufactured
        {
            get
            {
                // Gives "0,1", in array order.
                return string.Join(",", new int[] { SolidManufactured, LiquidManufactured });
            }
        }

        public static bool IsManufactured(int val)
        {
            return val == SolidManufactured || val == LiquidManufactured;
        }

        /// <summary>
        /// This is the negation of the manufactured test, so any code other than 0 or 1 counts as
        /// organic, including 2, -1 or any value with no constant.
        /// </summary>
        public static bool IsOrganic(int val)
        {
            return val != SolidManufactured && val != LiquidManufactured;
        }

        /// <summary>
        /// Codes with no constant here, such as 2, are named "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case SolidManufactured:
                    return "Solid Manufactured";

                case LiquidManufactured:
                    return "Liquid Manufactured";

                case SolidManure:
                    return "Solid Manure";

                case PoultryManure:
                    return "Poultry Manure";

                case CattleSlurry:
                    return "Cattle Slurry";

                case PigSlurry:
                    return "Pig Slurry";

                case OtherOrganic:
                    return "Other Organic";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Lists every type in code order with the manufactured types first, so its entries equal
        /// ManufacturedPairs followed by OrganicPairs.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(SolidManufactured, ToString(SolidManufactured));
            result.Add(LiquidManufactured, ToString(LiquidManufactured));
            result.Add(SolidManure, ToString(SolidManure));
            result.Add(PoultryManure, ToString(PoultryManure));
            result.Add(CattleSlurry, ToString(CattleSlurry));
            result.Add(PigSlurry, ToString(PigSlurry));
            result.Add(OtherOrganic, ToString(OtherOrganic));
            return result;
        }

        /// <summary>
        /// Holds the same five codes as CsvOrganic, in the same order.
        /// </summary>
        public static DisplayPairList<int> OrganicPairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(SolidManure, ToString(SolidManure));
            result.Add(PoultryManure, ToString(PoultryManure));
            result.Add(CattleSlurry, ToString(CattleSlurry));
            result.Add(PigSlurry, ToString(PigSlurry));
            result.Add(OtherOrganic, ToString(OtherOrganic));
            return result;
        }

        /// <summary>
        /// Holds the same two codes as CsvManufactured, in the same order.
        /// </summary>
        public static DisplayPairList<int> ManufacturedPairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(SolidManufactured, ToString(SolidManufactured));
            result.Add(LiquidManufactured, ToString(LiquidManufactured));
            return result;
        }
    }
}
