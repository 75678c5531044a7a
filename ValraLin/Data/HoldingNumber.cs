/*
 * Checks, normalises and formats nine-digit holding numbers written as digits with optional
 * dividers, and maps them to county and country through UkCounties. IsValid and Parse share the
 * same steps: reject any other character, turn each divider into 'x', and, when that yields
 * exactly three parts, zero-pad them to 2, 3 and 4 digits. Format and Clean work on the text as
 * given without checks, and the country tests compare ToCountry with the Countries enum.
 */
using System.Linq;
using ValraLin.Data.Enums;

namespace ValraLin.Data
{
    public class HoldingNumber
    {
        /// <summary>
        /// Builds a new array on each read; the loops below read it once per character.
        /// </summary>
        public static char[] DividerCharacters
        {
            get { return new[] { '/', '-', '\\', ' ', ':' }; }
        }

        public static bool IsValid(string raw, bool allowEmptyString = true)
        {
            // Only the exact empty string is caught here; null would throw in the loop below.
            if (raw == string.Empty) return allowEmptyString;

            foreach (var c in raw)
            {
                if (!char.IsDigit(c) && !DividerCharacters.Contains(c)) return false;
            }

            foreach (var divider in DividerCharacters) raw = raw.Replace(divider, 'x');

            var parts = raw.Split(new[] { 'x' });
            // Example: "1/23/456" splits into 1, 23 and 456 and pads to "010230456", nine digits.
            // Any other part count skips padding, so "12345678 9" still passes because removing
            // the divider leaves nine digits.
            if (parts.Length == 3)
            {
                if (parts[0].Length == 0 || parts[0].Length > 2) return false;
                if (parts[1].Length == 0 || parts[1].Length > 3) return false;
                if (parts[2].Length == 0 || parts[2].Length > 4) return false;

                raw = parts[0].PadLeft(2, '0') +
                      parts[1].PadLeft(3, '0') +
                      parts[2].PadLeft(4, '0');
            }

            return raw.Replace("x", string.Empty).Trim().Length == 9;
        }

        public static string Parse(string raw, string divider = "")
        {
            if (raw == string.Empty) return string.Empty;

            foreach (var c in raw)
            {
                if (!char.IsDigit(c) && !DividerCharacters.Contains(c)) return string.Empty;
            }

            foreach (var c in DividerCharacters) raw = raw.Replace(c, 'x');

            var parts = raw.Split(new[] { 'x' });
            if (parts.Length == 3)
            {
                if (parts[0].Length == 0 || parts[0].Length > 2) return string.Empty;
                if (parts[1].Length == 0 || parts[1].Length > 3) return string.Empty;
                if (parts[2].Length == 0 || parts[2].Length > 4) return string.Empty;

                raw = parts[0].PadLeft(2, '0') +
                      parts[1].PadLeft(3, '0') +
                      parts[2].PadLeft(4, '0');
            }

            raw = raw.Replace("x", string.Empty);

            // Inserting at 5 before 2 keeps the earlier index valid: "123456789" with "/" gives
            // "12/345/6789"; the default empty divider returns the nine bare digits.
            return raw.Length == 9 ? raw.Insert(5, divider).Insert(2, divider) : string.Empty;
        }

        /// <summary>
        /// Unlike Parse, this does no checking or padding: any text that is not exactly nine
        /// characters long comes back unchanged.
        /// </summary>
        public static string Format(string rawnumber, char divider)
        {
            if (rawnumber.Length != 9)
                return rawnumber;

            return rawnumber.Substring(0, 2) + divider
                + rawnumber.Substring(2, 3) + divider
                + rawnumber.Substring(5, 4);
        }

        /// <summary>
        /// Removes every divider character and leaves all other characters in place.
        /// </summary>
        public static string Clean(string holdingnumber)
        {
            var result = holdingnumber;

            foreach (var c in DividerCharacters)
            {
                result = result.Replace(c.ToString(), "");
            }
            return result;
        }

        public static int ToUkCounty(string holdingnumber)
        {
            return UkCounties.FromHoldingNumber(holdingnumber);
        }

        public static int ToCountry(string holdingnumber)
        {
            return UkCounties.ToCountry(holdingnumber);
        }

        public static bool IsEnglish(string holdingnumber)
        {
            return ToCountry(holdingnumber) == (int)Countries.England;
        }

        public static bool IsScottish(string holdingnumber)
        {
            return ToCountry(holdingnumber) == (int)Countries.Scotland;
        }

        public static bool IsWelsh(string holdingnumber)
        {
            return ToCountry(holdingnumber) == (int)Countries.Wales;
        }

        /// <summary>
        /// Index 5 is the first digit of the four-digit last part, e.g. "12/345/8789" cleans to
        /// "123458789", giving '8'.
        /// </summary>
        public static bool IsAbbatoirMartShow(string holdingnumber)
        {
            var cleanedstring = Clean(holdingnumber);

            if (cleanedstring.Length != 9) return false;

            return cleanedstring[5] == '8';
        }
    }
}
