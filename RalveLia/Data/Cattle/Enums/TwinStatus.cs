/*
 * Defines codes for the number of calves in a birth. It also gives a tolerant text parser, labels,
 * a multiple-birth test, a picker list, and a conversion to TwinCodeEnum that loads the sibling
 * for twins to compare sexes.
 */
using ValraLin.Data;
using ValraLin.Data.PedigreePlus.Enums.Blonde;

namespace RalveLia.Data.Cattle.Enums
{
    public class TwinStatus
    {
        public const int Unknown = 0;
        public const int Single = 1;
        public const int Twin = 2;
        public const int Triplet = 3;

        /// <summary>
        /// Trims and lower-cases the text before matching, so " Twins " gives Twin. Words and
        /// digits for one to three are accepted, and anything else gives Unknown. A null string
        /// throws on the Trim call.
        /// </summary>
        public static int Parse(string val)
        {
            switch (val.Trim().ToLower())
            {
                case "one":
                case "single":
                case "1":
                    return Single;
                case "two":
                case "twin":
                case "twins":
                case "2":
                    return Twin;
                case "three":
                case "triplet":
                case "triplets":
                case "3":
                    return Triplet;
                default:
                    return Unknown;
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Unknown:
                    return "Unknown";
                case Single:
                    return "Single";
                case Twin:
                    return "Twin";
                case Triplet:
                    return "Triplet";
                default:
                    return "Unknown";
            }
        }

        public static TwinCodeEnum ToBlondeTwinCode(Animal animal)
        {
            switch (animal.TwinStatus)
            {
                case Single:
                    return TwinCodeEnum.Single;
                case Twin:
                    // The other twin is loaded through AnimalFactory.LoadTwin. The result is Mixed
                    // only when a twin is found and its sex differs, so a missing twin yields
                    // Twin.
                    Animal twin = AnimalFactory.LoadTwin(animal);
                    return twin != null && twin.Sex != animal.Sex ? TwinCodeEnum.Mixed : TwinCodeEnum.Twin;
                case Triplet:
                    return TwinCodeEnum.Triplet;
                // Unknown and any other code map to Single.
                default:
                    return TwinCodeEnum.Single;
            }
        }

        public static bool IsMultiple(int val)
        {
            return val == Twin || val == Triplet;
        }

        /// <summary>
        /// When includeUnknown is true, Unknown is added first with unknownText as its label, ahead
        /// of the three counts.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeUnknown, string unknownText = "Unknown")
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            if (includeUnknown)
            {
                list.Add(Unknown, unknownText);
            }
            list.Add(Single, "Single");
            list.Add(Twin, "Twin");
            list.Add(Triplet, "Triplet");
            return list;
        }
    }
}
