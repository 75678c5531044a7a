namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Which half of a fertiliser record is read and written: Auto resolves from the status, Plan
    /// and Action pick a side. The values match DataMode.
    /// </summary>
    public enum ApplyMode
    {
        Auto = 0,
        Plan = 1,
        Action = 2
    }
}
