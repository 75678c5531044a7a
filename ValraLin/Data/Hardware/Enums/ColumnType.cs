/*
 * Integer codes for upload column types, with one-letter codes that convert both ways and display
 * names.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public static class ColumnType
    {
        public const int Numeric = 1;
        public const int Alphanumeric = 2;
        public const int Custom = 3;
        public const int Date = 4;
        public const int Time = 5;

        /// <summary>
        /// Matching is exact and case-sensitive; lowercase, null or any other code falls back to
        /// Alphanumeric, so FromCode("x") returns 2.
        /// </summary>
        public static int FromCode(string code)
        {
            switch (code)
            {
                case "N": return Numeric;
                case "A": return Alphanumeric;
                // Custom uses the letter O, not C.
                case "O": return Custom;
                case "D": return Date;
                case "T": return Time;
                default: return Alphanumeric;
            }
        }

        /// <summary>
        /// Unknown values give an empty string, and FromCode of that returns Alphanumeric, so a bad
        /// value round-trips to 2 rather than to itself.
        /// </summary>
        public static string ToCode(int val)
        {
            switch (val)
            {
                case Numeric: return "N";
                case Alphanumeric: return "A";
                case Custom: return "O";
                case Date: return "D";
                case Time: return "T";
                default: return string.Empty;
            }
        }

        public static string ToString(int val)
        {
            switch (val)
            {
                case Numeric: return "Numeric";
                case Alphanumeric: return "Alphanumeric";
                case Custom: return "Custom";
                case Date: return "Date";
                case Time: return "Time";
                default: return "Unknown";
            }
        }
    }
}
