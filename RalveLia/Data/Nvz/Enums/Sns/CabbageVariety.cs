/*
 * Defines three cabbage variety codes, 0 to 2, and a display list pairing each with its label; the
 * two head varieties are told apart by the year-end cutoff in their labels.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class CabbageVariety
    {
        public const int Storage = 0;
        public const int HeadPre = 1;
        public const int HeadPost = 2;

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Storage, "Storage Cabbage");
            items.Add(HeadPre, "Head Pre-December 31st");
            items.Add(HeadPost, "Head Post-December 31st");
            return items;
        }
    }
}
