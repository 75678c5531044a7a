/*
 * Maps the three dam type codes 0 to 2 to display text and a pick list, with "Unknown" for any
 * other value.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * DAM TYPE ENUM
     *********************/

    public class DamType
    {

        public const int Genetic = 0;
        public const int Et = 1;
        public const int SetOn = 2;

        /// <summary>
        /// Labels here are the raw names, such as "SetOn", and must match the ValuePairs text word
        /// for word.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Genetic: return "Genetic";
                case Et: return "Et";
                case SetOn: return "SetOn";

                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(Genetic, "Genetic");
            pairs.Add(Et, "Et");
            pairs.Add(SetOn, "SetOn");

            return pairs;
        }

    }
}
