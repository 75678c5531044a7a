using System.Text.RegularExpressions;

namespace ValraLin.Data.Eartag
{
    /// <summary>
    /// The valid form is "UK" plus six digits after upper-casing and removing spaces, slashes,
    /// backslashes and hyphens.
    /// </summary>
    public class FlockParser
    {
        /// <summary>
        /// tests if the raw flockmark is in the correct format
        /// </summary>
        /// <param name="rawFlockMark"></param>
        /// <returns>true if correct format</returns>
        public static bool CheckFlockMark(string rawFlockMark)
        {
            // Uses the validating overload and discards the formatted text, so the check and the
            // formatter apply the same rule.
            return FormatFlockMark(rawFlockMark,string.Empty, out _);
        }

        /// <summary>
        /// removes invalid characters and returns original if fails
        /// </summary>
        /// <param name="rawFlockMark"></param>
        /// <returns>formatted or original if fails</returns>
        public static string FormatFlockMark(string rawFlockMark)
        {
            return FormatFlockMark(rawFlockMark, string.Empty);
        }

        /// <summary>
        /// removes invalid characters and returns original if fails
        /// </summary>
        /// <param name="rawFlockMark"></param>
        /// <param name="splitter">character to split the two sections</param>
        /// <returns>formatted or original if fails</returns>
        public static string FormatFlockMark(string rawFlockMark, string splitter)
        {
            // The success flag is dropped: the caller cannot tell a formatted result from the raw
            // input given back.
            FormatFlockMark(rawFlockMark, splitter, out var result);
            return result;
        }

        /// <summary>
        /// removes invalid characters and returns original if fails
        /// </summary>
        /// <param name="rawFlockMark"></param>
        /// <param name="formattedFlockMark">formatted or original if fails</param>
        /// <returns>true if the format is correct</returns>
        public static bool FormatFlockMark(string rawFlockMark, out string formattedFlockMark)
        {
            return FormatFlockMark(rawFlockMark, string.Empty, out formattedFlockMark);
        }

        /// <summary>
        /// removes invalid characters and returns original if fails
        /// </summary>
        /// <param name="rawFlockMark"></param>
        /// <param name="splitter">character to split the two sections</param>
        /// <param name="formattedFlockMark">formatted or original if fails</param>
        /// <returns>true if the format is correct</returns>
        public static bool FormatFlockMark(string rawFlockMark, string splitter, out string formattedFlockMark)
        {
            // Set first so the raw input is returned unchanged on every failure.
            formattedFlockMark = rawFlockMark;
            // Empty input fails at once; null is not caught here, and ToUpper throws on it.
            if (rawFlockMark == string.Empty) { return false; }
            var raw = rawFlockMark.ToUpper().Replace(" ", "").Replace("/", "").Replace("-", "").Replace("\\","");

            if (Regex.IsMatch(raw, @"^UK[0-9]{6}$"))
            {
                // Example: "uk 123-456" with splitter "/" gives "UK/123456"; an empty splitter
                // gives "UK123456".
                formattedFlockMark = raw.Substring(0, 2) + splitter + raw.Substring(2, 6);

                return true;
            }

            return false;
        }
    }

}
