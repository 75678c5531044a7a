namespace ValraLin.Data.Enums
{
    /// <summary>
    /// Date parts for the SQL date functions. Year to Day share their numbers with the Duration
    /// result types, so (int)DateInterval.Day asks Difference for total days.
    /// </summary>
    public enum DateInterval
    {
        Year = 0,
        Month = 1,
        Week = 2,
        Day = 3,
        Hour = 4,
        Minute = 5,
        Second = 6
    }
}
