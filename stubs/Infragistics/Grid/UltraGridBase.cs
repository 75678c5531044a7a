// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridBase: what the grid and the combo share. It binds to its
// DataSource (lists, binding lists, DataSet/DataTable), makes a column per item property and a row per item,
// raises InitializeLayout and InitializeRow, and follows the list's changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : UltraControlBase
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private IList boundList;
        private IBindingList notifyingList;
        private int initializing;

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowScrollRegion ActiveRowScrollRegion => DisplayLayout.RowScrollRegions[0];
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool SyncWithCurrencyManager { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>Set to work out the columns' formulas.</summary>
        public UltraWinCalcManager.UltraCalcManager CalcManager { get; set; }

        private InitializeLayoutEventHandler initializeLayout;
        private bool layoutPending;

        /// <summary>Raised when the grid lays out the list bound to it. A grid bound before any handler
        /// is attached (a form that gives its list before its base load attaches the handler) lays the
        /// list out again for the first handler, as the grid's own layout comes once the form shows.</summary>
        public event InitializeLayoutEventHandler InitializeLayout
        {
            add { initializeLayout += value; if (layoutPending) { layoutPending = false; Bind(); } }
            remove { initializeLayout -= value; }
        }
        public event InitializeRowEventHandler InitializeRow;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; if (dataSource != null) Bind(); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            Bind();
        }

        public void DataBind() => Bind();

        public virtual UltraGridRow ActiveRow { get; set; }
        public virtual UltraGridCell ActiveCell { get; set; }

        public override void BeginInit() => initializing++;
        public override void EndInit() { if (--initializing == 0 && dataSource != null) Bind(); }
        public void BeginUpdate() => initializing++;
        public void EndUpdate() { if (initializing > 0) initializing--; OnRowsChanged(); }
        public void ResetDisplayLayout() { }
        public UltraGridRow GetRow(ChildRow row) => Rows.Count == 0 ? null : row == ChildRow.First ? Rows[0] : Rows[Rows.Count - 1];

        /// <summary>Makes the columns of the bound list's item properties and a row per item.</summary>
        private void Bind()
        {
            if (initializing > 0) return;
            if (notifyingList != null) notifyingList.ListChanged -= OnListChanged;
            notifyingList = null;
            boundList = GridBinding.GetList(dataSource, dataMember);
            var properties = GridBinding.GetItemProperties(boundList).Cast<PropertyDescriptor>()
                .Where(property => property.PropertyType == typeof(string) || property.PropertyType == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(property.PropertyType)).ToList();

            var band = DisplayLayout.Bands[0];
            var bound = band.Columns.Where(column => column.IsBound).ToList();
            // A source of the same structure keeps the band's layout (its unbound and hidden columns, sorting, filters,
            // summaries), as Infragistics does; its columns read the new source.
            if (bound.Count > 0 && bound.Select(column => column.Key).SequenceEqual(properties.Select(property => property.Name)))
                for (int i = 0; i < bound.Count; i++) bound[i].PropertyDescriptor = properties[i];
            else
            {
                band.SortedColumns.Clear();
                band.ColumnFilters.Reset();
                band.Columns.ClearAll();
                band.Summaries.Clear();
                foreach (var property in properties)
                    if (!band.Columns.Exists(property.Name)) band.Columns.Insert(new UltraGridColumn(property.Name, property) { Header = { Caption = property.DisplayName } });
            }
            Selected.Rows.SetFrom(Enumerable.Empty<UltraGridRow>());

            if (dataSource != null)
            {
                notifyingList = boundList as IBindingList;
                if (notifyingList != null) notifyingList.ListChanged += OnListChanged;
            }

            Rows.Load(boundList, band);
            ActiveRow = null;
            layoutPending = dataSource != null && initializeLayout == null;
            // As the grid's own, raised for a data source only: a grid unbound has no layout to initialise.
            if (dataSource != null) initializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            Rows.ApplySortAndFilter();
            foreach (var row in Rows) FireInitializeRow(row, false);
            OnBound();
            OnLayoutChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    var row = Rows.GetRowWithListIndex(e.NewIndex);
                    if (row != null)
                    {
                        row.ListObject = boundList[e.NewIndex];
                        FireInitializeRow(row, true);
                    }
                    OnRowsChanged();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    Bind();
                    break;
                default:
                    ReloadRows(e.ListChangedType == ListChangedType.Reset);
                    break;
            }
        }

        /// <summary>Follows the list after items come and go; new rows (after a reset, all rows) get InitializeRow.</summary>
        internal void ReloadRows(bool all = false)
        {
            var band = DisplayLayout.Bands[0];
            var added = Rows.Load(boundList, band);
            Selected.Rows.Prune(Rows);
            if (ActiveRow != null && !Rows.Contains(ActiveRow)) ActiveRow = null;
            foreach (var row in all ? Rows.ToList() : added) FireInitializeRow(row, false);
            OnRowsChanged();
        }

        internal void FireInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (!row.IsFilteredOut || reInitialize)
                InitializeRow?.Invoke(this, new InitializeRowEventArgs(row, reInitialize));
        }

        protected virtual void OnMouseEnterElement(UIElementEventArgs e) => MouseEnterElement?.Invoke(this, e);
        protected virtual void OnMouseLeaveElement(UIElementEventArgs e) => MouseLeaveElement?.Invoke(this, e);
        internal void RaiseMouseEnterElement(UIElement element) { DisplayLayout.UIElement.LastElementEntered = element; OnMouseEnterElement(new UIElementEventArgs(element)); }
        internal void RaiseMouseLeaveElement(UIElement element) { OnMouseLeaveElement(new UIElementEventArgs(element)); DisplayLayout.UIElement.LastElementEntered = null; }

        internal bool IsUpdating => initializing > 0;
        protected virtual void OnBound() { }
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnRowsChanged() { }
        internal virtual void OnSelectionChangedInCode(Type type) { }
        internal virtual void ScrollRows(RowScrollAction action) { }
        internal virtual void ScrollRowIntoView(UltraGridRow row) { }
        internal virtual int RowScrollPosition { get => 0; set { } }
        internal virtual int RowHeight(UltraGridRow row) => 0;
        internal virtual bool SortsRows(UltraGridBand band) => true;
        internal virtual void CommitEdit() { }
        internal virtual void CancelEdit() { }
        internal virtual bool IsInEditMode(UltraGridCell cell) => false;
        internal virtual string GetEditText(UltraGridCell cell) => null;

        /// <summary>Raised when the user sizes a column: the layout's band's column width changed.</summary>
        public event Infragistics.Win.PropertyChangedEventHandler PropertyChanged;

        internal void OnColumnWidthChanged(UltraGridColumn column) =>
            PropertyChanged?.Invoke(this, new Infragistics.Win.PropertyChangedEventArgs(new PropChangeInfo(this, PropertyIds.Layout, new PropChangeInfo(column.Band, PropertyIds.Band, new PropChangeInfo(column, PropertyIds.Width, null)))));
        internal virtual System.Windows.Forms.TextBoxBase GetEditBox(UltraGridCell cell) => null;
        internal virtual void FireAfterRowUpdate(UltraGridRow row) { }
        internal virtual bool DeleteRows(UltraGridRow[] rows, bool displayPrompt) => false;
        /// <summary>The grid's element under a point of the control, for GetContext.</summary>
        internal virtual UIElement ElementAt(System.Drawing.Point point) => null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && notifyingList != null) notifyingList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }

    public enum ChildRow { First, Last }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }

    /// <summary>The element for the whole grid; ElementFromPoint finds the cell, row or header under a point.</summary>
    public class UltraGridUIElement : ControlUIElementBase
    {
        private readonly UltraGridLayout layout;

        internal UltraGridUIElement(UltraGridLayout layout) : base(null, layout) { this.layout = layout; }

        public override Control Control => layout.Grid;
        public override UIElement ElementFromPoint(System.Drawing.Point point) => layout.Grid.ElementAt(point) ?? this;
    }

    public class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent, UltraGridRow row) : base(parent, row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, UltraGridCell cell) : base(parent, cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
        public UltraGridColumn Column => Cell.Column;
        public UltraGridRow Row => Cell.Row;
    }

    public class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, ColumnHeader header) : base(parent, header) { Header = header; }
        public ColumnHeader Header { get; }
    }
}
