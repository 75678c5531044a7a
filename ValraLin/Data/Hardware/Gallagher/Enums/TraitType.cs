/*
 * Integer codes for the kind of value a trait holds, with display labels and a picker list.
 */
namespace ValraLin.Data.Hardware.Gallagher.Enums
{
    public class TraitType
    {
        public const int Unknown = -1;
        public const int Text = 1;
        public const int List = 2;
        public const int Numeric = 3;
        public const int Date = 4;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Text:
                    return "Text";

                case List:
                    return "List";

                case Numeric:
                    return "Numeric";

                case Date:
                    return "Date";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The picker list leaves out Unknown (-1), so it can only offer the four concrete types.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Text, "Text");
            list.Add(List, "List");
            list.Add(Numeric, "Numeric");
            list.Add(Date, "Date");

            return list;
        }
    }
}
