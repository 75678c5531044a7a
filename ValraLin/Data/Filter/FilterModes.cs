namespace ValraLin.Data.Filter
{
    /// <summary>
    /// The filter modes under the names the filter boxes use: the modes of Enums.FilterMode, with
    /// an exact match also called ExactMatch and Exact, and a list box's any-of-these mode.
    /// </summary>
    public class FilterMode : Enums.FilterMode
    {
        public const int ExactMatch = Match;
        public const int Exact = Match;

        /// <summary>The value is any one of the chosen list items.</summary>
        public const int ListContains = 8;
    }

    public static class FilterModes
    {
        /// <summary>A yes/no box that leaves out no rows.</summary>
        public const int DoesNotMatch = 9;
    }

    /// <summary>The modes under the names the screens' preset filters use.</summary>
    public static class FilterType
    {
        public const int IsEqual = FilterMode.Match;
        public const int IsBetween = FilterMode.Range;
        public const int DateRange = FilterMode.Range;
    }

    public static class FilterOperator
    {
        /// <summary>The drop-down box's value is the one given.</summary>
        public const int In = FilterMode.Match;
    }
}
