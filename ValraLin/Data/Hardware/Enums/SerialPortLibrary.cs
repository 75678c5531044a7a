/*
 * Integer codes naming which serial port library to use, with display names and a two-item display
 * list.
 */
namespace ValraLin.Data.Hardware.Enums
{
    public class SerialPortLibrary
    {
        public const int DotNetFramework = 0;
        public const int CommStudioExpress = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case DotNetFramework: return ".NET Framework";
                case CommStudioExpress: return "CommStudio Express";
                // Values other than 0 and 1 display as No Reader, the same fallback text
                // HardwareDevice uses.
                default: return "No Reader";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var pairs = new DisplayPairList<int>();
            pairs.Add(DotNetFramework, ToString(DotNetFramework));
            pairs.Add(CommStudioExpress, ToString(CommStudioExpress));
            return pairs;
        }
    }
}
