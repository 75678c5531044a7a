using System;

namespace RalveLia.Cattle.Charts.CalvingMonths
{
    /// <summary>
    /// Carries the month (1 to 12) whose column was clicked.
    /// </summary>
    public class MonthClickedEventArgs : EventArgs
    {
        public MonthClickedEventArgs(int month)
        {
            Month = month;
        }

        public int Month { get; }
    }
}
