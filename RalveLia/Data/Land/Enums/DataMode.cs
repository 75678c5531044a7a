/*
 * Three integer data modes, Default (0), Plan (1) and Action (2), with a text lookup and a
 * pick-list builder that use the same labels.
 */
using System;

namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Data mode
    /// </summary>
    public class DataMode
    {
        public const int Default = 0;
        public const int Plan = 1;
        public const int Action = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Default:
                    return "Default";
                case Plan:
                    return "Plan";
                case Action:
                    return "Action";
            }

            // Any other value, such as 3 or -1, returns "Unknown". No mode constant has that name,
            // so this text only marks an unmatched value.
            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Default, "Default");
            result.Add(Plan, "Plan");
            result.Add(Action, "Action");

            return result;
        }
    }
}
