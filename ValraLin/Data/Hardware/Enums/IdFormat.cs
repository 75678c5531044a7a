/*
 * Integer codes for how an animal is identified, by electronic ID or by some form of visual eartag
 * or management tag, with display names and a display list.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public class IdFormat
    {
        /// <summary>
        /// EidOfficial is 0, so a default int reads as official EID.
        /// </summary>
        public const int EidOfficial = 0;
        public const int EidTagBucket = 1;
        public const int EartagFull = 2;
        /// <summary>
        /// The values are not ordered by digit count: four is 7, five is 4, six is 3 and twelve is
        /// 6, so never compare them numerically to pick a length.
        /// </summary>
        public const int EartagFour = 7;
        public const int EartagFive = 4;
        public const int EartagSix = 3;
        public const int EartagTwelve = 6;
        public const int ManagementTag = 5;

        /// <summary>
        /// True only for the two EID codes, 0 and 1; every eartag and management code returns
        /// false.
        /// </summary>
        public static bool IsEid(int val)
        {
            switch (val)
            {
                case EidOfficial:
                case EidTagBucket: return true;
                default: return false;
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case EidOfficial: return "Electronic ID - Offical Eartag";
                case EidTagBucket: return "Electronic ID - Tag Bucket";
                case EartagFull: return "Eartag - Full";
                case EartagFour: return "Eartag - Last Four Digits";
                case EartagFive: return "Eartag - Last Five Digits";
                case EartagSix: return "Eartag - Last Six Digits";
                case EartagTwelve: return "Eartag - Last Twelve Digits";
                case ManagementTag: return "Management Tag";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Entries are listed by kind and digit count, not by numeric value.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(EidOfficial, ToString(EidOfficial));
            pairs.Add(EidTagBucket, ToString(EidTagBucket));
            pairs.Add(EartagFull, ToString(EartagFull));
            pairs.Add(EartagFour, ToString(EartagFour));
            pairs.Add(EartagFive, ToString(EartagFive));
            pairs.Add(EartagSix, ToString(EartagSix));
            pairs.Add(EartagTwelve, ToString(EartagTwelve));
            pairs.Add(ManagementTag, ToString(ManagementTag));
            return pairs;
        }
    }
}
