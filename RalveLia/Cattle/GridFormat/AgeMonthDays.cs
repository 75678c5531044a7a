using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Cattle.GridFormat
{
    /// <summary>
    /// Custom comparer for the calculated age columns.
    /// It inverts the sorting order, because for <c>DateOfBirth</c> the minus sign makes it sort in ascending order
    /// even if I specify descending order. This comparer sorts on <c>DateOfBirth</c> instead, but inverts the result.
    /// </summary>
    public class AgeMonthDaysComparer : IComparer
    {
        /// <summary>
        /// Prepended to "DateOfBirth" so one comparer can serve a band whose date column carries a
        /// prefix. The empty default reads "DateOfBirth" itself.
        /// </summary>
        private readonly string columnPrefix;

        public AgeMonthDaysComparer(string columnPrefix = "")
        {
            this.columnPrefix = columnPrefix;
        }
        
        /// <summary>
        /// Method needed to implement <c>IComparer</c>
        /// </summary>
        /// <param name="o1">cell</param>
        /// <param name="o2">cell</param>
        /// <returns>if o1 or o2 date is greater</returns>
        public int Compare(object o1, object o2)
        {
            // Null cells sort before any real cell, and the birth dates of those rows are never
            // read.
            if ((o1 == null) && (o2 == null)) return 0; // Both null is equal
            if (o1 == null) return -1;                  // o1 null is smaller
            if (o2 == null) return 1;                   // o2 null is larger

            // Get the age cell values
            var d1 = (System.DateTime)((UltraGridCell)o1).Row.GetCellValue(columnPrefix + "DateOfBirth");
            // The direct cast throws if the cell holds DBNull or any non-DateTime value, so every
            // compared row needs a birth date. The result is negated below: a later birth date
            // compares as smaller, so younger animals come first in ascending order.
            var d2 = (System.DateTime)((UltraGridCell)o2).Row.GetCellValue(columnPrefix + "DateOfBirth");

            // Inverse result
            return -d1.CompareTo(d2);
        }
    }

    /// <summary>
    /// Custom comparer for the calculated age columns.
    /// It inverts the sorting order, because for <c>DeathDate</c> the minus sign makes it sort in ascending order
    /// even if I specify descending order. This comparer sorts on <c>DeathDate</c> instead, but inverts the result.
    /// </summary>
    public class AgeMonthDaysAtDeathComparer : IComparer
    {
        /// <summary>
        /// Prepended to "DeathDate", as in the birth-date comparer above. An empty prefix reads
        /// "DeathDate" itself.
        /// </summary>
        private readonly string columnPrefix;

        public AgeMonthDaysAtDeathComparer(string columnPrefix = "")
        {
            this.columnPrefix = columnPrefix;
        }

        /// <summary>
        /// Method needed to implement <see cref="IComparer"/>
        /// </summary>
        /// <param name="o1">cell</param>
        /// <param name="o2">cell</param>
        /// <returns>if o1 or o2 date is greater</returns>
        public int Compare(object o1, object o2)
        {
            // Null cells sort before any real cell, and the death dates of those rows are never
            // read.
            if ((o1 == null) && (o2 == null)) return 0; // Both null is equal
            if (o1 == null) return -1; // o1 null is smaller
            if (o2 == null) return 1; // o2 null is larger

            // Get the death date cell values
            var d1 = (System.DateTime)((UltraGridCell)o1).Row.GetCellValue(columnPrefix + "DeathDate");
            // The cast throws on DBNull, so rows without a death date must not reach this
            // comparer. The negation puts later deaths first when sorting ascending.
            var d2 = (System.DateTime)((UltraGridCell)o2).Row.GetCellValue(columnPrefix + "DeathDate");

            // Inverse result
            return -d1.CompareTo(d2);
        }
    }
}
