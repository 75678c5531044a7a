namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    /// <summary>
    /// Load types frmScotMoves reads: the tab to open, or a cross-check to start.
    /// </summary>
    public static class FormLoadType
    {
        public const int ScotMovesBirth = 1;
        public const int ScotMovesBirthDied = 2;
        public const int ScotMovesMovement = 3;
        public const int ScotMovesWithinBusiness = 4;
        public const int ScotMovesDeath = 5;
        public const int ScotMovesTrade = 6;
        public const int ScotMovesCrossCheck = 7;
    }
}
