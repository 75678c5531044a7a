namespace ValraLin.Data.PedigreePlus.Enums.Blonde
{
    /// <summary>
    /// Kind of registration sent to the Blonde society: the registration type the Blondes panel
    /// offers (BreedSociety.GetRegistrationTypes), at its stored value, as Blondes casts it.
    /// </summary>
    public enum RegistrationTypeEnum
    {
        None = 0,
        Registration = 1
    }
}
