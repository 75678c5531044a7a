/*
 * Defines four weight-gain codes, each in a Recent and a Life form, with labels and a picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class WeightGainType
    {
        /// <summary>
        /// Codes start at 1, so 0 reads as Unknown.
        /// </summary>
        public const int Dlwg = 1;
        public const int DlwgLife = 2;
        public const int Wlwg = 3;
        public const int WlwgLife = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Dlwg:
                    return "DLWG (Recent)";
                case DlwgLife:
                    return "DLWG (Life)";
                case Wlwg:
                    return "WLWG (Recent)";
                case WlwgLife:
                    return "WLWG (Life)";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // The labels come from ToString, so the picker and the label lookup always agree.
            list.Add(Dlwg, ToString(Dlwg));
            list.Add(DlwgLife, ToString(DlwgLife));
            list.Add(Wlwg, ToString(Wlwg));
            list.Add(WlwgLife, ToString(WlwgLife));
            return list;
        }
    }
}
