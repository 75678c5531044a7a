namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// How a purchase line was entered, as the numbers PurchaseDefaulter.EntryTypeAllowed takes;
    /// lines imported from a file count as Csv.
    /// </summary>
    public static class PopulationOption
    {
        public const int Keyboard = 1;
        public const int Barcode = 2;
        public const int Batch = 3;
        public const int Eid = 4;
        public const int Transfer = 5;
        public const int Cts = 6;
        public const int Portal = 7;
    }
}
