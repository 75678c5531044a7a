/*
 * Gives integer codes for product kinds, with singular and plural display names and a pick list.
 * The codes fall in separate number bands (1 to 3, 101 to 103, 203, 303 to 304, 401), so a code's
 * value is not its position in any list. Unknown (-1) has no case of its own in either name method
 * and is left out of ValuePairs. It reaches "Unknown" only through the default branches.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    /// <summary>
    /// Doesn't represent an actual ProductTypes value, they have to be loaded with the LAG.
    /// </summary>
    public class ProductType
    {
        public const int Unknown = -1;
        public const int Medicine = 1;
        public const int SheepDip = 2;
        public const int Supplement = 3;
        public const int Seed = 101;
        public const int Fertiliser = 102;
        public const int Spray = 103;
        public const int Feed = 203;
        public const int Semen = 303;
        public const int Embryo = 304;
        public const int Misc = 401;

        /// <summary>
        /// Example: 102 gives "Fertiliser", while 104, which has no constant, gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Medicine:
                    return "Medicine";

                case SheepDip:
                    return "Sheep Dip";

                case Supplement:
                    return "Supplement";

                case Seed:
                    return "Seed";

                case Fertiliser:
                    return "Fertiliser";

                case Spray:
                    return "Spray";

                case Feed:
                    return "Feed";

                case Semen:
                    return "Semen";

                case Embryo:
                    return "Embryo";

                case Misc:
                    return "Misc";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Adds an "s" to the singular name for each code except Semen and Misc, which read the
        /// same as in ToString. Unmatched codes give "Unknown".
        /// </summary>
        public static string ToPlural(int val)
        {
            switch (val)
            {
                case Medicine:
                    return "Medicines";

                case SheepDip:
                    return "Sheep Dips";

                case Supplement:
                    return "Supplements";

                case Seed:
                    return "Seeds";

                case Fertiliser:
                    return "Fertilisers";

                case Spray:
                    return "Sprays";

                case Feed:
                    return "Feeds";

                case Semen:
                    return "Semen";

                case Embryo:
                    return "Embryos";

                case Misc:
                    return "Misc";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Gives ten entries in ascending code order, labelled with the singular names from
        /// ToString.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Medicine, ToString(Medicine));
            result.Add(SheepDip, ToString(SheepDip));
            result.Add(Supplement, ToString(Supplement));
            result.Add(Seed, ToString(Seed));
            result.Add(Fertiliser, ToString(Fertiliser));
            result.Add(Spray, ToString(Spray));
            result.Add(Feed, ToString(Feed));
            result.Add(Semen, ToString(Semen));
            result.Add(Embryo, ToString(Embryo));
            result.Add(Misc, ToString(Misc));
            return result;
        }
    }
}
