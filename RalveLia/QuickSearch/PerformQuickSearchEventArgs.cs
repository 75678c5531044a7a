using System;
using RalveLia.Data.Common.Enums;

namespace RalveLia.QuickSearch
{
    /// <summary>
    /// The search box that raised the search and its text.
    /// </summary>
    public class PerformQuickSearchEventArgs : EventArgs
    {
        public QuickSearchType SearchType { get; set; }
        public string SearchText { get; set; }
    }
}
