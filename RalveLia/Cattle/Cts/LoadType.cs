namespace RalveLia.Cattle.Cts
{
    /// <summary>
    /// Load types frmCtws reads: the tab to open (the home screen's CTS tile sends 1 to 3, as its
    /// Screens), or a cross-check to start.
    /// </summary>
    public static class LoadType
    {
        public const int CTS_PASSPORT = 1;
        public const int CTS_MOVEMENT = 2;
        public const int CTS_DEATH = 3;
        public const int BCMS_CROSSCHECK = 4;
    }
}
