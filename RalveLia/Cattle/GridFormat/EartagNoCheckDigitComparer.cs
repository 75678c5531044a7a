using System.Collections;
using Infragistics.Win.UltraWinGrid;
using ValraLin;


namespace RalveLia.Cattle.GridFormat
{
    /// <summary>
    /// Custom comparer for the EartagNo columns.
    /// </summary>
    public class EartagNoCheckDigitComparer : IComparer
    {
        /// <summary>
        /// Name of the column whose text is compared, which need not be the column being sorted.
        /// </summary>
        private readonly string columnForSorting;

        public EartagNoCheckDigitComparer(string columnForSorting)
        {
            this.columnForSorting = columnForSorting;
        }
        
        public int Compare(object o1, object o2)
        {
            if ((o1 == null) && (o2 == null)) return 0; // Both null is equal
            if (o1 == null) return -1;                  // o1 null is smaller
            if (o2 == null) return 1;                   // o2 null is larger

            // Get the eartag cell values
            var eartag1 = (string)((UltraGridCell)o1).Row.GetCellValue(columnForSorting);
            var eartag2 = (string)((UltraGridCell)o2).Row.GetCellValue(columnForSorting);
            
            // An ordinal comparison goes by character codes with no culture rules. For example,
            // "10" sorts before "9", and a null string sorts before any text.
            return string.CompareOrdinal(eartag1, eartag2);
        }
    }
}
