/*
 * Int codes for three kinds of grouping, with ToString and ValuePairs sharing the same labels.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class GroupType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 gives "Unknown". ManagementGroup and ManagementPen are 2 and
        /// 3 here but 1 and 2 in ManagementType.
        /// </summary>
        public const int Batch = 1;
        public const int ManagementGroup = 2;
        public const int ManagementPen = 3;
        
        public static string ToString(int val)
        {
            switch (val)
            {
                case Batch:
                    return "Batch";
                case ManagementGroup:
                    return "Management Group";
                case ManagementPen:
                    return "Management Pen";
            }

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Batch, "Batch");
            list.Add(ManagementGroup, "Management Group");
            list.Add(ManagementPen, "Management Pen");

            return list;
        }
    }
}
