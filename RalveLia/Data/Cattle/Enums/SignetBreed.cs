/*
 * Maps a local breed code to a second integer index through ToIndex and to a label through
 * ToString. The picker list takes its labels from ToString, so the two stay in step. The local
 * codes run 0 to 11, while the index values form a separate numbering that does not follow the
 * local order.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class SignetBreed
    {
        public const int Unspecified = 0;
        public const int Limousin = 1;
        public const int Blonde = 2;
        public const int Devon = 3;
        public const int HighlandSignet = 4;
        public const int HighlandSociety = 5;
        public const int LincolnRed = 6;
        public const int Luing = 7;
        public const int RedPoll = 8;
        public const int Stabiliser = 9;
        public const int Sussex = 10;
        public const int Longhorn = 11;

        /// <summary>
        /// Unspecified and any unrecognised code both return 59, so an index of 59 cannot tell them
        /// apart. Example: Limousin (1) gives 1 and Devon (3) gives 18, while Longhorn (11) gives
        /// 31, which is below LincolnRed's 33.
        /// </summary>
        public static int ToIndex(int val)
        {
            switch (val)
            {
                case Unspecified:
                    return 59;
                case Limousin:
                    return 1;
                case Blonde:
                    return 5;
                case Devon:
                    return 18;
                case HighlandSignet:
                    return 28;
                // HighlandSociety gives 9997 and HighlandSignet gives 28, so the two Highland
                // codes map to different indexes.
                case HighlandSociety:
                    return 9997;
                case LincolnRed:
                    return 33;
                case Luing:
                    return 34;
                case RedPoll:
                    return 45;
                case Stabiliser:
                    return 52;
                case Sussex:
                    return 53;
                case Longhorn:
                    return 31;
                default:
                    return 59;
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Unspecified:
                    return "Unspecified";
                case Limousin:
                    return "Limousin";
                case Blonde:
                    return "Blonde d'Aquataine";
                case Devon:
                    return "Devon";
                case HighlandSignet:
                    return "Highland (Signet)";
                case HighlandSociety:
                    return "Highland (Society)";
                case LincolnRed:
                    return "Lincoln Red";
                case Luing:
                    return "Luing";
                case RedPoll:
                    return "Red Poll";
                case Stabiliser:
                    return "Stabiliser";
                case Sussex:
                    return "Sussex";
                case Longhorn:
                    return "Longhorn";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Entries are in label order, with Unspecified moved to the end. Because the labels
            // come from ToString, changing a label there changes this list too.
            list.Add(Blonde, ToString(Blonde));
            list.Add(Devon, ToString(Devon));
            list.Add(HighlandSignet, ToString(HighlandSignet));
            list.Add(HighlandSociety, ToString(HighlandSociety));
            list.Add(Limousin, ToString(Limousin));
            list.Add(LincolnRed, ToString(LincolnRed));
            list.Add(Longhorn, ToString(Longhorn));
            list.Add(Luing, ToString(Luing));
            list.Add(RedPoll, ToString(RedPoll));
            list.Add(Stabiliser, ToString(Stabiliser));
            list.Add(Sussex, ToString(Sussex));
            list.Add(Unspecified, ToString(Unspecified));
            return list;
        }
    }
}
