namespace ValraLin.Data.PedigreePlus.Enums.Blonde
{
    /// <summary>
    /// Birth type sent with a registration; Mixed is a twin of the other sex.
    /// </summary>
    public enum TwinCodeEnum
    {
        Single,
        Twin,
        Triplet,
        Mixed
    }
}
