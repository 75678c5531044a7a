namespace RalveLia.Cattle
{
    /// <summary>
    /// Load types with which the search opens the animal, sale and purchase listings on its
    /// search command (the listing reads the command from the first parameter).
    /// </summary>
    public static class CattleTask
    {
        public const int SearchAnimals = (int)AnimalItems.FilterHistoric.Command;
        public const int SearchSales = 6;
        public const int SearchPurchases = 5;
    }
}
