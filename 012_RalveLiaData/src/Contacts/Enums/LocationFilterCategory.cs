namespace RalveLia.Data.Contacts.Enums
{
    /// <summary>
    /// This type is not marked with Flags, so a filter value holds one category at a time rather
    /// than a combination.
    /// </summary>
    public enum LocationFilterCategory
    { 
        External,
        Cattle,
        Sheep,
        Holding
    }

}
