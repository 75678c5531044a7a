/*
 * Holds the two codes for whether an animal is suitable for breeding, with a label lookup and a
 * list of value-label pairs for selection controls.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class BreedingStatus
    {
        public const int Suitable = 0;
        public const int NotSuitable = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Suitable:
                    return "Suitable";
                case NotSuitable:
                    return "Not Suitable";
                // Any code other than 0 or 1 reads as Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(Suitable, "Suitable");
            list.Add(NotSuitable, "Not Suitable");
            return list;
        }
    }
}
