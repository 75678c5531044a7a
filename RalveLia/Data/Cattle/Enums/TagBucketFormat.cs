/*
 * Lists tag-bucket file formats as integer codes, gives the file-dialog filter for each, and
 * builds a picker list. One filter depends on the Settings.Cattle.TagBucketCaisleyOld flag, which
 * is read on each call, so that filter follows the current setting.
 */
using System.Net.Mime;
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TagBucketFormat
    {
        public const int Generic = 0;
        public const int Renvalia = 1;
        public const int Manual = 2;
        public const int QuickTag = 3;
        public const int Allflex = 4;
        public const int Caisley = 5;
        public const int Csv = 6;
        public const int Datamars = 7;
        public const int TruTestDataLink = 8;

        /// <summary>
        /// Returns a filter in the alternating description|pattern form that FileDialog.Filter
        /// takes. Manual (2) has no case, so like any unknown code it gets an empty string.
        /// </summary>
        public static string FileFilter(int val)
        {
            switch (val)
            {
                case TagBucketFormat.Generic:
                    return "CSV Files (*.txt, *.csv)|*.txt;*.csv|All Files (*.*)|*.*";
                case TagBucketFormat.Allflex:
                    return "CSV Files (*.txt, *.csv)|*.txt;*.csv|All Files (*.*)|*.*";
                case TagBucketFormat.QuickTag:
                    return "Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*";
                case TagBucketFormat.Renvalia:
                    return "CSV Files (*.txt, *.csv)|*.txt;*.csv|All Files (*.*)|*.*";
                case TagBucketFormat.Caisley:
                    // When the flag is true, the filter offers Excel files; otherwise it offers
                    // CSV only.
                    return Settings.Cattle.TagBucketCaisleyOld ? "Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*" : "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
                case TagBucketFormat.Csv:
                    return "CSV Files (*.txt, *.csv)|*.txt;*.csv|All Files (*.*)|*.*";
                case TagBucketFormat.Datamars:
                    return "Text File (*.txt)|*.txt|All Files (*.*)|*.*";
                case TagBucketFormat.TruTestDataLink:
                    return "CSV Files (*.csv)|*.csv|Text File (*.txt)|*.txt|All Files (*.*)|*.*";
                default:
                    return string.Empty;
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Generic (0) carries the label RalveLia. Entries are in display order, not code
            // order.
            list.Add(Generic, "RalveLia");
            list.Add(Csv, "CSV Format");
            list.Add(Allflex, "Allflex");
            list.Add(Caisley, "Caisley");
            list.Add(Datamars, "Datamars");
            list.Add(QuickTag, "Quick Tag");
            list.Add(Renvalia, "Renvalia");
            list.Add(TruTestDataLink, "Tru-Test Data Link");
            list.Add(Manual, "Manual");
            return list;
        }
    }
}
