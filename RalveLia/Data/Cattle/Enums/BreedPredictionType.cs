/*
 * Defines three integer codes for how a breed is predicted, with a label lookup and a list of
 * value-label pairs for pickers. ToString and ValuePairs hold the same labels as separate
 * literals, so a label changed in one place must also be changed in the other.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class BreedPredictionType
    {
        public const int SireDam = 0;
        public const int LastUsed = 1;
        public const int Blank = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case SireDam:
                    return "Sire & Dam Prediction";
                case LastUsed:
                    return "Last Breed Used";
                case Blank:
                    return "Blank";
                // Any code other than 0, 1 or 2 reads as Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(SireDam, "Sire & Dam Prediction");
            list.Add(LastUsed, "Last Breed Used");
            list.Add(Blank, "Blank");
            return list;
        }
    }
}
