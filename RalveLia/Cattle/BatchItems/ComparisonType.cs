namespace RalveLia.Cattle.BatchItems
{
    /// <summary>
    /// This contains the different types of comparision to do
    /// in the Batch item screens.
    /// </summary>
    public class ComparisonType
    {
        /// <summary>
        /// These numbers are the stored and selected values in the list, so changing one changes
        /// what existing selections mean.
        /// </summary>
        public const int Weight = 0;
        public const int Breeding = 1;
        public const int Costs = 2;

        /// <summary>
        /// Get all the comparison types
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            // A new list is built on each call, so callers may modify it freely.
            ValraLin.Data.DisplayPairList<int> result = new ValraLin.Data.DisplayPairList<int>();
            result.Add(Weight, "Weight");
            result.Add(Breeding, "Breeding");
            result.Add(Costs, "Costs");
            return result;
        }
    }
}
