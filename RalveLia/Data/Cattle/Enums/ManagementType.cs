/*
 * Int codes for three kinds of management identifier, with singular labels from ToString and
 * ValuePairs and plural ones from ToPlural. Numbering starts at 0 with ManagementTag, so
 * ManagementGroup and ManagementPen are 1 and 2 here but 2 and 3 in GroupType. The raw ints
 * therefore don't carry over between the two types.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class ManagementType
    {
        public const int ManagementTag = 0;
        public const int ManagementGroup = 1;
        public const int ManagementPen = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case ManagementTag:
                    return "Management Tag";
                case ManagementGroup:
                    return "Management Group";
                case ManagementPen:
                    return "Management Pen";
            }
            return "Unknown";
        }

        /// <summary>
        /// Each plural is the ToString label with an "s" added; an unknown value gives "Unknown"
        /// from both methods.
        /// </summary>
        public static string ToPlural(int val)
        {
            switch (val)
            {
                case ManagementTag:
                    return "Management Tags";
                case ManagementGroup:
                    return "Management Groups";
                case ManagementPen:
                    return "Management Pens";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(ManagementTag, "Management Tag");
            list.Add(ManagementGroup, "Management Group");
            list.Add(ManagementPen, "Management Pen");

            return list;
        }
    }
}
