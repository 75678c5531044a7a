using ValraLin.Data.Enums;

namespace ValraLin.Data
{
    /// <summary>The CountryCode tests, called on the country code itself.</summary>
    public static class CountryCodeExtensions
    {
        public static bool IsGreatBritain(this int country) => CountryCode.IsGreatBritain(country);

        public static bool IsUnitedKingdom(this int country) => CountryCode.IsUnitedKingdom(country);
    }
}
