namespace RalveLia.Home.Cattle
{
    /// <summary>
    /// The sale list's load type that the Sale Price tile opens: sales since a date.
    /// </summary>
    public enum SaleFilterType
    {
        DateRange = 4
    }
}
