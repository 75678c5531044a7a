namespace RalveLia.Cattle.ServiceItems
{
    /// <summary>
    /// Load types of the services screen: the menu opens services to calf with 1 and all with 0.
    /// </summary>
    public enum ServiceLoadType
    {
        All = 0,
        ToCheck = 1,
        ToPd = 2
    }
}
