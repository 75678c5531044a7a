using ValraLin.Data;

namespace RalveLia.Importer
{
    /// <summary>
    /// The <see cref="HoldingNumber"/> checks as string extensions, the way the importers call
    /// them on a holding number read from the imported file.
    /// </summary>
    internal static class HoldingNumberExtensions
    {
        public static string Parse(this string raw) => HoldingNumber.Parse(raw);

        public static string Clean(this string holdingnumber) => HoldingNumber.Clean(holdingnumber);

        public static bool IsValid(this string raw, bool allowEmptyString) => HoldingNumber.IsValid(raw, allowEmptyString);

        public static int ToCountry(this string holdingnumber) => HoldingNumber.ToCountry(holdingnumber);

        public static bool IsAbbatoirMartShow(this string holdingnumber) => HoldingNumber.IsAbbatoirMartShow(holdingnumber);
    }
}
