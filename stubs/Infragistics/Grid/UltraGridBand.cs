// Stand-in for Infragistics.Win.UltraWinGrid: a band (the columns of one list) and its columns, sorting,
// filters and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            Summaries = new SummariesCollection(this);
        }

        public string Key { get; set; }
        public int Index { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public SummariesCollection Summaries { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool ColHeadersVisible { get; set; } = true;
        public bool Hidden { get; set; }
        public string SummaryFooterCaption { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public GroupsCollection Groups { get; } = new GroupsCollection();

        /// <summary>Columns in the order they show: by VisiblePosition, then by index.</summary>
        internal List<UltraGridColumn> OrderedColumns =>
            Columns.Cast<UltraGridColumn>().OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();

        /// <summary>Numbers the columns' VisiblePositions from 0 in the given order and has the grid show them so.</summary>
        internal void SetOrder(List<UltraGridColumn> order)
        {
            for (int i = 0; i < order.Count; i++) order[i].Header.SetPositionQuietly(i);
            Layout?.Grid.OnLayoutChanged();
        }
    }

    public class GroupsCollection : List<UltraGridGroup>
    {
        public UltraGridGroup Add(string key, string caption)
        {
            var group = new UltraGridGroup { Key = key };
            group.Header.Caption = caption;
            Add(group);
            return group;
        }
    }

    public class UltraGridGroup
    {
        public string Key { get; set; }
        public GroupHeader Header { get; } = new GroupHeader();
        public RowLayoutColumnInfo RowLayoutGroupInfo { get; } = new RowLayoutColumnInfo();
    }

    public class HeaderBase
    {
        public string Caption { get; set; }
        public virtual int VisiblePosition { get; set; }
        public bool Fixed { get; set; }
        public DefaultableBoolean FixOnRight { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }

        public void Reset()
        {
            Fixed = false;
            FixOnRight = DefaultableBoolean.Default;
            Appearance = new Appearance();
            ToolTipText = null;
        }
    }

    public class GroupHeader : HeaderBase { }

    public class ColumnHeader : HeaderBase
    {
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }

        /// <summary>Setting it moves the column there; the columns from there on move one place on.</summary>
        public override int VisiblePosition
        {
            get { return base.VisiblePosition; }
            set
            {
                var band = Column.Band;
                if (band == null || band.Columns.IndexOf(Column) < 0) { base.VisiblePosition = value; return; }
                var order = band.OrderedColumns;
                order.Remove(Column);
                order.Insert(Math.Max(0, Math.Min(value, order.Count)), Column);
                band.SetOrder(order);
            }
        }

        internal void SetPositionQuietly(int position) => base.VisiblePosition = position;
    }

    public class RowLayoutColumnInfo
    {
        public UltraGridGroup ParentGroup { get; set; }
        public System.Drawing.Size PreferredLabelSize { get; set; }
        public System.Drawing.Size PreferredCellSize { get; set; }
    }

    public class UltraGridColumn
    {
        private readonly Dictionary<UltraGridRow, object> unboundValues = new Dictionary<UltraGridRow, object>();
        private Type dataType;
        private bool hidden;
        private int width = 100;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this) { Caption = key };
        }

        internal UltraGridColumn(string key, PropertyDescriptor property) : this(key)
        {
            PropertyDescriptor = property;
        }

        internal PropertyDescriptor PropertyDescriptor { get; set; }

        public string Key { get; set; }
        public int Index => Band == null ? -1 : Band.Columns.IndexOf(this);
        public UltraGridBand Band { get; internal set; }
        public UltraGridLayout Layout => Band?.Layout;
        public ColumnHeader Header { get; }
        public bool IsBound => PropertyDescriptor != null;

        public Type DataType
        {
            get { return dataType ?? PropertyDescriptor?.PropertyType ?? typeof(string); }
            set { dataType = value; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Band?.Layout?.Grid.OnLayoutChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Band?.Layout?.Grid.OnLayoutChanged(); }
        }

        internal void SetWidthQuietly(int value) => width = value;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public string Format { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public ValueList ValueList { get; set; }
        public ColumnStyle Style { get; set; }
        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                if (Band == null) return;
                if (value == SortIndicator.None || value == SortIndicator.Disabled) Band.SortedColumns.Remove(this);
                else if (!Band.SortedColumns.Contains(this)) Band.SortedColumns.AddColumn(this);
                Band.Layout?.Grid.Rows.ApplySortAndFilter();
            }
        }
        private SortIndicator sortIndicator;
        public IComparer SortComparer { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Nullable Nullable { get; set; }
        public int MaxLength { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public bool VertScrollBar { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public bool TabStop { get; set; } = true;
        public string Formula { get; set; }
        public string MaskInput { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public object Tag { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public System.ComponentModel.Component EditorComponent { get; set; }
        /// <summary>The editor set, else the one of the EditorComponent, else the column's own default editor.</summary>
        public EmbeddableEditorBase Editor { get { return editor ?? (EditorComponent as IProvidesEmbeddableEditor)?.Editor ?? (defaultEditor ??= new EmbeddableEditorBase()); } set { editor = value; } }
        private EmbeddableEditorBase editor, defaultEditor;

        internal object GetValue(UltraGridRow row)
        {
            if (!string.IsNullOrEmpty(Formula) && PropertyDescriptor == null && Band?.Layout?.Grid.CalcManager != null)
                return new FormulaReader(Formula, key => Band.Columns[key].GetValue(row)).Evaluate();
            if (PropertyDescriptor != null)
                return row.ListObject == null ? null : PropertyDescriptor.GetValue(row.ListObject);
            object value;
            return unboundValues.TryGetValue(row, out value) ? value : null;
        }

        internal void SetValue(UltraGridRow row, object value)
        {
            if (value != null && value != DBNull.Value && !DataType.IsInstanceOfType(value))
            {
                Type target = System.Nullable.GetUnderlyingType(DataType) ?? DataType;
                if (value is string text && text.Length == 0 && target != typeof(string))
                    value = DataType.IsValueType && target == DataType ? Activator.CreateInstance(DataType) : null;
                else if (target.IsEnum)
                    value = Enum.Parse(target, value.ToString());
                else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    value = Convert.ChangeType(value, target);
            }
            if (PropertyDescriptor != null)
            {
                if (value == null && row.ListObject is System.Data.DataRowView) value = DBNull.Value;
                PropertyDescriptor.SetValue(row.ListObject, value);
            }
            else unboundValues[row] = value;
        }

        /// <summary>The text the grid shows for a value: the value list's text, else the text of the editor's data
        /// filter, else the value formatted (a date with no format as a short date, as the grid's date editor shows it).</summary>
        internal string GetText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            string listText = ValueList?.GetText(value);
            if (listText != null) return listText;
            if (Editor.DataFilter != null) return Editor.FilteredText(value);
            if (!string.IsNullOrEmpty(Format) && value is IFormattable formattable)
                return formattable.ToString(Format, FormatInfo);
            if (value is DateTime date) return date.ToString("d", FormatInfo ?? System.Globalization.CultureInfo.CurrentCulture);
            return Convert.ToString(value, FormatInfo ?? System.Globalization.CultureInfo.CurrentCulture);
        }

        public void PerformAutoResize(PerformAutoSizeType autoSizeType) => PerformAutoResize(autoSizeType, true);

        /// <summary>Widens the column to its widest cell, and to its header's caption where includeHeader.</summary>
        public void PerformAutoResize(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            var grid = Band?.Layout?.Grid;
            if (grid == null) return;
            using (var graphics = grid.CreateGraphics())
            {
                float widest = includeHeader ? graphics.MeasureString(Header.Caption ?? Key, grid.Font).Width : 0;
                foreach (UltraGridRow row in grid.Rows)
                    widest = Math.Max(widest, graphics.MeasureString(row.Cells[this].Text, grid.Font).Width);
                Width = Math.Max(MinWidth, (int)widest + 12);
            }
        }

        public override string ToString() => Key;
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { Band = band; }

        public UltraGridBand Band { get; }
        public int Count => columns.Count;
        public UltraGridColumn this[int index] => columns[index];

        public UltraGridColumn this[string key]
        {
            get
            {
                var column = columns.FirstOrDefault(item => string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase));
                if (column == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return column;
            }
        }

        public bool Exists(string key) => columns.Any(item => string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(UltraGridColumn column) => columns.IndexOf(column);

        public UltraGridColumn Add() => Add("Column " + columns.Count);
        public UltraGridColumn Add(string key) => Add(key, key);

        public UltraGridColumn Add(string key, string caption)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var column = new UltraGridColumn(key);
            column.Header.Caption = caption;
            Insert(column);
            return column;
        }

        internal void Insert(UltraGridColumn column)
        {
            column.Band = Band;
            column.Header.VisiblePosition = columns.Count;
            columns.Add(column);
            Band.Layout?.Grid.OnLayoutChanged();
        }

        public void Remove(UltraGridColumn column) { columns.Remove(column); Band.Layout?.Grid.OnLayoutChanged(); }
        internal void ClearAll() => columns.Clear();
        public IEnumerator<UltraGridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridBand band;

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count => columns.Count;
        public UltraGridColumn this[int index] => columns[index];
        public bool Contains(UltraGridColumn column) => columns.Contains(column);

        public UltraGridColumn Add(string key, bool descending) => Add(band.Columns[key], descending);

        public UltraGridColumn Add(UltraGridColumn column, bool descending)
        {
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            return column;
        }

        internal void AddColumn(UltraGridColumn column) => columns.Add(column);
        internal void Remove(UltraGridColumn column) => columns.Remove(column);

        public void Clear()
        {
            foreach (var column in columns.ToList()) column.SortIndicator = SortIndicator.None;
            columns.Clear();
        }

        public void RefreshSort(bool regroup) => band.Layout?.Grid.Rows.ApplySortAndFilter();

        public IEnumerator<UltraGridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>, IEnumerable
    {
        private readonly Dictionary<UltraGridColumn, ColumnFilter> filters = new Dictionary<UltraGridColumn, ColumnFilter>();
        private readonly UltraGridBand band;

        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        /// <summary>How the filters of different columns join.</summary>
        public FilterLogicalOperator LogicalOperator { get; set; }

        public ColumnFilter this[string key] => this[band.Columns[key]];

        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(column, out filter))
                    filters[column] = filter = new ColumnFilter(column, () => band.Layout?.Grid.Rows.ApplySortAndFilter());
                return filter;
            }
        }

        internal void Reset() => filters.Clear();

        public void ClearAllFilters()
        {
            foreach (var filter in filters.Values) filter.FilterConditions.ClearQuietly();
            band.Layout?.Grid.Rows.ApplySortAndFilter();
        }

        /// <summary>Whether a row passes the filters; columns with no conditions take no part.</summary>
        internal bool Passes(UltraGridRow row)
        {
            var active = filters.Values.Where(item => item.FilterConditions.Count > 0).ToList();
            if (active.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.Or ? active.Any(item => item.Passes(row)) : active.All(item => item.Passes(row));
        }

        public IEnumerator<ColumnFilter> GetEnumerator() => filters.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => filters.Values.GetEnumerator();
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column, Action changed)
        {
            Column = column;
            FilterConditions = new FilterConditionsCollection(changed);
        }

        public UltraGridColumn Column { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public FilterConditionsCollection FilterConditions { get; }
        public void ClearFilterConditions() => FilterConditions.Clear();

        internal bool Passes(UltraGridRow row)
        {
            object value = Column.GetValue(row);
            return LogicalOperator == FilterLogicalOperator.Or
                ? FilterConditions.Any(item => item.Meets(value))
                : FilterConditions.All(item => item.Meets(value));
        }
    }

    public class FilterConditionsCollection : List<FilterCondition>
    {
        private readonly Action changed;

        internal FilterConditionsCollection(Action changed) { this.changed = changed; }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            var condition = new FilterCondition(comparisionOperator, compareValue);
            Add(condition);
            changed();
            return condition;
        }

        public new void Clear() { base.Clear(); changed(); }
        internal void ClearQuietly() => base.Clear();
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }

        internal bool Meets(object value)
        {
            int compared = RowsCollection.CompareValues(value, CompareValue);
            string text = Convert.ToString(value) ?? string.Empty, wanted = Convert.ToString(CompareValue) ?? string.Empty;
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return compared == 0;
                case FilterComparisionOperator.NotEquals: return compared != 0;
                case FilterComparisionOperator.LessThan: return compared < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return compared <= 0;
                case FilterComparisionOperator.GreaterThan: return compared > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return compared >= 0;
                case FilterComparisionOperator.Contains: return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0;
                default: return System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(wanted).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }
    }

    public class SummariesCollection : List<SummarySettings>
    {
        private readonly UltraGridBand band;

        internal SummariesCollection(UltraGridBand band) { this.band = band; }

        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            var summary = new SummarySettings(summaryType, sourceColumn);
            Add(summary);
            band.Layout?.Grid.OnLayoutChanged();
            return summary;
        }
    }

    public class SummarySettings
    {
        internal SummarySettings(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummaryType = summaryType;
            SourceColumn = sourceColumn;
        }

        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; }
        public string DisplayFormat { get; set; } = "{0}";
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>The summary over the filtered-in rows of the grid.</summary>
        internal object Compute(IEnumerable<UltraGridRow> rows)
        {
            var values = rows.Select(row => SourceColumn.GetValue(row)).Where(v => v != null && v != DBNull.Value).ToList();
            var numbers = values.Where(v => v is IConvertible).Select(v => Convert.ToDecimal(v)).ToList();
            switch (SummaryType)
            {
                case SummaryType.Count: return values.Count;
                case SummaryType.Average: return numbers.Count == 0 ? 0m : numbers.Average();
                case SummaryType.Minimum: return numbers.Count == 0 ? (object)null : numbers.Min();
                case SummaryType.Maximum: return numbers.Count == 0 ? (object)null : numbers.Max();
                default: return numbers.Sum();
            }
        }
    }

    /// <summary>Works out a column formula of numbers, [Column] references, + - * / and brackets for one row.</summary>
    internal sealed class FormulaReader
    {
        private readonly string text;
        private readonly Func<string, object> cell;
        private int at;

        internal FormulaReader(string text, Func<string, object> cell) { this.text = text; this.cell = cell; }

        internal double Evaluate() { at = 0; return Sum(); }

        private double Sum()
        {
            double value = Product();
            for (char c; (c = Next()) == '+' || c == '-'; ) { at++; value = c == '+' ? value + Product() : value - Product(); }
            return value;
        }

        private double Product()
        {
            double value = Factor();
            for (char c; (c = Next()) == '*' || c == '/'; ) { at++; double right = Factor(); value = c == '*' ? value * right : right == 0 ? 0 : value / right; }
            return value;
        }

        private double Factor()
        {
            char c = Next();
            if (c == '-') { at++; return -Factor(); }
            if (c == '(') { at++; double value = Sum(); Next(); at++; return value; }
            if (c == '[')
            {
                int end = text.IndexOf(']', at);
                string key = text.Substring(at + 1, end - at - 1);
                at = end + 1;
                object value = cell(key);
                return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
            }
            int start = at;
            while (at < text.Length && (char.IsDigit(text[at]) || text[at] == '.')) at++;
            return double.Parse(text.Substring(start, at - start), System.Globalization.CultureInfo.InvariantCulture);
        }

        private char Next()
        {
            while (at < text.Length && char.IsWhiteSpace(text[at])) at++;
            return at < text.Length ? text[at] : '\0';
        }
    }
}
