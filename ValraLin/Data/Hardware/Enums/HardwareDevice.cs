/*
 * Integer ids for supported readers and other devices, display names for them, and three display
 * lists: readers, listeners and pollers. The id values are fixed and have gaps, so they are not
 * list indexes. Several devices appear in both the reader list and the listener list, while the
 * pollers appear only in their own list.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public class HardwareDevice
    {
        /// <summary>
        /// Renvalia is 0, so an int left at its default reads as this device, not as No Reader.
        /// </summary>
        public const int RenvaliaSdl400s = 0;
        public const int SyscanIdLiveTrackWand = 1;
        public const int AgridentAwr210 = 2;
        public const int Tagie1 = 3;
        /// <summary>
        /// Ids skip values such as 4, 6, 8 and 9, and ToString returns No Reader for those.
        /// </summary>
        public const int RealTraceRt100 = 5;
        public const int AllflexRs420 = 7;
        public const int Tagie2 = 10;
        public const int GallagherHr5 = 11;
        public const int TruTestEziWeigh7 = 12;
        public const int TruTestErs = 13;
        public const int AgridentAwr300 = 14;
        public const int AlliedWeighingLp7510 = 15;
        public const int AlliedWeighingX3 = 16;
        public const int FofiaPt280 = 17;
        public const int TruTestXrs2 = 18;
        public const int ChainwayC71 = 19;
        public const int TePariT1 = 20;
        public const int GallagherW1 = 21;
        /// <summary>
        /// At 200, this id sits far past the others, and it is listed only among the pollers.
        /// </summary>
        public const int PharmweighSenior = 200;

        /// <summary>
        /// Short names for the readers, as the reader list calls them.
        /// </summary>
        public const int Renvalia = RenvaliaSdl400s;
        /// <summary>
        /// Each alias shares its value with a full name, so Agrident is the AWR210 id (2), TruTest
        /// is XRS2 (18) rather than ERS, and Gallagher is HR5 (11) rather than W1.
        /// </summary>
        public const int SysScanId = SyscanIdLiveTrackWand;
        public const int Agrident = AgridentAwr210;
        public const int TagieReader1 = Tagie1;
        public const int RealTrace = RealTraceRt100;
        public const int Allflex = AllflexRs420;
        public const int TagieReader2 = Tagie2;
        public const int Gallagher = GallagherHr5;
        public const int Awr300 = AgridentAwr300;
        public const int Fofia = FofiaPt280;
        public const int TruTest = TruTestXrs2;

        /// <summary>
        /// Some names cover several models, so one id stands for a family such as Tag-ie 2, 3 or 4;
        /// any id that is not matched, including negatives, returns No Reader.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case AgridentAwr210: return "Agrident AWR 100/210";
                case AgridentAwr300: return "Agrident AWR 250/300";
                case AllflexRs420: return "Allflex RS420";
                case AlliedWeighingLp7510: return "Allied Weighing LP7510";
                case AlliedWeighingX3: return "Allied Weighing X3";
                case ChainwayC71: return "Chainway C71/C72";
                case FofiaPt280: return "FOFIA PT280";
                case GallagherHr5: return "Gallagher HR4/HR5";
                case GallagherW1: return "Gallagher TW1/W1";
                case PharmweighSenior: return "Pharmweigh Senior/Auto";
                case RealTraceRt100: return "Real Trace RT100";
                case RenvaliaSdl400s: return "Renvalia SDL400S/SDL440S";
                case SyscanIdLiveTrackWand: return "Syscan-ID LiveTrack Wand";
                case Tagie1: return "Tag-ie 1";
                case Tagie2: return "Tag-ie 2, 3 or 4";
                case TePariT1: return "Te Pari T1";
                case TruTestErs: return "Tru-Test ERS";
                case TruTestEziWeigh7: return "Tru-Test EziWeigh 6, 7 or 7i";
                case TruTestXrs2: return "Tru-Test XRS/XRS2";
                default: return "No Reader";
            }
        }

        /// <summary>
        /// Eleven entries, added in alphabetical order of their display text; AWR300, Allflex,
        /// FOFIA, Gallagher HR5, Renvalia and XRS2 also appear among the listeners.
        /// </summary>
        public static DisplayPairList<int> ReaderPairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(AgridentAwr210, ToString(AgridentAwr210));
            pairs.Add(AgridentAwr300, ToString(AgridentAwr300));
            pairs.Add(AllflexRs420, ToString(AllflexRs420));
            pairs.Add(FofiaPt280, ToString(FofiaPt280));
            pairs.Add(GallagherHr5, ToString(GallagherHr5));
            pairs.Add(RealTraceRt100, ToString(RealTraceRt100));
            pairs.Add(RenvaliaSdl400s, ToString(RenvaliaSdl400s));
            pairs.Add(SyscanIdLiveTrackWand, ToString(SyscanIdLiveTrackWand));
            pairs.Add(Tagie1, ToString(Tagie1));
            pairs.Add(Tagie2, ToString(Tagie2));
            pairs.Add(TruTestXrs2, ToString(TruTestXrs2));
            return pairs;
        }

        /// <summary>
        /// Devices that appear to push data unprompted. Renvalia is given a narrower label here
        /// than ToString returns, so the display text differs between lists.
        /// </summary>
        public static DisplayPairList<int> ListenerPairs()
        {
            // ERS and Chainway C71 appear only in this list, and the entries are not in
            // alphabetical order, since Gallagher comes before FOFIA.
            var pairs = new DisplayPairList<int>();
            pairs.Add(AgridentAwr300, ToString(AgridentAwr300));
            pairs.Add(AllflexRs420, ToString(AllflexRs420));
            pairs.Add(ChainwayC71, ToString(ChainwayC71));
            pairs.Add(GallagherHr5, ToString(GallagherHr5));
            pairs.Add(FofiaPt280, ToString(FofiaPt280));
            pairs.Add(RenvaliaSdl400s, "Renvalia SDL400S");
            pairs.Add(TruTestErs, ToString(TruTestErs));
            pairs.Add(TruTestXrs2, ToString(TruTestXrs2));
            return pairs;
        }

        /// <summary>
        /// Six devices, none of which appears in the reader or listener lists, added in
        /// alphabetical order of their display text.
        /// </summary>
        public static DisplayPairList<int> PollerPairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(AlliedWeighingLp7510, ToString(AlliedWeighingLp7510));
            pairs.Add(AlliedWeighingX3, ToString(AlliedWeighingX3));
            pairs.Add(GallagherW1, ToString(GallagherW1));
            pairs.Add(PharmweighSenior, ToString(PharmweighSenior));
            pairs.Add(TePariT1, ToString(TePariT1));
            pairs.Add(TruTestEziWeigh7, ToString(TruTestEziWeigh7));
            return pairs;
        }
    }
}
