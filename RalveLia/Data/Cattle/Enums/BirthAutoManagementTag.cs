using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// How the birth wizard suggests a calf's management tag: the dam's tag, or the last 3, 4 or 5
    /// characters of the calf's eartag, without (2 to 4) or with (5 to 7) leading zeros.
    /// </summary>
    public class BirthAutoManagementTag
    {
        public const int None = 0;
        public const int DamTag = 1;
        public const int Last3 = 2;
        public const int Last4 = 3;
        public const int Last5 = 4;
        public const int Last3Zeros = 5;
        public const int Last4Zeros = 6;
        public const int Last5Zeros = 7;

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "None");
            list.Add(DamTag, "Dam's Management Tag");
            list.Add(Last3, "Last 3 Digits of Eartag");
            list.Add(Last4, "Last 4 Digits of Eartag");
            list.Add(Last5, "Last 5 Digits of Eartag");
            list.Add(Last3Zeros, "Last 3 Digits of Eartag (with leading zeros)");
            list.Add(Last4Zeros, "Last 4 Digits of Eartag (with leading zeros)");
            list.Add(Last5Zeros, "Last 5 Digits of Eartag (with leading zeros)");
            return list;
        }
    }
}
