using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Filter;

namespace ValraLin.Filter
{
    /// <summary>
    /// Row of filter boxes lined up under the visible columns of Grid, one box per column chosen
    /// by the column's type. FilterChanged gives the boxes' conditions and FixedFilter joined
    /// with AND, for a BindingListView's Filter.
    /// </summary>
    public class Strip : UserControl
    {
        private readonly List<FilterControl> boxes = new List<FilterControl>();
        private readonly HashSet<string> disabled = new HashSet<string>();
        private UltraGrid grid;
        private int suspended;
        private bool quiet;

        public event FilterChangeEventHandler FilterChanged;
        public event EventHandler FilterCleared;

        /// <summary>The screen's own part of the filter; a change is applied as the boxes' are.</summary>
        [DefaultValue("")]
        public string FixedFilter
        {
            get { return fixedFilter; }
            set
            {
                if (fixedFilter == (value ?? string.Empty)) return;
                fixedFilter = value ?? string.Empty;
                OnFilterChanged();
            }
        }
        private string fixedFilter = string.Empty;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UltraGrid Grid
        {
            get { return grid; }
            set
            {
                if (grid != null)
                {
                    grid.AfterColPosChanged -= Grid_AfterColPosChanged;
                    grid.Resize -= Grid_Resize;
                }
                grid = value;
                if (grid == null) return;
                grid.AfterColPosChanged += Grid_AfterColPosChanged;
                grid.Resize += Grid_Resize;
                SetupFilters();
                // The filter saved under the grid's layout name comes back with the grid.
                var saved = grid is Grid.CyvirenGrid g && !string.IsNullOrEmpty(g.LayoutName) ? FilterCollection.Load(g.LayoutName) : null;
                if (saved != null) SetFilterState(saved, true);
            }
        }

        public string FilterString
        {
            get
            {
                var parts = boxes.Select(b => b.FilterString).Prepend(FixedFilter).Where(s => !string.IsNullOrEmpty(s));
                return string.Join(" AND ", parts);
            }
        }

        public FilterControl FilterControl(string key) => boxes.FirstOrDefault(b => b.Key == key);

        public FilterControl FindFilter(UltraGridColumn column) => FilterControl(column.Key);

        /// <summary>Gives the column a blank box, so it is never filtered.</summary>
        public void DisableFilter(UltraGridColumn column)
        {
            disabled.Add(column.Key);
            SetupFilters();
        }

        public void SuspendGridChange() => suspended++;

        public void ResumeGridChange() => suspended = Math.Max(0, suspended - 1);

        /// <summary>Builds the boxes again for the grid's visible columns, keeping their filters.</summary>
        public void SetupFilters()
        {
            if (grid == null || grid.DisplayLayout.Bands.Count == 0) return;
            var state = GetFilterState(true);
            SuspendLayout();
            foreach (var box in boxes) { Controls.Remove(box); box.Dispose(); }
            boxes.Clear();
            var columns = grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition);
            int x = 0;
            foreach (var column in columns)
            {
                var box = CreateBox(column);
                box.Location = new System.Drawing.Point(x, 0);
                box.Size = new System.Drawing.Size(column.Width, Height);
                box.FilterChanged += (o, e) => OnFilterChanged();
                box.ClearAllClicked += (o, e) => ClearFilters();
                boxes.Add(box);
                Controls.Add(box);
                x += column.Width;
            }
            ResumeLayout();
            quiet = true;
            SetFilterState(state, true, false);
            quiet = false;
        }

        private FilterControl CreateBox(UltraGridColumn column)
        {
            if (disabled.Contains(column.Key)) return new SpacerBox();
            if (column.ValueList is ValueList list) return new DropDownBox(column.Key, list);
            var type = System.Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            if (type == typeof(string)) return new TextBox(column.Key);
            if (type == typeof(DateTime)) return new DateBox(column.Key);
            if (type == typeof(decimal)) return new DecimalBox(column.Key);
            if (type == typeof(bool) || type == typeof(CheckState)) return new BooleanBox(column.Key);
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(double) || type == typeof(float))
                return new DoubleBox(column.Key, type);
            return new SpacerBox();
        }

        public FilterCollection GetFilterState(bool includeData = true)
        {
            return new FilterCollection(boxes.Select(b => b.FilterState(includeData)).Where(i => i != null).ToArray());
        }

        public void SetFilterState(FilterCollection collection, bool clear, bool raise = true)
        {
            if (collection == null) return;
            bool wasQuiet = quiet;
            quiet = true;
            if (clear) boxes.ForEach(b => b.Clear());
            foreach (var item in collection.Items)
                FilterControl(item.Key)?.SetFilter(item);
            quiet = wasQuiet;
            if (raise) OnFilterChanged();
        }

        public void ClearFilters()
        {
            quiet = true;
            boxes.ForEach(b => b.Clear());
            quiet = false;
            OnFilterChanged();
            FilterCleared?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stores the filter under the key, for the grid to find next time.</summary>
        public void SaveConfig(string key, bool includeData)
        {
            if (string.IsNullOrEmpty(key)) return;
            FilterCollection.Save(key, GetFilterState(includeData));
        }

        private void OnFilterChanged()
        {
            if (!quiet) FilterChanged?.Invoke(this, new FilterChangeEventArgs(FilterString));
        }

        private void Grid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (suspended == 0) SetupFilters();
        }

        private int gridWidth = -1;

        /// <summary>The boxes follow the columns' widths, so only a change of the grid's width lays them out again.</summary>
        private void Grid_Resize(object sender, EventArgs e)
        {
            if (suspended != 0 || grid.Width == gridWidth) return;
            gridWidth = grid.Width;
            SetupFilters();
        }
    }
}
