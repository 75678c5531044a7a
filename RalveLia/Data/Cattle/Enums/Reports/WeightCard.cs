using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    /// <summary>
    /// Codes for the weights the weight card shows: all, or those dated in the saved range.
    /// </summary>
    public class WeightCardPeriod
    {
        public const int All = 0;
        public const int Between = 1;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(All, "All Weights");
            valuePairs.Add(Between, "Weights Between");
            return valuePairs;
        }
    }

    /// <summary>
    /// Codes for what the weight card shows under each animal.
    /// </summary>
    public class WeightCardAnimalFooter
    {
        public const int None = 0;
        public const int Gains = 1;
        public const int Chart = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(None, "None");
            valuePairs.Add(Gains, "Gains");
            valuePairs.Add(Chart, "Chart");
            return valuePairs;
        }
    }

    /// <summary>
    /// Codes for the animal order of the weight card; None keeps the order the animals were given.
    /// </summary>
    public class WeightCardAnimalSortOrder
    {
        public const int None = 0;
        public const int Eartag = 1;
        public const int EartagNoCheckDigit = 2;
        public const int ManagementTag = 3;
        public const int OldestFirst = 4;
        public const int YoungestFirst = 5;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(None, "As Selected");
            valuePairs.Add(Eartag, "Eartag");
            valuePairs.Add(EartagNoCheckDigit, "Eartag (No Check Digit)");
            valuePairs.Add(ManagementTag, "Management Tag");
            valuePairs.Add(OldestFirst, "Date of Birth (Oldest First)");
            valuePairs.Add(YoungestFirst, "Date of Birth (Youngest First)");
            return valuePairs;
        }
    }

    /// <summary>
    /// Codes for where the weight card starts a new page; Sire only matters when grouping by sire.
    /// </summary>
    public class WeightCardPageBreak
    {
        public const int None = 0;
        public const int Animal = 1;
        public const int Sire = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(None, "None");
            valuePairs.Add(Animal, "After Each Animal");
            valuePairs.Add(Sire, "After Each Sire");
            return valuePairs;
        }
    }

    /// <summary>
    /// Codes for the sire order of the weight card when it groups by sire.
    /// </summary>
    public class WeightCardSireSortOrder
    {
        public const int Eartag = 0;
        public const int EartagNoCheckDigit = 1;
        public const int Name = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Eartag, "Eartag");
            valuePairs.Add(EartagNoCheckDigit, "Eartag (No Check Digit)");
            valuePairs.Add(Name, "Name");
            return valuePairs;
        }
    }
}
