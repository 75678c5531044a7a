namespace RalveLia.Cattle.MovementItems.On
{
    /// <summary>
    /// How a movement on line was entered, as the numbers MovementOnDefaulter.EntryTypeAllowed
    /// takes: the EID reader, a batch, the movement app through the portal and a CSV file.
    /// </summary>
    public static class InventoryScanType
    {
        public const int Keyboard = 1;
        public const int Barcode = 2;
        public const int Batching = 3;
        public const int Scanner = 4;
        public const int CSVImportFix = 5;
        public const int Cts = 6;
        public const int RalveLiaMovementApp = 7;
    }
}
