namespace ValraLin.Data.Enums
{
    /// <summary>
    /// What a consent sent with a membership request (FmConsent.ConsentType) is given for.
    /// </summary>
    public enum ConsentType
    {
        Marketing
    }
}
