/*
 * Maps two format codes to labels through ToString and ValuePairs, both using the same text.
 * IsFciOptional adds a yes/no rule keyed on the same codes, so a caller holding one of these codes
 * can ask it directly.
 */
using ValraLin.Data;
using System;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class GreensladeTaylorHuntFormat
    {
        public const int SaturdayCleanStore = 0;
        public const int MondayCull = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case SaturdayCleanStore:
                    return "Saturday Clean Store, Dairy & Stirk";
                case MondayCull:
                    return "Monday Cull Cows & Bulls";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(SaturdayCleanStore, "Saturday Clean Store, Dairy & Stirk");
            valuePairs.Add(MondayCull, "Monday Cull Cows & Bulls");
            return valuePairs;
        }

        /// <summary>
        /// Returns true only for MondayCull (code 1). Code 0 and any unrecognised integer return
        /// false.
        /// </summary>
        public static Boolean IsFciOptional(int val)
        {
            if (val == MondayCull)
                return true;

            return false;
        }
    }
}
