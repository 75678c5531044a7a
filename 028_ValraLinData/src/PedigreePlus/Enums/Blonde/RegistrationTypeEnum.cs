namespace ValraLin.Data.PedigreePlus.Enums.Blonde
{
    /// <summary>
    /// Kind of registration sent to the Blonde society. No caller names a value yet.
    /// </summary>
    public enum RegistrationTypeEnum
    {
    }
}
