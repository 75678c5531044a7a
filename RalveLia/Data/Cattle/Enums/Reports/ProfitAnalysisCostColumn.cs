/*
 * Gives each cost-column code, 0 to 6, two kinds of text. DataField returns a field name without
 * spaces, and ToString and ValuePairs return display labels. The field name and label differ only
 * for DailyRate, where the field is "DailyRate" and the label is "Daily Rate". Unknown codes get
 * "Empty" from DataField but an empty string from ToString.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums.Reports
{
    public class ProfitAnalysisCostColumn
    {
        public const int Purchase = 0;
        public const int Medical = 1;
        public const int DailyRate = 2;
        public const int Feed = 3;
        public const int Service = 4;
        public const int Haulage = 5;
        public const int Misc = 6;

        /// <summary>
        /// For an unrecognised code, such as 7, this returns the literal text "Empty", not an empty
        /// string.
        /// </summary>
        public static string DataField(int val)
        {
            switch (val)
            {
                case Purchase:
                    return "Purchase";
                case Medical:
                    return "Medical";
                case DailyRate:
                    return "DailyRate";
                case Feed:
                    return "Feed";
                case Service:
                    return "Service";
                case Haulage:
                    return "Haulage";
                case Misc:
                    return "Misc";
                default:
                    return "Empty";
            }
        }

        /// <summary>
        /// Unlike most label methods in these report files, the fallback here is string.Empty
        /// rather than "Unknown", so an unrecognised code shows no label at all.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Purchase:
                    return "Purchase";
                case Medical:
                    return "Medical";
                case DailyRate:
                    return "Daily Rate";
                case Feed:
                    return "Feed";
                case Service:
                    return "Service";
                case Haulage:
                    return "Haulage";
                case Misc:
                    return "Misc";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// All seven codes are added in numeric order 0 to 6.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Purchase, "Purchase");
            valuePairs.Add(Medical, "Medical");
            valuePairs.Add(DailyRate, "Daily Rate");
            valuePairs.Add(Feed, "Feed");
            valuePairs.Add(Service, "Service");
            valuePairs.Add(Haulage, "Haulage");
            valuePairs.Add(Misc, "Misc");
            return valuePairs;
        }
    }
}
