/*
 * Supplies a second set of month constants and names, a set of date-part unit codes, and a plain
 * duration holder. Months and DatePart each pair a ToString lookup with a ValuePairs list built
 * from the same constants, so changing a constant once updates both. Unlike DateTool, nothing here
 * has a not-applicable entry.
 */
using ValraLin.Data;

namespace ValraLin.Data.Dates
{
    public static class Months
    {
        public const int January = 1;
        public const int February = 2;
        public const int March = 3;
        public const int April = 4;
        public const int May = 5;
        public const int June = 6;
        public const int July = 7;
        public const int August = 8;
        public const int September = 9;
        public const int October = 10;
        public const int November = 11;
        public const int December = 12;


        /// <summary>
        /// Returns an empty string for any value outside 1 to 12, including 0.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case January:
                    return "January";
                case February:
                    return "February";
                case March:
                    return "March";
                case April:
                    return "April";
                case May:
                    return "May";
                case June:
                    return "June";
                case July:
                    return "July";
                case August:
                    return "August";
                case September:
                    return "September";
                case October:
                    return "October";
                case November:
                    return "November";
                case December:
                    return "December";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Twelve entries in month order with no N/A entry, unlike DateTool.MonthValuePairs.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var method = new DisplayPairList<int>();
            method.Add(January, "January");
            method.Add(February, "February");
            method.Add(March, "March");
            method.Add(April, "April");
            method.Add(May, "May");
            method.Add(June, "June");
            method.Add(July, "July");
            method.Add(August, "August");
            method.Add(September, "September");
            method.Add(October, "October");
            method.Add(November, "November");
            method.Add(December, "December");
            return method;
        }
    }

    public static class DatePart
    {
        /// <summary>
        /// Values 10 to 12 coincide with October to December and differ from DateTool's Days, Weeks
        /// and Months (1 to 3), so a stored number alone does not show which set it belongs to.
        /// </summary>
        public const int Days = 10;
        public const int Weeks = 11;
        public const int Months = 12;

        /// <summary>
        /// Returns "Unknown" for any value other than 10, 11 or 12.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Days:
                    return "Days";
                case Weeks:
                    return "Weeks";
                case Months:
                    return "Months";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var method = new DisplayPairList<int>();
            method.Add(Days, "Days");
            method.Add(Weeks, "Weeks");
            method.Add(Months, "Months");
            return method;
        }
    }

    /// <summary>
    /// Holds a span as separate year, month, week and day counts with no normalising, so 14 months
    /// stays 14 rather than becoming 1 year and 2 months. The constants 0 to 5 are not read by this
    /// class.
    /// </summary>
    public class Duration
    {
        /// <summary>
        /// All four parts start at zero, because TotalYears is the constant 0.
        /// </summary>
        public Duration()
        {
            Years = TotalYears;
            Months = 0;
            Weeks = 0;
            Days = 0;
        }

        public const int TotalYears = 0;
        public const int TotalMonths = 1;
        public const int TotalWeeks = 2;
        public const int TotalDays = 3;
        public const int YearMonthWeekDay = 4;
        public const int YearMonthDay = 5;

        private int years;
        private int months;
        private int weeks;
        private int days;

        public int Years
        {
            get => years;
            set => years = value;
        }
        public int Months
        {
            get => months;
            set => months = value;
        }
        public int Weeks
        {
            get => weeks;
            set => weeks = value;
        }
        public int Days
        {
            get => days;
            set => days = value;
        }
    }
}
