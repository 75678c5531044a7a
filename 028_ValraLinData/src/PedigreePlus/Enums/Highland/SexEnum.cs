namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Sex of a Highland registration. No caller names a value yet.
    /// </summary>
    public enum SexEnum
    {
    }
}
