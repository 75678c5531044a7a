using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums
{
    /// <summary>
    /// Stored SubmissionMethod values: how an application reached ScotMoves. 0 (the column's
    /// default) is no known method, 1 the web service, 2 marked sent by hand.
    /// </summary>
    public class SmSubmissionMethod
    {
        public const int Unknown = 0;
        public const int WebService = 1;
        public const int AutomaticWeb = WebService;
        public const int Manual = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case WebService: return "Web Service";
                case Manual: return "Manual";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            foreach (var val in new[] { Unknown, WebService, Manual })
                valuePairs.Add(val, ToString(val));

            return valuePairs;
        }
    }
}
