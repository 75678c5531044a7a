/*
 * Translates the integer direction codes Import (1) and Export (2) into present-tense labels,
 * past-tense labels and a display list; any other value gets "Unknown" from both string methods.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums
{
    public class ImportDirection
	{
        public const int Import = 1;
        public const int Export = 2;

        public static string ToString(int val)
		{
			switch(val)
			{
				case Import: return "Import";
				case Export: return "Export";
			}
			return "Unknown";
		}

        /// <summary>
        /// ToPastTense(2) gives "Exported"; codes such as 0 or 3 give "Unknown".
        /// </summary>
        public static string ToPastTense(int val)
		{
			switch(val)
			{
				case Import: return "Imported";
				case Export: return "Exported";
			}
			return "Unknown";
		}

        public static DisplayPairList<int> ValuePairs()
        {
            var items = new DisplayPairList<int>();
            items.Add(Import, "Import");
            items.Add(Export, "Export");
            return items;
        }
	}
}
