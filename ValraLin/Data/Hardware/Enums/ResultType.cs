/*
 * Integer result codes for hardware operations, with display names for some of them.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public class ResultType
    {
        /// <summary>
        /// Success is 0, so an unset int reads as success.
        /// </summary>
        public const int Success = 0;
        public const int Exception = 1;
        public const int Timeout = 2;
        public const int None = 3;
        public const int Erased = 4;
        public const int Cancelled = 5;
        public const int NotSupported = 6;

        /// <summary>
        /// Erased, Cancelled and NotSupported have no case here and read as Unknown.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Success: return "Success";
                case Exception: return "Exception";
                case Timeout: return "Timeout";
                case None: return "None";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Only the first four codes, 0 to 3, are offered; Erased, Cancelled and NotSupported never
        /// appear in this list.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(Success, ToString(Success));
            pairs.Add(Exception, ToString(Exception));
            pairs.Add(Timeout, ToString(Timeout));
            pairs.Add(None, ToString(None));
            return pairs;
        }
    }
}
