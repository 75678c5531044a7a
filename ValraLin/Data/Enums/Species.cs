/*
 * Gives names, initials and display pairs for the integer species codes 0–4. Codes outside that
 * range map to "Unknown" from ToString and to an empty string from ToInitial. ValuePairs lists
 * Other last even though its code, 2, falls between Sheep and Goat, so the display order does not
 * follow the numeric order.
 */
namespace ValraLin.Data.Enums
{
    public class Species
    {
        public const int Cattle = 0;
        public const int Sheep = 1;
        public const int Other = 2;
        public const int Goat = 3;
        public const int Pig = 4;


        public static string ToString(int val)
        {
            switch (val)
            {
                case Cattle: return "Cattle";
                case Sheep: return "Sheep";
                case Other: return "Other";
                case Goat: return "Goat";
                case Pig: return "Pig";
                default: return "Unknown";
            }
        }
        public static string ToInitial(int val)
        {
            switch (val)
            {
                case Cattle: return "C";
                case Sheep: return "S";
                case Other: return "O";
                case Goat: return "G";
                case Pig: return "P";
                default: return "";
            }
        }
        public static DisplayPairList<int> ValuePairs()
        {
            return new DisplayPairList<int>
            {
               { Cattle, ToString(Cattle)},
               { Sheep, ToString(Sheep)},
               { Goat, ToString(Goat) },
               { Pig, ToString(Pig) },
               { Other, ToString(Other) },

            };
        }
    }
}
