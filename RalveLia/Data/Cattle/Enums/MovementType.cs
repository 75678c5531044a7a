/*
 * Defines two movement directions, each with a long label and a bare direction word, plus a picker
 * list that uses the long labels.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class MovementType
    {
        public const int On = 0;
        public const int Off = 1;

        public static string ToString(int val)
        {
            switch(val)
            {
                case On:
                    return "Move On";
                case Off:
                    return "Move Off";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Gives just On or Off, where ToString gives Move On or Move Off. Both methods return
        /// Unknown for any other code.
        /// </summary>
        public static string ToDirection(int val)
        {
            switch (val)
            {
                case On:
                    return "On";
                case Off:
                    return "Off";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(On, "Move On");
            list.Add(Off, "Move Off");
            return list;
        }
    }
}
