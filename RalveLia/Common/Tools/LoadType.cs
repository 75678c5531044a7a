namespace RalveLia.Common.Tools
{
    /// <summary>
    /// Load types of the year screens, as the menu sends them: 1 this year, 2 last year.
    /// </summary>
    public enum LoadType
    {
        CurrentYear = 1,
        PreviousYear = 2
    }
}
