/*
 * Encodes the sex mix of a twin or triplet birth as codes 3 to 9, with None at 0; codes 1 and 2
 * are unused. ToCode and ToString label a code, and ToOtherCode gives the sexes of the other
 * calves from one calf's view. NormaliseTwinGender clears a code unless the birth status is Twin
 * or Triplet. The ValuePairs overload that takes a status narrows the picker to the codes that fit
 * that TwinStatus value.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TwinGender
    {
        public const int None = 0;
        public const int MM = 3;
        public const int FF = 4;
        public const int MF = 5;

        public const int MMM = 6;
        public const int MMF = 7;
        public const int MFF = 8;
        public const int FFF = 9;

        /// <summary>
        /// Differs from ToString by giving empty text for None and for unknown codes, where
        /// ToString gives None or Unknown.
        /// </summary>
        public static string ToCode(int val)
        {
            switch (val)
            {
                case None:
                    return string.Empty;
                case MM:
                    return "MM";
                case FF:
                    return "FF";
                case MF:
                    return "MF";
                case MMM:
                    return "MMM";
                case MMF:
                    return "MMF";
                case MFF:
                    return "MFF";
                case FFF:
                    return "FFF";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Removes one letter of the given calf's sex from the birth code, leaving the sexes of its
        /// siblings. Example: MMF gives MF for a male and MM for a female. A code with no calf of
        /// that sex, such as FF for a male or MMM for a female, falls to the default and gives
        /// empty text.
        /// </summary>
        public static string ToOtherCode(int val, bool isMale)
        {
            if (isMale)
            {
                switch (val)
                {
                    case None:
                        return string.Empty;
                    case MM:
                        return "M";
                    case MF:
                        return "F";
                    case MMM:
                        return "MM";
                    case MMF:
                        return "MF";
                    case MFF:
                        return "FF";
                    default:
                        return string.Empty;
                }
            }
            else
            {
                switch (val)
                {
                    case None:
                        return string.Empty;
                    case FF:
                        return "F";
                    case MF:
                        return "M";
                    case MMF:
                        return "MM";
                    case MFF:
                        return "MF";
                    case FFF:
                        return "FF";
                    default:
                        return string.Empty;
                }
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case MM:
                    return "MM";
                case FF:
                    return "FF";
                case MF:
                    return "MF";
                case MMM:
                    return "MMM";
                case MMF:
                    return "MMF";
                case MFF:
                    return "MFF";
                case FFF:
                    return "FFF";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns twinGender unchanged when twinStatus is Twin or Triplet, and None otherwise.
        /// Example: status Single with code MF (5) gives 0.
        /// </summary>
        public static int NormaliseTwinGender(int twinStatus, int twinGender)
        {
            return twinStatus == TwinStatus.Twin || twinStatus == TwinStatus.Triplet ? twinGender : None;
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "None");
            list.Add(MM, "MM");
            list.Add(FF, "FF");
            list.Add(MF, "MF");
            list.Add(MMM, "MMM");
            list.Add(MMF, "MMF");
            list.Add(MFF, "MFF");
            list.Add(FFF, "FFF");
            return list;
        }

        /// <summary>
        /// Offers only the codes that match the birth: Twin gives 3 to 5, Triplet gives 6 to 9, and
        /// any other status gives None alone. The literal numbers equal the MM to FFF constants, so
        /// a change to those constants must be made here too.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(int twinStatus)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            switch (twinStatus)
            {
                case TwinStatus.Twin:
                    list.Add(3, "MM");
                    list.Add(4, "FF");
                    list.Add(5, "MF");
                    break;
                case TwinStatus.Triplet:
                    list.Add(6, "MMM");
                    list.Add(7, "MMF");
                    list.Add(8, "MFF");
                    list.Add(9, "FFF");
                    break;
                default:
                    list.Add(0, "None");
                    break;
            }
            return list;
        }
    }
}
