/*
 * Defines numeric product codes and maps each one to a folder name, a display name, a RalleTo
 * family flag, and an entry in a list of code and label pairs. The lookups are separate switch
 * tables plus a hand-written list, so a new code must be added to FolderName, ToString and
 * ValuePairs, and to IsRalleTo when it belongs to that family. Unknown codes never throw; they
 * fall back to "ValraLin" for folders and "Unknown" for display.
 */
namespace ValraLin.Data
{
    public static class SoftwareId
    {
        /// <summary>
        /// The codes are not contiguous: 8, 11, 15 to 18 and 20 to 23 have no constant, so none of
        /// the lookups recognise them.
        /// </summary>
        public const int RalveLia                 = 1;
        public const int SylalorStud                  = 2;
        public const int RalleToBritishBlonde   = 3;
        public const int RalleToDairyShorthorn  = 4;
        public const int RalleToBazadaise       = 5;
        public const int Nourishment                 = 6;
        public const int NourishmentFm               = 7;
        public const int BlueDial                    = 9;
        public const int RalleToHighland        = 10;
        public const int Tagie                       = 12;
        public const int Livery                      = 13;
        public const int FeedMillNqf                 = 14;
        public const int LiveryLorriza              = 19;
        public const int RalveLiaWinTab           = 24;
        public const int RalveLiaWebApp           = 25;
        public const int RalleToBritishLowline  = 26;
        public const int RalleToValais          = 27;
        public const int RalleToSussex          = 28;
        public const int RalleToBoer            = 29;

        /// <summary>
        /// Gives the folder name for a product, and any code not listed falls back to "ValraLin".
        /// </summary>
        public static string FolderName(int id)
        {
            // Folder names drop the brackets used in display names, so RalleToHighland maps to
            // "RalleTo Highland" here and to "RalleTo (Highland)" in ToString.
            switch (id)
            {
                case RalveLia: return "RalveLia";
                case SylalorStud: return "Sylalor Stud";
                case RalleToBritishBlonde: return "RalleTo British Blonde";
                case RalleToDairyShorthorn: return "RalleTo Dairy Shorthorn";
                case RalleToBazadaise: return "RalleTo Bazadaise";
                case Nourishment: return "Nourishment";
                // NourishmentFm gets its own folder, "Nourishment FM", even though its display
                // name is the same as Nourishment's.
                case NourishmentFm: return "Nourishment FM";
                case BlueDial: return "Blue Dial";
                case RalleToHighland: return "RalleTo Highland";
                case Tagie: return "Tag-ie";
                case Livery: return "Livery";
                // The folder name keeps "RalveLia Feed NQF" without brackets, while ToString
                // shows "(NQF)".
                case FeedMillNqf: return "RalveLia Feed NQF";
                case LiveryLorriza: return "Livery (Lorriza)";
                case RalveLiaWinTab: return "RalveLia WinTab";
                case RalveLiaWebApp: return "RalveLia WebApp";
                case RalleToBritishLowline: return "RalleTo British Lowline";
                case RalleToValais: return "RalleTo Valais";
                case RalleToSussex: return "RalleTo Sussex";
                case RalleToBoer: return "RalleTo Boer";
                default: return "ValraLin";
            }
        }

        /// <summary>
        /// This is a static overload taking a code; it does not override object.ToString. Its
        /// fallback, "Unknown", differs from the one in FolderName.
        /// </summary>
        public static string ToString(int id)
        {
            switch (id)
            {
                case RalveLia: return "RalveLia";
                // The display name for SylalorStud differs from its folder name.
                case SylalorStud: return "Milarel Land Management";
                case RalleToBritishBlonde: return "RalleTo (British Blonde)";
                case RalleToDairyShorthorn: return "RalleTo (Dairy Shorthorn)";
                case RalleToBazadaise: return "RalleTo (Bazadaise)";
                case Nourishment: return "Nourishment";
                // Shares the label "Nourishment" with code 6, so the display name alone cannot
                // tell the two apart.
                case NourishmentFm: return "Nourishment";
                case BlueDial: return "Blue Dial";
                case RalleToHighland: return "RalleTo (Highland)";
                case Tagie: return "Tag-ie";
                case Livery: return "Livery";
                case FeedMillNqf: return "RalveLia Feed (NQF)";
                case LiveryLorriza: return "Livery (Lorriza)";
                case RalveLiaWinTab: return "RalveLia WinTab";
                case RalveLiaWebApp: return "RalveLia WebApp";
                case RalleToBritishLowline: return "RalleTo (British Lowline)";
                case RalleToValais: return "RalleTo (Valais)";
                case RalleToSussex: return "RalleTo (Sussex)";
                case RalleToBoer: return "RalleTo (Boer)";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Keep this list in step with the RalleTo codes when one is added.
        /// </summary>
        public static bool IsRalleTo(int id)
        {
            // Eight codes make up the family. Membership comes only from these case labels, not
            // from the constant names.
            switch (id)
            {
                case RalleToBritishBlonde:
                case RalleToDairyShorthorn:
                case RalleToBazadaise:
                case RalleToHighland:
                case RalleToBritishLowline:
                case RalleToValais:
                case RalleToSussex:
                case RalleToBoer:
                    return true;
                default:
                    return false;
            }
        }


        public static DisplayPairList<int> ValuePairs()
        {
            // Builds a new list on each call, holding all 19 codes in declaration order with the
            // same labels ToString returns. The labels are separate literals, so a renamed product
            // must be changed in both places.
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(RalveLia, "RalveLia");
            valuePairs.Add(SylalorStud, "Milarel Land Management");
            valuePairs.Add(RalleToBritishBlonde, "RalleTo (British Blonde)");
            valuePairs.Add(RalleToDairyShorthorn, "RalleTo (Dairy Shorthorn)");
            valuePairs.Add(RalleToBazadaise, "RalleTo (Bazadaise)");
            valuePairs.Add(Nourishment, "Nourishment");
            // As in ToString, codes 6 and 7 carry the same label, so a list shown by label shows
            // "Nourishment" twice.
            valuePairs.Add(NourishmentFm, "Nourishment");
            valuePairs.Add(BlueDial, "Blue Dial");
            valuePairs.Add(RalleToHighland, "RalleTo (Highland)");
            valuePairs.Add(Tagie, "Tag-ie");
            valuePairs.Add(Livery, "Livery");
            valuePairs.Add(FeedMillNqf, "RalveLia Feed (NQF)");
            valuePairs.Add(LiveryLorriza, "Livery (Lorriza)");
            valuePairs.Add(RalveLiaWinTab, "RalveLia WinTab");
            valuePairs.Add(RalveLiaWebApp, "RalveLia WebApp");
            valuePairs.Add(RalleToBritishLowline, "RalleTo (British Lowline)");
            valuePairs.Add(RalleToValais, "RalleTo (Valais)");
            valuePairs.Add(RalleToSussex, "RalleTo (Sussex)");
            valuePairs.Add(RalleToBoer, "RalleTo (Boer)");
            return valuePairs;
        }
    }
}
