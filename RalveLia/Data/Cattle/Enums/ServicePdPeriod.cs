/*
 * Holds the three period unit codes, days, weeks and months, with their text, a pick list and a
 * date part number for each.
 */
using System;

using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{

    /*********************
     * SERVICE PD PERIOD ENUM
     *********************/

    public class ServicePdPeriod
    {

        public const int Days = 0;
        public const int Weeks = 1;
        public const int Months = 2;

        /// <summary>
        /// Unlike the other lookups here, an unknown code gives an empty string rather than
        /// "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Days: return "Days";
                case Weeks: return "Weeks";
                case Months: return "Months";

                default: return String.Empty;
            }
        }

        /// <summary>
        /// Weeks gives 11 and Months gives 12. Days and any other value, including out-of-range
        /// ones, fall to the default 10, so an unknown unit is treated the same as days.
        /// </summary>
        public static int ToPhsDatePart(int val)
        {
            switch (val)
            {
                case Weeks: return 11;
                case Months: return 12;

                default: return 10;
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(Days, "Days");
            pairs.Add(Weeks, "Weeks");
            pairs.Add(Months, "Months");

            return pairs;
        }

    }
}
