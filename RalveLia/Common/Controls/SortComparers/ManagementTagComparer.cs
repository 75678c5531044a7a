using System.Collections.Generic;

namespace RalveLia.Common.Controls.SortComparers {
    using System;
    using System.Collections;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin.Data;

    public class ManagementTagComparer : IComparer {
        int IComparer.Compare(object x, object y) {
            UltraGridCell cell1 = (UltraGridCell)x;
            UltraGridCell cell2 = (UltraGridCell)y;

            string item1 = cell1.Value.ToString();
            string item2 = cell2.Value.ToString();
            // Checked before the empty tests, so two empty tags compare equal.
            if (item1.Equals(item2, StringComparison.OrdinalIgnoreCase))
                return 0;
            
            // Empty values sorted first
            if (item1.Empty())
                return -1;
            
            if (item2.Empty())
                return 1;

            int val1 = 0, val2 = 0;
            // The leading-digit test makes signed, space-prefixed and out-of-range tags sort as
            // text.
            bool bool1 = item1.Length > 0 && (Char.IsDigit(item1[0]) && Int32.TryParse(item1, out val1));
            bool bool2 = item2.Length > 0 && (Char.IsDigit(item2[0]) && Int32.TryParse(item2, out val2));
    
            if (bool1 && bool2)
                return val1.CompareTo(val2);
    
            if (!bool1 && !bool2) // Both are NOT numbers - string compare
                return String.Compare(item1, item2, StringComparison.OrdinalIgnoreCase);

            // A numeric tag always comes before a text tag.
            if (!bool1)
                return 1;

            return -1;
        }
    }
}
