/*
 * Integer codes for how a grid filter compares values, with a display label for each code.
 */
namespace ValraLin.Data.Filter.Enums
{
    public class FilterMode
    {
        public const int StartsWith = 1;
        public const int EndsWith = 2;
        public const int Like = 3;
        public const int Match = 4;
        public const int Range = 5;

        /// <summary>
        /// The two emptiness modes test presence only, unlike the comparison modes 1–5 above.
        /// </summary>
        public const int IsEmpty = 6;
        public const int NotEmpty = 7;

        /// <summary>
        /// Returns the label for a filter mode. An unknown mode gives an empty string, not
        /// "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case StartsWith:
                    return "Starts With";

                case EndsWith:
                    return "Ends With";

                case Like:
                    return "Like Match";

                case Match:
                    return "Exact Match";

                case Range:
                    return "Range";

                case IsEmpty:
                    return "Is Empty";

                case NotEmpty:
                    return "Is Not Empty";

                default:
                    return "";
            }
        }
    }
}
