namespace RalveLia.Home.Cattle
{
    /// <summary>
    /// The tab of the movement service screen (frmCtws) that the CTS tile opens, passed as its
    /// load type; frmCtws names the same values CTS_PASSPORT, CTS_MOVEMENT and CTS_DEATH.
    /// </summary>
    public enum Screens
    {
        Passports = 1,
        Movements = 2,
        Deaths = 3
    }
}
