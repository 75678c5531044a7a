namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Register the calf is entered in. No caller names a value yet.
    /// </summary>
    public enum RegisterEnum
    {
    }
}
