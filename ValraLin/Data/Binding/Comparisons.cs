/*
 * Integer codes for comparison kinds: equal, more than, less than, not equal and in a list.
 */
using System;

namespace ValraLin.Data.Binding
{
    internal class Comparisons
    {
        public const Int32 EQUALS = 0;
        public const Int32 MORETHAN = 1;
        public const Int32 LESSTHAN = 2;
        public const Int32 NOTEQUAL = 3;

        public const Int32 INLIST = 4;
    }
}
