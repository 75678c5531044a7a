/*
 * Defines integer codes for breed society weight validity, turns a code into its message and lists
 * the four pairs for display.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums {
    public class BreedSocietyWeightValidity {
        public const int Valid = 0;
        public const int ZeroWeight = 100;
        public const int SocietyStatusNone = 101;
        public const int SocietyNotImplemented = 102;

        /// <summary>
        /// This is a static overload taking a code, not an override of object.ToString. Any code
        /// outside the four returns Unknown.
        /// </summary>
        public static string ToString(int val) {
            switch (val) {
                case Valid: return "Valid";
                case ZeroWeight: return "Weight cannot be zero";
                case SocietyStatusNone: return "Animal not associated with a breed society";
                case SocietyNotImplemented: return "Weights cannot be sent to this society";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Builds a new list on each call, using the same texts as ToString, so an edited message
        /// must change in both places.
        /// </summary>
        public static DisplayPairList<int> ValuePairs() {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(Valid, "Valid");
            list.Add(ZeroWeight, "Weight cannot be zero");
            list.Add(SocietyStatusNone, "Animal not associated with a breed society");
            list.Add(SocietyNotImplemented, "Weights cannot be sent to this society");
            return list;
        }
    }
}
