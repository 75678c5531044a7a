/*
 * Defines five chart-type codes, 0 to 4, and offers only ValuePairs, which lists them in code
 * order. Code 0 is labelled "None", and the class has no single-code label method.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class WeightComparisonChartType
    {
        public const int None = 0;
        public const int LastWeight = 1;
        public const int BirthWeight = 2;
        public const int RecentGain = 3;
        public const int LifeGain = 4;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(None, "None");
            valuePairs.Add(LastWeight, "Last Weight");
            valuePairs.Add(BirthWeight, "Birth Weight");
            valuePairs.Add(RecentGain, "Recent Live Weight Gain");
            valuePairs.Add(LifeGain, "Life Live Weight Gain");
            return valuePairs;
        }
    }
}
