// Stand-in for Infragistics.Win.UltraWinGrid: rows (one per item of the bound list), their cells, the rows
// collection with its sorting and filtering, and the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private bool hidden;
        private CellsCollection cells;

        internal UltraGridRow(UltraGridBand band, object listObject, int listIndex)
        {
            Band = band;
            ListObject = listObject;
            ListIndex = listIndex;
        }

        public UltraGridBand Band { get; }
        public object ListObject { get; internal set; }
        public int ListIndex { get; internal set; }
        internal UltraGridBase Grid => Band.Layout.Grid;

        /// <summary>The row's position in the grid's rows, in the order they show.</summary>
        public int Index => Grid.Rows.IndexOf(this);
        public int VisibleIndex => Grid.Rows.GetFilteredInNonGroupByRows().ToList().IndexOf(this);
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        /// <summary>The height the row is drawn at.</summary>
        public int Height => Grid.RowHeight(this);
        public string Description { get; set; }
        public object Tag { get; set; }
        public bool IsFilteredOut { get; internal set; }
        public bool IsGroupByRow => false;
        public bool IsDataRow => true;
        public bool IsAddRow => false;
        public UltraGridRow ParentRow => null;
        public bool IsActiveRow => Grid.ActiveRow == this;
        public bool DataChanged { get; internal set; }
        public bool HasCell(string key) => Band.Columns.Exists(key);

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Grid.OnRowsChanged(); }
        }

        public bool Selected
        {
            get { return Grid.Selected.Rows.Contains(this); }
            set
            {
                if (value == Selected) return;
                if (value) Grid.Selected.Rows.Add(this); else Grid.Selected.Rows.Remove(this);
            }
        }

        public object GetCellValue(UltraGridColumn column) => column.GetValue(this);
        public object GetCellValue(string key) => Band.Columns[key].GetValue(this);
        public string GetCellText(UltraGridColumn column) => column.GetText(column.GetValue(this));

        public bool Activate()
        {
            Grid.ActiveRow = this;
            return Grid.ActiveRow == this;
        }

        public void Refresh() => Grid.OnRowsChanged();

        public void Refresh(RefreshRow action)
        {
            if (action == RefreshRow.FireInitializeRow) Grid.FireInitializeRow(this, true);
            Grid.OnRowsChanged();
        }

        /// <summary>Commits the row's edits to its list item.</summary>
        public bool Update()
        {
            Grid.CommitEdit();
            (ListObject as System.ComponentModel.IEditableObject)?.EndEdit();
            if (DataChanged) { DataChanged = false; Grid.FireAfterRowUpdate(this); }
            return true;
        }

        public void CancelUpdate() { (ListObject as System.ComponentModel.IEditableObject)?.CancelEdit(); DataChanged = false; }
        public void DeallocateCells() => cells = null;
        public void RefreshSortPosition() => Grid.Rows.ApplySortAndFilter();
        public bool Delete() => Delete(true);
        public bool Delete(bool displayPrompt) => Grid.DeleteRows(new[] { this }, displayPrompt);
        public void ExpandAll() { }
        public void CollapseAll() { }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell)) cells[column] = cell = new UltraGridCell(row, column);
                return cell;
            }
        }

        public bool Exists(string key) => row.Band.Columns.Exists(key);
        public IEnumerator<UltraGridCell> GetEnumerator() => row.Band.Columns.Select(column => this[column]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Row.Band;
        // Setting an appearance to null resets it: the next read gives a new, empty one.
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get { return selectedAppearance ?? (selectedAppearance = new Appearance()); } set { selectedAppearance = value; } }
        private Appearance appearance, selectedAppearance;
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public Activation Activation { get; set; }
        public DefaultableBoolean TabStop { get; set; }
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public bool Hidden { get; set; }
        public ValueList ValueList { get; set; }
        public ColumnStyle Style { get; set; }
        public ColumnStyle StyleResolved => Style != ColumnStyle.Default ? Style : Column.Style;
        public System.ComponentModel.Component EditorComponent { get; set; }
        public EmbeddableEditorBase EditorResolved => Column.Editor;
        public bool IsInEditMode => Row.Grid.IsInEditMode(this);
        public bool IsActiveCell => Row.Grid.ActiveCell == this;
        public object OriginalValue { get; internal set; }
        public bool DataChanged { get; internal set; }

        /// <summary>What the user may do in the cell: the stricter of the cell's and the column's setting.</summary>
        public Activation ActivationResolved => (Activation)Math.Max((int)Activation, (int)Column.CellActivation);

        public object Value
        {
            get { return Column.GetValue(Row); }
            set
            {
                Column.SetValue(Row, value);
                Row.Grid.OnRowsChanged();
            }
        }

        public string Text => Row.Grid.GetEditText(this) ?? Column.GetText(Value);

        /// <summary>The caret position in the cell's editor while it is edited; past the end puts it last.</summary>
        public int SelStart
        {
            get { return Row.Grid.GetEditBox(this)?.SelectionStart ?? 0; }
            set { var box = Row.Grid.GetEditBox(this); if (box != null) box.SelectionStart = Math.Min(value, box.TextLength); }
        }

        public void SetValue(object value, bool storeInUndoStatck) => Value = value;
        public bool Activate() { Row.Grid.ActiveCell = this; return Row.Grid.ActiveCell == this; }
        public bool Selected
        {
            get { return Row.Grid.Selected.Cells.Contains(this); }
            set { if (value && !Selected) Row.Grid.Selected.Cells.Add(this); else if (!value) Row.Grid.Selected.Cells.Remove(this); }
        }
        public void CancelUpdate() => Row.Grid.CancelEdit();
        public void Refresh() => Row.Grid.OnRowsChanged();
    }

    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly UltraGridBase grid;

        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public UltraGridBand Band => grid.DisplayLayout.Bands[0];
        public int FilteredInRowCount => rows.Count(row => !row.IsFilteredOut);
        public int IndexOf(UltraGridRow row) => rows.IndexOf(row);
        public bool Contains(UltraGridRow row) => rows.Contains(row);

        public IEnumerable<UltraGridRow> GetFilteredInNonGroupByRows() => rows.Where(row => !row.IsFilteredOut).ToArray();
        public UltraGridRow[] GetAllNonGroupByRows() => rows.ToArray();
        public UltraGridRow GetRowWithListIndex(int listIndex) => rows.FirstOrDefault(row => row.ListIndex == listIndex);

        public void Refresh() => Refresh(RefreshRow.RefreshDisplay);

        public void Refresh(RefreshRow action)
        {
            if (action == RefreshRow.ReloadData) grid.ReloadRows();
            else if (action == RefreshRow.FireInitializeRow)
                foreach (var row in rows.ToList()) grid.FireInitializeRow(row, true);
            grid.OnRowsChanged();
        }

        /// <summary>Sets the rows to one per list item, keeping the row objects of items that stay.</summary>
        internal List<UltraGridRow> Load(IList list, UltraGridBand band)
        {
            var old = new Dictionary<object, UltraGridRow>();
            foreach (var row in rows)
                if (row.ListObject != null && !old.ContainsKey(row.ListObject)) old[row.ListObject] = row;
            var added = new List<UltraGridRow>();
            rows.Clear();
            for (int i = 0; list != null && i < list.Count; i++)
            {
                object item = list[i];
                UltraGridRow row;
                if (item != null && old.TryGetValue(item, out row) && row.Band == band)
                {
                    old.Remove(item);
                    row.ListIndex = i;
                }
                else
                {
                    row = new UltraGridRow(band, item, i);
                    added.Add(row);
                }
                rows.Add(row);
            }
            ApplySortAndFilter(false);
            return added;
        }

        internal void ApplySortAndFilter() => ApplySortAndFilter(true);

        private void ApplySortAndFilter(bool notify)
        {
            var band = Band;
            foreach (var row in rows) row.IsFilteredOut = !band.ColumnFilters.Passes(row);
            var sorted = band.SortedColumns.ToList();
            if (sorted.Count > 0 && grid.SortsRows(band))
            {
                var ordered = rows.OrderBy(row => 0);
                foreach (var column in sorted)
                {
                    var c = column;
                    var comparer = Comparer<UltraGridRow>.Create((a, b) => c.SortComparer != null ? c.SortComparer.Compare(a.Cells[c], b.Cells[c]) : CompareValues(c.GetValue(a), c.GetValue(b)));
                    ordered = c.SortIndicator == SortIndicator.Descending ? ordered.ThenByDescending(row => row, comparer) : ordered.ThenBy(row => row, comparer);
                }
                var list = ordered.ThenBy(row => row.ListIndex).ToList();
                rows.Clear();
                rows.AddRange(list);
            }
            else if (sorted.Count == 0)
            {
                var list = rows.OrderBy(row => row.ListIndex).ToList();
                rows.Clear();
                rows.AddRange(list);
            }
            if (notify) grid.OnRowsChanged();
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
            {
                try { b = Convert.ChangeType(b, a.GetType()); }
                catch (Exception) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase); }
            }
            if (a is string sa) return string.Compare(sa, (string)b, StringComparison.CurrentCultureIgnoreCase);
            if (a is IComparable comparable) return comparable.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() => rows.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
            Cells = new SelectedCellsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
        public SelectedColsCollection Columns { get; } = new SelectedColsCollection();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public bool Contains(UltraGridRow row) => rows.Contains(row);

        public void Add(UltraGridRow row) { if (!rows.Contains(row)) { rows.Add(row); Changed(); } }
        public void AddRange(IEnumerable<UltraGridRow> range) { rows.AddRange(range.Where(r => !rows.Contains(r)).ToList()); Changed(); }
        public void AddRange(UltraGridRow[] range) => AddRange((IEnumerable<UltraGridRow>)range);
        public void Remove(UltraGridRow row) { if (rows.Remove(row)) Changed(); }
        public void Clear() { if (rows.Count == 0) return; rows.Clear(); Changed(); }
        public UltraGridRow[] All => rows.ToArray();

        /// <summary>Sets the selection from the display, without telling the display again.</summary>
        internal bool SetFrom(IEnumerable<UltraGridRow> selected)
        {
            var list = selected.ToList();
            if (list.Count == rows.Count && list.All(rows.Contains)) return false;
            rows.Clear();
            rows.AddRange(list);
            return true;
        }

        internal void Prune(RowsCollection current) => rows.RemoveAll(row => !current.Contains(row));

        private void Changed() => grid.OnSelectionChangedInCode(typeof(UltraGridRow));

        public IEnumerator<UltraGridRow> GetEnumerator() => rows.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly List<UltraGridCell> cells = new List<UltraGridCell>();
        private readonly UltraGridBase grid;

        internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => cells.Count;
        public UltraGridCell this[int index] => cells[index];
        public bool Contains(UltraGridCell cell) => cells.Contains(cell);
        public void Add(UltraGridCell cell) { if (!cells.Contains(cell)) cells.Add(cell); }
        public void Remove(UltraGridCell cell) => cells.Remove(cell);
        public void Clear() => cells.Clear();
        public IEnumerator<UltraGridCell> GetEnumerator() => cells.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedColsCollection : List<ColumnHeader> { }
}
