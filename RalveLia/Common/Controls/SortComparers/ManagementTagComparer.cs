/*
 * Orders grid cells by their tag text. Case-insensitive equal tags compare equal, empty tags come
 * first, and numeric tags come before text. Numbers compare by value, so "2" precedes "10", and
 * text compares ordinally ignoring case.
 */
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

            string tag1 = cell1.Value.ToString();
            string tag2 = cell2.Value.ToString();
            if (tag1.Equals(tag2, StringComparison.OrdinalIgnoreCase))
                return 0;
            
            // Empty values sorted first
            if (tag1.Empty())
                return -1;
            
            if (tag2.Empty())
                return 1;

            int val1 = 0, val2 = 0;
            // A tag counts as a number only if it starts with a digit and parses as Int32, so
            // "+5", " 5" or a value beyond Int32 range sort as text.
            bool isNumber1 = tag1.Length > 0 && (Char.IsDigit(tag1[0]) && Int32.TryParse(tag1, out val1));
            bool isNumber2 = tag2.Length > 0 && (Char.IsDigit(tag2[0]) && Int32.TryParse(tag2, out val2));
    
            if (isNumber1 && isNumber2)
                return val1.CompareTo(val2);
    
            if (!isNumber1 && !isNumber2) // Both are NOT numbers - string compare
                return String.Compare(tag1, tag2, StringComparison.OrdinalIgnoreCase);

            // In a mixed pair the text tag sorts after the number.
            if (!isNumber1)
                return 1;

            return -1;
        }
    }
}
