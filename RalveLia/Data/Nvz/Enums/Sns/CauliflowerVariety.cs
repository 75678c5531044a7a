/*
 * Defines four cauliflower variety codes, 0 to 3, and a display list that returns them in numeric
 * order with their labels; no method turns a code back into text.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class CauliflowerVariety
    {
        public const int Summer = 0;
        public const int Autumn = 1;
        public const int WinterHardy = 2;
        public const int Roscoff = 3;

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Summer, "Summer");
            items.Add(Autumn, "Autumn");
            items.Add(WinterHardy, "Winter Hardy");
            items.Add(Roscoff, "Roscoff");
            return items;
        }
    }
}
