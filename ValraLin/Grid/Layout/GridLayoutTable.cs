/*
 * Holds one named list of GridLayoutColumn entries, the kind GridLayoutSet keeps and stores as
 * JSON. The Add overloads build a column from key, hidden flag, position, width and caption,
 * optionally with sort, bold and italic, or back colour, and append it in call order without
 * checking for duplicate keys. GetColumnName reads a caption back by key.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Filter;
using ValraLin.Data.Layout;
using ValraLin.Grid.DataFilters;

namespace ValraLin.Grid.Layout
{
    /// <summary>
    /// A named set of column layouts for one grid.
    /// </summary>
    public class GridLayoutTable
    {
        public string LayoutName { get; set; } = string.Empty;
        /// <summary>
        /// Settable so JSON loading with ObjectCreationHandling.Replace can swap in the saved list.
        /// </summary>
        public List<GridLayoutColumn> Columns { get; set; } = new List<GridLayoutColumn>();
        /// <summary>
        /// Reads the live list, so it follows a list assigned later.
        /// </summary>
        public int Count => Columns.Count;
        public void Add(GridLayoutColumn column)
        {
            // The column is stored by reference, so later changes to it show in this table.
            Columns.Add(column);
        }
        public GridLayoutColumn Add(string key, bool hidden, int position, int width, string caption)
        {
            var column = new GridLayoutColumn(key, hidden, position, width, caption);
            Columns.Add(column);
            return column;
        }
        /// <summary>A column without a caption, e.g. the Errors and Remove button columns.</summary>
        public GridLayoutColumn Add(string key, bool hidden, int position, int width) => Add(key, hidden, position, width, string.Empty);
        /// <summary>
        /// Unlike the caption overloads above, these three return nothing.
        /// </summary>
        public void Add(string key, bool hidden, int position, int width, string caption, SortIndicator sort)
        {
            Columns.Add(new GridLayoutColumn(key, hidden, position, width, caption, sort));
        }
        public void Add(string key, bool hidden, int position, int width, string caption, bool fontBold, bool fontItalic)
        {
            Columns.Add(new GridLayoutColumn(key, hidden, position, width, caption, fontBold, fontItalic));
        }
        public void Add(string key, bool hidden, int position, int width, string caption, Color backgroundColour)
        {
            // BackColour is set by the initializer after the constructor has run.
            Columns.Add(new GridLayoutColumn(key, hidden, position, width, caption) { BackColour = backgroundColour });
        }
        /// <summary>
        /// Returns null when no column has that key; with duplicate keys the first one wins.
        /// </summary>
        public string GetColumnName(string key) => Columns.FirstOrDefault(item => item.Key == key)?.Caption;
    }
}
