namespace RalveLia.Home.Cattle
{
    /// <summary>
    /// The purchase list's menu code, as the purchase price tiles name it.
    /// </summary>
    internal static class MenuItems
    {
        internal static class Cattle
        {
            internal const int Purchases = Common.MenuSections.Cattle_Purchases_Index;
        }
    }

    /// <summary>
    /// The purchase list's load types: purchases since a date, and those of one cattle status
    /// since a date.
    /// </summary>
    internal enum CattleFormLoadType
    {
        PurchaseAll = 3,
        PurchaseStatus = 4
    }
}
