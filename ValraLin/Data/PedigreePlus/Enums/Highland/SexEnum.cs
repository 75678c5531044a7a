namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Sex of a Highland registration.
    /// </summary>
    public enum SexEnum
    {
        Male,
        Female
    }
}
