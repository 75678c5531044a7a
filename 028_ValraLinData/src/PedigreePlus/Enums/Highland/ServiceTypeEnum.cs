namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// How the dam was served. No caller names a value yet.
    /// </summary>
    public enum ServiceTypeEnum
    {
    }
}
