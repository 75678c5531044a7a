/*
 * Integer codes for AWR300 task categories, one for each record type, with display names.
 */
namespace ValraLin.Data.Hardware.Agrident.Awr300.Enums
{
    public static class Awr300TaskCategory
    {
        /// <summary>
        /// These are plain int constants, not an enum, so any int is accepted; 0 and values above 9
        /// read as Unknown.
        /// </summary>
        public const int LambLinking = 1;
        public const int LambPerformance = 2;
        public const int Note = 3;
        public const int Death = 4;
        public const int Treatment = 5;
        public const int Weight = 6;
        public const int Retag = 7;
        public const int Scanning = 8;
        public const int ManagementTag = 9;

        public static string ToString(int val)
        {
            switch (val)
            {
                case LambLinking: return "Lamb Linking";
                // LambPerformance displays as Lambing and ManagementTag as Management ID, so the
                // labels do not match the constant names.
                case LambPerformance: return "Lambing";
                case Note: return "Note";
                case Death: return "Death";
                case Treatment: return "Treatment";
                case Weight: return "Weight";
                case Retag: return "Retag";
                case Scanning: return "Scanning";
                case ManagementTag: return "Management ID";
                default: return "Unknown";
            }
        }
    }
}
