/*
 * Defines three production codes with labels and a picker list. None shows as a dash in both.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class ProductionType
    {
        public const int None = 0;
        public const int Beef = 1;
        public const int Dairy = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "-";
                case Beef:
                    return "Beef";
                case Dairy:
                    return "Dairy";
                // Codes outside 0 to 2 read as Unknown.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(None, "-");
            list.Add(Beef, "Beef");
            list.Add(Dairy, "Dairy");
            return list;
        }
    }
}
