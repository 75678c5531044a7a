namespace ValraLin.Data.PedigreePlus.Enums.Highland
{
    /// <summary>
    /// Register the calf is entered in: the registration types the Highland panel offers
    /// (BreedSociety.GetRegistrationTypes), at their stored values, as Highland casts them.
    /// </summary>
    public enum RegisterEnum
    {
        None = 0,
        Registration = 1,
        Notification = 3
    }
}
