namespace ValraLin.Data.Enums
{
    /// <summary>
    /// UK nations as country codes, the numbers a location's Country holds. A holding number that
    /// names no nation gives the unknown code, which is also a new location's country.
    /// </summary>
    public enum Country
    {
        UnDefined = CountryCode.Unknown,
        Unknown = CountryCode.Unknown,
        Other = CountryCode.Unknown,
        England = CountryCode.England,
        Scotland = CountryCode.Scotland,
        Wales = CountryCode.Wales
    }
}
