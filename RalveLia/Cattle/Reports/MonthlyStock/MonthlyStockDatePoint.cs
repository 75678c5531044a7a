using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    /// <summary>
    /// Codes for the day of each month on which the monthly stock report counts the animals on farm.
    /// </summary>
    public class MonthlyStockDatePoint
    {
        public const int Start = 1;
        public const int Middle = 2;
        public const int End = 3;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Start, "Start Of Month");
            valuePairs.Add(Middle, "Middle Of Month");
            valuePairs.Add(End, "End Of Month");
            return valuePairs;
        }
    }
}
