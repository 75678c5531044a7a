namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Sex of the other twin, when the calf is a twin. No caller names a value yet.
    /// </summary>
    public enum TwinGenderEnum
    {
    }
}
