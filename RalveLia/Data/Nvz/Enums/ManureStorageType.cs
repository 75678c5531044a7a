/*
 * Names the three manure storage codes, 0 to 2, with short labels from ToString and longer display
 * labels from ValuePairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums
{
    public class ManureStorageType
	{
        public const int Slurry = 0;
        public const int PoultryManure = 1;
        public const int FarmyardManure = 2;

        /// <summary>
        /// ToString(1) gives "Poultry" while the pick list shows "Poultry Manure"; unmatched codes
        /// give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch(val)
            {
				case Slurry: return "Slurry";
				case PoultryManure: return "Poultry";
				case FarmyardManure: return "Farmyard";
			}
			return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Slurry, "Slurry");
            items.Add(PoultryManure, "Poultry Manure");
            items.Add(FarmyardManure, "Farmyard Manure");
            return items;
        }
	}
}
