/*
 * Defines three source codes, with a label lookup and a picker list.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class EbvSource
    {
        /// <summary>
        /// Unknown has no case in ToString and no entry in ValuePairs. It reaches the default
        /// label, and a picker built from ValuePairs cannot choose it.
        /// </summary>
        public const int Unknown = 0;
        public const int BascoWebsite = 1;
        public const int AbriCsv = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case BascoWebsite:
                    return "BASCO Website";
                case AbriCsv:
                    return "ABRI CSV File";
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(BascoWebsite, "BASCO Website");
            list.Add(AbriCsv, "ABRI CSV File");
            return list;
        }
    }
}
