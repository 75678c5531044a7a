// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a drop-down over the rows of its DataSource. The list
// shows each filtered-in row's DisplayMember text; Value is the chosen row's ValueMember value.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : UltraGridBase
    {
        private readonly ComboBox box;
        private UltraGridRow[] shownRows = new UltraGridRow[0];
        private object pendingValue;
        private bool filling;
        private UltraComboStyle dropDownStyle = UltraComboStyle.DropDown;

        public UltraCombo()
        {
            // No layout runs while the combo is built: subclasses lay out their columns once bound.
            SuspendLayout();
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            box.SelectedIndexChanged += (s, e) => { if (!filling) SelectionMade(); };
            box.TextChanged += (s, e) => { if (!filling) { base.Text = box.Text; if (box.SelectedIndex < 0) OnValueChanged(EventArgs.Empty); } };
            box.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(box);
            Height = box.PreferredHeight;
            ResumeLayout(false);
        }

        public event EventHandler ValueChanged;
        public event RowSelectedEventHandler RowSelected;
        public event EventHandler AfterCloseUp;

        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public string NullText { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public int MaxDropDownItems { get { return box.MaxDropDownItems; } set { box.MaxDropDownItems = Math.Max(1, value); } }
        public int DropDownWidth { get { return box.DropDownWidth; } set { box.DropDownWidth = Math.Max(1, value); } }
        /// <summary>Most characters the user can type; 0 for no limit.</summary>
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = Math.Max(0, value); } }
        public bool IsDroppedDown { get { return box.DroppedDown; } set { box.DroppedDown = value; } }
        public bool ReadOnly { get; set; }

        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The row chosen in the list, or null.</summary>
        public UltraGridRow SelectedRow
        {
            get { return box.SelectedIndex >= 0 && box.SelectedIndex < shownRows.Length ? shownRows[box.SelectedIndex] : null; }
            set { Value = value == null ? null : ValueOf(value); }
        }

        public override UltraGridRow ActiveRow { get { return SelectedRow; } set { SelectedRow = value; } }

        public object Value
        {
            get
            {
                var row = SelectedRow;
                if (row != null) return ValueOf(row);
                if (pendingValue != null) return pendingValue;
                return dropDownStyle == UltraComboStyle.DropDown && box.Text.Length > 0 ? box.Text : null;
            }
            set
            {
                pendingValue = value;
                Select(value, true);
            }
        }

        public override string Text
        {
            get { return box == null ? base.Text : box.Text; }
            set { base.Text = value; if (box != null) box.Text = value; }
        }

        private UltraGridColumn Column(string member)
        {
            var band = DisplayLayout.Bands[0];
            if (!string.IsNullOrEmpty(member) && band.Columns.Exists(member)) return band.Columns[member];
            return band.Columns.Count > 0 ? band.Columns[0] : null;
        }

        private object ValueOf(UltraGridRow row) => Column(ValueMember) is UltraGridColumn column ? column.GetValue(row) : row.ListObject;

        private void Select(object value, bool notify)
        {
            int index = -1;
            if (value != null)
                for (int i = 0; i < shownRows.Length; i++)
                    if (RowsCollection.CompareValues(ValueOf(shownRows[i]), value) == 0) { index = i; break; }
            if (index >= 0) pendingValue = null;
            if (box.SelectedIndex == index && index >= 0) return;
            filling = true;
            try
            {
                box.SelectedIndex = index;
                if (index < 0) box.Text = value == null ? string.Empty : dropDownStyle == UltraComboStyle.DropDown ? value.ToString() : string.Empty;
            }
            finally { filling = false; }
            if (notify) SelectionMade();
        }

        private void SelectionMade()
        {
            if (SelectedRow != null) pendingValue = null;
            base.Text = box.Text;
            RowSelected?.Invoke(this, new RowSelectedEventArgs(SelectedRow));
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        protected override void OnBound() => Fill();
        internal override void OnRowsChanged() => Fill();
        internal override void OnLayoutChanged() => Fill();
        internal override int RowHeight(UltraGridRow row) => box.ItemHeight;

        /// <summary>Fills the list with the filtered-in rows' texts, keeping the chosen value.</summary>
        private void Fill()
        {
            if (IsUpdating) return;
            object value = Value;
            var display = Column(DisplayMember);
            filling = true;
            try
            {
                shownRows = Rows.GetFilteredInNonGroupByRows().Where(row => !row.Hidden).ToArray();
                box.BeginUpdate();
                box.Items.Clear();
                foreach (var row in shownRows)
                    box.Items.Add(display == null ? Convert.ToString(row.ListObject) : display.GetText(display.GetValue(row)));
                box.EndUpdate();
            }
            finally { filling = false; }
            if (value != null) Select(value, false);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    /// <summary>A drop-down of rows that a grid column can offer; it keeps its rows like the combo.</summary>
    public class UltraDropDown : UltraGridBase
    {
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
    }
}
