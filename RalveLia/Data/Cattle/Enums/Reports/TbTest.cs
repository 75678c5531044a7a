using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    /// <summary>
    /// Codes for the layout of the TB test report; the report has one layout, code 0, the value an
    /// empty choice is saved as.
    /// </summary>
    public class TbTestFormat
    {
        public const int Standard = 0;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Standard, "Standard");
            return valuePairs;
        }
    }

    /// <summary>
    /// Codes for the TB test report's birth column: the date of birth, or the age in months.
    /// </summary>
    public class TbTestAgeColumn
    {
        public const int DateOfBirth = 0;
        public const int AgeInMonths = 1;

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(DateOfBirth, "Date of Birth");
            valuePairs.Add(AgeInMonths, "Age (Months)");
            return valuePairs;
        }
    }
}
