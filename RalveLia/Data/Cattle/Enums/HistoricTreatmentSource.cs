/*
 * Int codes for where a historic treatment record came from, with labels. ManualEntry is 0, so an
 * unset int reads as "Manual Entry" rather than "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class HistoricTreatmentSource
    {
        public const int ManualEntry = 0;
        public const int OldScheme = 1;
        
        public static string ToString(int val)
        {
            switch (val)
            {
                case ManualEntry:
                    return "Manual Entry";
                    case OldScheme:
                    return "Old Scheme";
               
            }

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(ManualEntry, "Manual Entry");
            list.Add(OldScheme, "Old Scheme");
           
           
            return list;
        }
    }
}
