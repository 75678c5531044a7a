/*
 * Maps three cow-selection codes, 0 to 2, to text. ToString returns one label per code, or
 * "Unknown" for any other integer. ValuePairs returns a new DisplayPairList of all three codes in
 * numeric order, for use where a full list of choices is needed.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class WeaningReportDataType
    {
        public const int SelectedCows = 0;
        public const int OnFarmCows = 1;
        public const int OnFarmCowsCalvedBetween = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case SelectedCows:
                    return "Selected Cows";
                case OnFarmCows:
                    return "Cows On Farm";
                case OnFarmCowsCalvedBetween:
                    return "Cows Calved Between (On Farm)";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(SelectedCows, "Selected Cows");
            valuePairs.Add(OnFarmCows, "On Farm Cows");
            valuePairs.Add(OnFarmCowsCalvedBetween, "On Farm Cows Calved Between");
            return valuePairs;
        }
    }
}
