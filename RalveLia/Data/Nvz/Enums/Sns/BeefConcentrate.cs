/*
 * Defines three grazing-intensity codes, 0 to 2, and a display list pairing each with its label in
 * order from intensive to extensive; no method turns a code back into text.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class BeefConcentrate
    {
        public const int Intensive = 0;
        public const int Moderate = 1;
        public const int Extensive = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Intensive, "Intensively grazed");
            items.Add(Moderate, "Moderately grazed");
            items.Add(Extensive, "Extensively grazed");
            return items;
        }
    }
}
