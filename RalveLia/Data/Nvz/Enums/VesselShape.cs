/*
 * Defines vessel shape codes; the display list puts Rectangle and Circle before Other, and Other
 * (1) is the default shape of a new Vessel and of its table column.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums
{
    public class VesselShape
	{
        public const int Other = 1;
        public const int Rectangle = 2;
        public const int Circle = 3;

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Rectangle, "Rectangle");
            items.Add(Circle, "Circle");
            items.Add(Other, "Other");
            return items;
        }
	}
}
