using System;

namespace ValraLin.Filter
{
    /// <summary>
    /// The strip's whole filter, its boxes' conditions joined with AND.
    /// </summary>
    public class FilterChangeEventArgs : EventArgs
    {
        public FilterChangeEventArgs(string filterString)
        {
            FilterString = filterString;
        }

        public string FilterString { get; }
    }
}
