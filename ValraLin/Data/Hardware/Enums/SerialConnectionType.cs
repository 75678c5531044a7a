/*
 * Integer codes for whether a serial device is wired or on Bluetooth, with display names.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public class SerialConnectionType
    {
        /// <summary>
        /// Wire is 0, the default for an unset int; values other than 0 and 1 display as Unknown.
        /// </summary>
        public const int Wire = 0;
        public const int Bluetooth = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Wire: return "Wire";
                case Bluetooth: return "Bluetooth";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(Wire, ToString(Wire));
            pairs.Add(Bluetooth, ToString(Bluetooth));
            return pairs;
        }
    }
}
