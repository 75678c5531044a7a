/*
 * Lists the supported kill-sheet layouts as integer codes and gives each a label. It also supplies
 * the file-dialog filter string for the chosen layout and builds a picker list ordered by label.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public static class KillsheetFormat
    {
        public const int Scotbeef = 0;
        public const int Abp = 1;
        public const int Dovecote = 2;
        public const int StMerryn = 3;
        public const int Morrisons = 4;
        public const int AKStoddart = 5;
        public const int Mirotia = 6;
        public const int Kepak = 7;
        public const int WarrendaleWagyu = 8;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Scotbeef:
                    return "Scotbeef Ltd";
                case Abp:
                    return "ABP";
                case Dovecote:
                    return "Dovecote Park";
                case StMerryn:
                    return "St Merryn Foods";
                case Morrisons:
                    return "Morrisons";
                case AKStoddart:
                    return "AK Stoddart";
                case Mirotia:
                    return "Mirotia";
                case Kepak:
                    return "Kepak";
                case WarrendaleWagyu:
                    return "Warrendale Wagyu";
                // Codes outside 0 to 8 read as Unknown.
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns a filter in the alternating description|pattern form that FileDialog.Filter
        /// takes. Only code 7 offers spreadsheet files first; every other code, unknown ones
        /// included, gets the CSV-then-all-files filter.
        /// </summary>
        public static string ToFilter(int val)
        {
            switch (val)
            {
                case Kepak:
                    return "Microsoft Excel Spreadsheet (*.xls, *.xlsx)|*.xls;*.xlsx|Common Seperated Values (*.csv)|*.csv|All Files (*.*)|*.*";
                default:
                    return "Common Seperated Values (*.csv)|*.csv|All Files (*.*)|*.*";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Entries are ordered by label rather than by code, so an entry's position in the list
            // does not equal its code.
            list.Add(Abp, "ABP");
            list.Add(Dovecote, "Dovecote Park");
            list.Add(Mirotia, "Mirotia");
            list.Add(Kepak, "Kepak");
            list.Add(Morrisons, "Morrisons");
            list.Add(Scotbeef, "Scotbeef Ltd");
            list.Add(StMerryn, "St Merryn Foods");
            return list;
        }
    }
}
