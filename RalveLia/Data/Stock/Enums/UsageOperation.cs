/*
 * Gives integer codes for usage operations in separate number bands, running from treatments (1 to
 * 3) up to a harvest storage treatment at 5001. ToString and ValuePairs handle two of the codes,
 * CattleTreatment and Disposal, and agree on that pair.
 */
using ValraLin.Data;

namespace RalveLia.Data.Stock.Enums
{
    /// <summary>
    /// Doesn't represent an actual <see cref="UsageOperationCode"/>, they have to be loaded with the LAG.
    /// </summary>
    public class UsageOperation
    {
        public const int Unknown = -1;
        public const int CattleTreatment = 1;
        public const int SheepTreatment = 2;
        public const int MiscTreatment = 3;
        public const int SowSeed = 101;
        public const int FertiliserApplication = 102;
        public const int SprayTreatment = 103;
        public const int Disposal = 2001;
        public const int FeedMix = 3001;
        public const int CattleFeed = 3002;
        public const int ServiceSemen = 4001;
        public const int ServiceEmbryo = 4002;
        public const int HarvestStorageTreatment = 5001;

        /// <summary>
        /// Example: 2001 gives "Disposal", and a code with no case, such as -1, gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case CattleTreatment:
                    return "Cattle Treatment";

                case Disposal:
                    return "Disposal";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Entries come out CattleTreatment first, then Disposal, labelled by ToString so the names
        /// match single lookups.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(CattleTreatment, ToString(CattleTreatment));
            result.Add(Disposal, ToString(Disposal));
            return result;
        }
    }
}
