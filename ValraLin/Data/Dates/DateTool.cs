/*
 * Gathers month and weekday helpers built on month numbers 1 to 12, with 0 standing for not
 * applicable. The string methods and the pair-list builders share the same constants, so changing
 * a constant changes both the names returned and the values offered in lists. MonthYear is a
 * mutable month-and-year pair that NextMonth advances in place. DefaultDateTimeAttribute lets a
 * DateTime default be given as text.
 */
using System;
using System.ComponentModel;

namespace ValraLin.Data.Dates
{
    public class DateTool
    {
        /// <summary>
        /// A DefaultValueAttribute for DateTime members, needed because an attribute argument
        /// cannot be a DateTime value.
        /// </summary>
        public class DefaultDateTimeAttribute : DefaultValueAttribute
        {
            /// <summary>
            /// The default is new DateTime(), which is DateTime.MinValue.
            /// </summary>
            public DefaultDateTimeAttribute() : base(new DateTime())
            {
            }

            /// <summary>
            /// The text is parsed with the current culture when the attribute is instantiated, so
            /// the same text can give different values under different cultures. Unparseable text
            /// throws FormatException at that point.
            /// </summary>
            public DefaultDateTimeAttribute(string dateTime) : base(DateTime.Parse(dateTime))
            {
            }
        }

        public class MonthYear
        {
            /// <summary>
            /// Starts at Jan of year 1900 rather than at NotApplicable.
            /// </summary>
            public MonthYear()
            {
                Month = Jan;
                Year = 1900;
            }

            public MonthYear(int month, int year)
            {
                Month = month;
                Year = year;
            }

            public int Month { get; set; }
            public int Year { get; set; }
        }

        /// <summary>
        /// Zero means no month; MonthToString, MonthToStringShort and the pair lists map it to
        /// "N/A".
        /// </summary>
        public const int NotApplicable = 0;

        /// <summary>
        /// These match DateTime.Month numbering, so a DateTime's Month can be passed straight to
        /// the methods below.
        /// </summary>
        public const int Jan = 1;
        public const int Feb = 2;
        public const int Mar = 3;
        public const int Apr = 4;
        public const int May = 5;
        public const int Jun = 6;
        public const int Jul = 7;
        public const int Aug = 8;
        public const int Sep = 9;
        public const int Oct = 10;
        public const int Nov = 11;
        public const int Dec = 12;

        /// <summary>
        /// Unit codes 1 to 3, not used by the methods here and distinct from DatePart's 10 to 12,
        /// so the two sets are not interchangeable.
        /// </summary>
        public const int Days = 1;
        public const int Weeks = 2;
        public const int Months = 3;

        /// <summary>
        /// Mutates the given object, so the ref is not needed to see the change. Any month from 12
        /// upward wraps: month 12 of year Y becomes month 1 of Y+1, and month 13 also becomes 1
        /// with the year raised.
        /// </summary>
        public static void NextMonth(ref MonthYear month)
        {
            if (month.Month < Dec)
            {
                month.Month += 1;
                return;
            }
            month.Month = 1;
            month.Year += 1;
        }

        /// <summary>
        /// Out-of-range values return "Unknown", unlike Months.ToString, which returns an empty
        /// string.
        /// </summary>
        public static string MonthToString(int val)
        {
            switch (val)
            {
                case NotApplicable:
                    return "N/A";
                case Jan:
                    return "January";
                case Feb:
                    return "February";
                case Mar:
                    return "March";
                case Apr:
                    return "April";
                case May:
                    return "May";
                case Jun:
                    return "June";
                case Jul:
                    return "July";
                case Aug:
                    return "August";
                case Sep:
                    return "September";
                case Oct:
                    return "October";
                case Nov:
                    return "November";
                case Dec:
                    return "December";
                default:
                    return "Unknown";
            }
        }

        public static string MonthToStringShort(int val)
        {
            switch (val)
            {
                case NotApplicable:
                    return "N/A";
                case Jan:
                    return "Jan";
                case Feb:
                    return "Feb";
                case Mar:
                    return "Mar";
                case Apr:
                    return "Apr";
                case May:
                    return "May";
                case Jun:
                    return "Jun";
                case Jul:
                    return "Jul";
                case Aug:
                    return "Aug";
                case Sep:
                    return "Sep";
                case Oct:
                    return "Oct";
                case Nov:
                    return "Nov";
                case Dec:
                    return "Dec";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The abbreviations are not all three letters ("Tues", "Thur"), so callers cannot assume a
        /// fixed width.
        /// </summary>
        public static string DayToStringShort(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday:
                    return "Mon";
                case DayOfWeek.Tuesday:
                    return "Tues";
                case DayOfWeek.Wednesday:
                    return "Wed";
                case DayOfWeek.Thursday:
                    return "Thur";
                case DayOfWeek.Friday:
                    return "Fri";
                case DayOfWeek.Saturday:
                    return "Sat";
                case DayOfWeek.Sunday:
                    return "Sun";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns 12 entries in month order, or 13 with N/A first when includeNa is true.
        /// </summary>
        public static DisplayPairList<int> MonthValuePairs(bool includeNa)
        {
            var method = new DisplayPairList<int>();
            if (includeNa) method.Add(NotApplicable, "N/A");
            method.Add(Jan, "January");
            method.Add(Feb, "February");
            method.Add(Mar, "March");
            method.Add(Apr, "April");
            method.Add(May, "May");
            method.Add(Jun, "June");
            method.Add(Jul, "July");
            method.Add(Aug, "August");
            method.Add(Sep, "September");
            method.Add(Oct, "October");
            method.Add(Nov, "November");
            method.Add(Dec, "December");
            return method;
        }

        public static DisplayPairList<int> MonthValuePairsShort(bool includeNa)
        {
            var method = new DisplayPairList<int>();
            if (includeNa) method.Add(NotApplicable, "N/A");
            method.Add(Jan, "Jan");
            method.Add(Feb, "Feb");
            method.Add(Mar, "Mar");
            method.Add(Apr, "Apr");
            method.Add(May, "May");
            method.Add(Jun, "Jun");
            method.Add(Jul, "Jul");
            method.Add(Aug, "Aug");
            method.Add(Sep, "Sep");
            method.Add(Oct, "Oct");
            method.Add(Nov, "Nov");
            method.Add(Dec, "Dec");
            return method;
        }

        /// <summary>
        /// Compares ticks only and ignores DateTime.Kind; on a tie b is returned.
        /// </summary>
        public static DateTime Min(DateTime a, DateTime b)
        {
            return a < b ? a : b;
        }

        public static DateTime Max(DateTime a, DateTime b)
        {
            return a > b ? a : b;
        }
    }
}
