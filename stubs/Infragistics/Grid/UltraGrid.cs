// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: shows the rows of its band 0 in a DataGridView, with the
// columns the layout keeps visible, in their visible positions, with the appearances the program sets. The user
// sorts by clicking a header, selects rows and edits cells where the layout allows; the grid raises its events
// with the row or cell concerned.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        private readonly GridView view;
        private List<UltraGridRow> shownRows = new List<UltraGridRow>();
        private List<UltraGridColumn> shownColumns = new List<UltraGridColumn>();
        private UltraGridRow activeRow;
        private UltraGridCell lastEnteredCell;
        private bool syncing, refreshPending, columnsDirty = true;

        public UltraGrid()
        {
            view = new GridView(this) { Dock = DockStyle.Fill };
            Controls.Add(view);
        }

        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event CellEventHandler AfterCellUpdate;
        public event CancelableCellEventHandler BeforeCellUpdate;
        public event CellEventHandler CellChange;
        public event CellEventHandler AfterCellListCloseUp;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellActivate;
        public event BandEventHandler AfterSortChange;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event CellDataErrorEventHandler CellDataError;
        public event RowEventHandler AfterRowUpdate;
        public event RowEventHandler AfterRowActivate;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event CancelEventHandler BeforeExitEditMode;

        public override UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set
            {
                if (value == activeRow) return;
                activeRow = value;
                if (syncing) return;
                EnsureView();
                int index = value == null ? -1 : shownRows.IndexOf(value);
                Sync(() =>
                {
                    if (index < 0 || view.ColumnCount == 0) view.CurrentCell = null;
                    else view.CurrentCell = view[Math.Max(0, view.CurrentCell?.ColumnIndex ?? FirstVisibleColumn()), index];
                });
                if (value != null) AfterRowActivate?.Invoke(this, new RowEventArgs(value));
            }
        }

        public override UltraGridCell ActiveCell
        {
            get
            {
                var current = view.CurrentCell;
                if (current == null || current.RowIndex >= shownRows.Count || current.ColumnIndex >= shownColumns.Count) return null;
                return shownRows[current.RowIndex].Cells[shownColumns[current.ColumnIndex]];
            }
            set
            {
                EnsureView();
                if (value == null) { view.CurrentCell = null; return; }
                int rowIndex = shownRows.IndexOf(value.Row), columnIndex = shownColumns.IndexOf(value.Column);
                if (rowIndex >= 0 && columnIndex >= 0) view.CurrentCell = view[columnIndex, rowIndex];
            }
        }

        public bool PerformAction(UltraGridAction action) => PerformAction(action, false, false);

        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            EnsureView();
            var current = view.CurrentCell;
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return current != null && view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                case UltraGridAction.ExitEditModeWithChange:
                case UltraGridAction.ExitCurrentCell: return view.EndEdit();
                case UltraGridAction.CommitRow:
                case UltraGridAction.Update:
                case UltraGridAction.ExitCurrentRow:
                    view.EndEdit();
                    activeRow?.Update();
                    return true;
                case UltraGridAction.DeactivateCell: view.EndEdit(); return true;
                case UltraGridAction.SelectAll: Selected.Rows.AddRange(Rows.GetFilteredInNonGroupByRows()); return true;
                case UltraGridAction.FirstRowInBlock: return MoveTo(0, current?.ColumnIndex ?? FirstVisibleColumn());
                case UltraGridAction.AboveCell: return current != null && MoveTo(current.RowIndex - 1, current.ColumnIndex);
                case UltraGridAction.BelowCell: return current != null && MoveTo(current.RowIndex + 1, current.ColumnIndex);
                case UltraGridAction.NextCell:
                case UltraGridAction.NextCellByTab:
                case UltraGridAction.NextRowCell: return MoveByTab(current, 1);
                case UltraGridAction.PrevCellByTab: return MoveByTab(current, -1);
            }
            return false;
        }

        /// <summary>Moves to the next (or previous) cell that is a tab stop, going on to the next row.</summary>
        private bool MoveByTab(DataGridViewCell current, int step)
        {
            if (current == null || shownColumns.Count == 0) return false;
            int rowIndex = current.RowIndex, columnIndex = current.ColumnIndex;
            for (int guard = 0; guard < shownColumns.Count * 2; guard++)
            {
                columnIndex += step;
                if (columnIndex >= shownColumns.Count) { columnIndex = 0; rowIndex++; }
                if (columnIndex < 0) { columnIndex = shownColumns.Count - 1; rowIndex--; }
                if (rowIndex < 0 || rowIndex >= shownRows.Count) return false;
                var cell = shownRows[rowIndex].Cells[shownColumns[columnIndex]];
                bool tabStop = cell.TabStop == DefaultableBoolean.Default ? cell.Column.TabStop : cell.TabStop == DefaultableBoolean.True;
                if (tabStop && cell.ActivationResolved != Activation.Disabled) return MoveTo(rowIndex, columnIndex);
            }
            return false;
        }

        private bool MoveTo(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || rowIndex >= view.RowCount || columnIndex < 0 || columnIndex >= view.ColumnCount) return false;
            view.CurrentCell = view[columnIndex, rowIndex];
            return true;
        }

        private int FirstVisibleColumn() => view.ColumnCount > 0 ? 0 : -1;

        public void UpdateData()
        {
            view.EndEdit();
            foreach (var row in Rows) if (row.DataChanged) row.Update();
        }

        public new void Refresh() { OnRowsChanged(); base.Refresh(); }

        public void DeleteSelectedRows() => DeleteSelectedRows(true);
        public void DeleteSelectedRows(bool displayPrompt) => DeleteRows(Selected.Rows.ToArray(), displayPrompt);

        protected virtual void OnAfterEnterEditMode() => AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        protected virtual void OnAfterExitEditMode() => AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) => BeforeRowsDeleted?.Invoke(this, e);
        protected virtual void OnAfterCellUpdate(CellEventArgs e) => AfterCellUpdate?.Invoke(this, e);
        protected virtual void OnCellChange(CellEventArgs e) => CellChange?.Invoke(this, e);
        protected virtual void OnClickCell(ClickCellEventArgs e) => ClickCell?.Invoke(this, e);
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) => DoubleClickRow?.Invoke(this, e);
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) => AfterSelectChange?.Invoke(this, e);
        protected virtual void OnAfterSortChange(BandEventArgs e) => AfterSortChange?.Invoke(this, e);
        protected virtual void OnCellDataError(CellDataErrorEventArgs e) => CellDataError?.Invoke(this, e);

        internal override void FireAfterRowUpdate(UltraGridRow row) => AfterRowUpdate?.Invoke(this, new RowEventArgs(row));

        /// <summary>Asks BeforeRowsDeleted, then removes the rows' items from the bound list.</summary>
        internal override bool DeleteRows(UltraGridRow[] rows, bool displayPrompt)
        {
            if (rows.Length == 0) return false;
            var e = new BeforeRowsDeletedEventArgs(rows) { DisplayPromptMsg = displayPrompt };
            OnBeforeRowsDeleted(e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show(this, "You have selected " + rows.Length + " row(s) for deletion.", "Delete Rows", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;
            var list = GridBinding.GetList(DataSource, DataMember);
            foreach (var row in rows)
            {
                if (row.ListObject is System.Data.DataRowView dataRow) dataRow.Delete();
                else list?.Remove(row.ListObject);
            }
            ReloadRows();
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshView();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Editors the program hands the grid live on it unseen; the cells edit through the grid.
            if (e.Control != view) e.Control.Visible = false;
        }

        internal override void OnLayoutChanged() { columnsDirty = true; ScheduleRefresh(); }
        internal override void OnRowsChanged() => ScheduleRefresh();

        private void ScheduleRefresh()
        {
            if (IsUpdating || refreshPending || !IsHandleCreated) return;
            refreshPending = true;
            BeginInvoke((Action)RefreshView);
        }

        /// <summary>Brings the view up to date now, for callers that need its rows.</summary>
        private void EnsureView()
        {
            if (refreshPending || columnsDirty || view.RowCount != ShownRowCount()) RefreshView();
        }

        private int ShownRowCount() => Rows.Count(row => !row.IsFilteredOut && !row.Hidden);

        /// <summary>The row's height with its top and bottom borders, as the real grid gives it: the view draws one
        /// border line a row, so a row and the one above share a line.</summary>
        internal override int RowHeight(UltraGridRow row)
        {
            EnsureView();
            int index = shownRows.IndexOf(row);
            return (index < 0 ? view.RowTemplate.Height : view.Rows[index].Height) + 1;
        }

        private void RefreshView()
        {
            refreshPending = false;
            if (IsDisposed) return;
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            var band = DisplayLayout.Bands[0];
            Sync(() =>
            {
                if (columnsDirty) BuildColumns(band);
                shownRows = Rows.Where(row => !row.IsFilteredOut && !row.Hidden).ToList();
                if (view.RowCount != shownRows.Count)
                {
                    view.RowCount = 0;
                    view.RowCount = shownRows.Count;
                }
                int index = activeRow == null ? -1 : shownRows.IndexOf(activeRow);
                if (index >= 0 && view.ColumnCount > 0)
                    view.CurrentCell = view[Math.Min(view.CurrentCell?.ColumnIndex ?? 0, view.ColumnCount - 1), index];
                else if (index < 0 && activeRow != null)
                    activeRow = null;
                view.ClearSelection();
                foreach (var row in Selected.Rows)
                {
                    int i = shownRows.IndexOf(row);
                    if (i >= 0) view.Rows[i].Selected = true;
                }
                view.Invalidate();
            });
            UpdateSummaryText(band);
        }

        private void BuildColumns(UltraGridBand band)
        {
            columnsDirty = false;
            var over = DisplayLayout.Override;
            shownColumns = band.OrderedColumns.Where(column => !column.Hidden).ToList();
            view.Columns.Clear();
            foreach (var column in shownColumns)
            {
                DataGridViewColumn shown;
                Type type = System.Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
                if (column.ValueList != null)
                {
                    var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                    combo.Items.AddRange(column.ValueList.SortedItems.Select(item => (object)item.DisplayText).Distinct().ToArray());
                    shown = combo;
                }
                else if (type == typeof(bool) || column.Style == ColumnStyle.CheckBox) shown = new DataGridViewCheckBoxColumn();
                else shown = new DataGridViewTextBoxColumn { MaxInputLength = column.MaxLength > 0 ? column.MaxLength : 32767 };
                shown.HeaderText = column.Header.Caption;
                shown.Name = column.Key;
                shown.SortMode = DataGridViewColumnSortMode.Programmatic;
                shown.Width = Math.Max(column.Width, Math.Max(column.MinWidth, 2));
                if (column.MinWidth > 0) shown.MinimumWidth = Math.Min(column.MinWidth, 65536);
                shown.HeaderCell.SortGlyphDirection = column.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : column.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                shown.Frozen = column.Header.Fixed && column.Header.FixOnRight != DefaultableBoolean.True && DisplayLayout.UseFixedHeaders;
                if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
                {
                    shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    shown.FillWeight = Math.Max(1, column.Width);
                }
                view.Columns.Add(shown);
            }
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && view.ColumnCount > 0)
                view.Columns[view.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            view.RowHeadersVisible = over.RowSelectors == DefaultableBoolean.True;
            var clickAction = over.CellClickAction;
            bool cellSelect = clickAction == CellClickAction.CellSelect || clickAction == CellClickAction.Edit || clickAction == CellClickAction.EditAndSelectText;
            view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            view.SelectionMode = cellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (cellSelect) view.EditMode = DataGridViewEditMode.EditOnEnter;
            view.MultiSelect = over.SelectTypeRow != SelectType.Single && over.SelectTypeRow != SelectType.SingleAutoDrag && over.SelectTypeRow != SelectType.None;
            view.AllowUserToOrderColumns = over.AllowColMoving != AllowColMoving.NotAllowed;
            view.AllowUserToResizeColumns = over.AllowColSizing != AllowColSizing.None;
            view.ScrollBars = DisplayLayout.Scrollbars == Scrollbars.None ? ScrollBars.None : DisplayLayout.Scrollbars == Scrollbars.Vertical ? ScrollBars.Vertical : DisplayLayout.Scrollbars == Scrollbars.Horizontal ? ScrollBars.Horizontal : ScrollBars.Both;
            // Auto-fit columns fit the grid's width: no horizontal scroll bar (the view's fill can come out a pixel wider,
            // and a bar shown for it takes the room of the rows and the fill back, without end).
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns) view.ScrollBars &= ~ScrollBars.Horizontal;
            if (over.DefaultRowHeight > 0 || over.MinRowHeight > 0) view.RowTemplate.Height = Math.Max(over.DefaultRowHeight, over.MinRowHeight);
            view.BackgroundColor = DisplayLayout.Appearance.BackColor.IsEmpty ? SystemColors.Window : DisplayLayout.Appearance.BackColor;
        }

        /// <summary>The band's summaries (sums over the rows shown) show in the grid's caption line.</summary>
        private void UpdateSummaryText(UltraGridBand band)
        {
            if (band.Summaries.Count == 0) { summaryLabel?.Hide(); return; }
            if (summaryLabel == null)
            {
                summaryLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 18 };
                Controls.Add(summaryLabel);
            }
            var rows = Rows.GetFilteredInNonGroupByRows().ToList();
            summaryLabel.Text = (band.SummaryFooterCaption ?? string.Empty) + "  " + string.Join("   ", band.Summaries.Select(s =>
                (s.SourceColumn.Header.Caption ?? s.SourceColumn.Key) + ": " + string.Format(s.DisplayFormat ?? "{0}", s.Compute(rows))));
            summaryLabel.Visible = true;
        }

        private Label summaryLabel;

        internal override void OnSelectionChangedInCode(Type type)
        {
            if (!syncing)
            {
                EnsureView();
                Sync(() =>
                {
                    view.ClearSelection();
                    foreach (var row in Selected.Rows)
                    {
                        int i = shownRows.IndexOf(row);
                        if (i >= 0) view.Rows[i].Selected = true;
                    }
                });
            }
            OnAfterSelectChange(new AfterSelectChangeEventArgs(type));
        }

        internal override void ScrollRows(RowScrollAction action)
        {
            EnsureView();
            if (view.RowCount == 0) return;
            int first = view.FirstDisplayedScrollingRowIndex;
            int shown = Math.Max(1, view.DisplayedRowCount(false));
            switch (action)
            {
                case RowScrollAction.LineUp: first--; break;
                case RowScrollAction.LineDown: first++; break;
                case RowScrollAction.PageUp: first -= shown; break;
                case RowScrollAction.PageDown: first += shown; break;
                case RowScrollAction.Top: first = 0; break;
                case RowScrollAction.Bottom: first = view.RowCount - 1; break;
            }
            view.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(view.RowCount - 1, first));
        }

        internal override int RowScrollPosition
        {
            get { EnsureView(); return Math.Max(0, view.FirstDisplayedScrollingRowIndex); }
            set { EnsureView(); if (view.RowCount > 0) view.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(view.RowCount - 1, value)); }
        }

        internal override void ScrollRowIntoView(UltraGridRow row)
        {
            EnsureView();
            int i = shownRows.IndexOf(row);
            if (i >= 0) view.FirstDisplayedScrollingRowIndex = i;
        }

        internal override bool SortsRows(UltraGridBand band)
        {
            var action = DisplayLayout.Override.HeaderClickAction;
            return action != HeaderClickAction.ExternalSortSingle && action != HeaderClickAction.ExternalSortMulti;
        }

        internal override void CommitEdit() { if (view.IsCurrentCellInEditMode) view.EndEdit(); }
        internal override void CancelEdit() { if (view.IsCurrentCellInEditMode) view.CancelEdit(); }
        internal override bool IsInEditMode(UltraGridCell cell) => view.IsCurrentCellInEditMode && ActiveCell == cell;
        internal override string GetEditText(UltraGridCell cell) => IsInEditMode(cell) ? view.EditingControl?.Text : null;
        internal override TextBoxBase GetEditBox(UltraGridCell cell) => IsInEditMode(cell) ? view.EditingControl as TextBoxBase : null;

        internal override UIElement ElementAt(Point point)
        {
            EnsureView();
            var p = view.PointToClient(PointToScreen(point));
            var hit = view.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex < shownRows.Count && hit.ColumnIndex < shownColumns.Count)
                return CellElement(hit.RowIndex, hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && hit.RowIndex < shownRows.Count)
                return new RowUIElement(DisplayLayout.UIElement, shownRows[hit.RowIndex]);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count)
                return new HeaderUIElement(DisplayLayout.UIElement, shownColumns[hit.ColumnIndex].Header);
            return null;
        }

        private UIElement CellElement(int rowIndex, int columnIndex)
        {
            var row = shownRows[rowIndex];
            var cell = new CellUIElement(new RowUIElement(DisplayLayout.UIElement, row), row.Cells[shownColumns[columnIndex]]);
            cell.Rect = view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            return new EditorWithTextDisplayTextUIElement(cell, cell.Cell.Text) { Rect = cell.Rect };
        }

        private void Sync(Action action)
        {
            bool was = syncing;
            syncing = true;
            try { action(); }
            finally { syncing = was; }
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex) =>
            rowIndex >= 0 && rowIndex < shownRows.Count && columnIndex >= 0 && columnIndex < shownColumns.Count
                ? shownRows[rowIndex].Cells[shownColumns[columnIndex]] : null;

        /// <summary>The appearance a cell shows: override, row, column, cell, each over the one before.</summary>
        private static void Merge(DataGridViewCellStyle style, Appearance appearance, Font baseFont)
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (appearance.TextHAlign != HAlign.Default)
                style.Alignment = appearance.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight
                    : appearance.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            var font = appearance.FontData.ToFont(style.Font ?? baseFont);
            if (font != null && font != (style.Font ?? baseFont)) style.Font = font;
        }

        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var over = DisplayLayout.Override;
            Merge(e.CellStyle, over.CellAppearance, Font);
            Merge(e.CellStyle, over.RowAppearance, Font);
            Merge(e.CellStyle, cell.Row.Appearance, Font);
            Merge(e.CellStyle, cell.Column.CellAppearance, Font);
            Merge(e.CellStyle, cell.Row.CellAppearance, Font);
            Merge(e.CellStyle, cell.Appearance, Font);
            if (cell.Row.Selected || view.Rows[e.RowIndex].Selected)
            {
                e.CellStyle.SelectionBackColor = SystemColors.Highlight;
                e.CellStyle.SelectionForeColor = SystemColors.HighlightText;
            }
            else
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
            e.FormattingApplied = true;
        }

        /// <summary>Cells of a control container editor (its rendering control) and cells with an image (from their
        /// appearances or their value) are drawn here.</summary>
        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (cell.Column.EditorComponent is Infragistics.Win.UltraWinEditors.UltraControlContainerEditor container && container.RenderingControl != null)
            {
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                object value = cell.Value;
                if (value != null && value != DBNull.Value) container.DrawCell(e.Graphics, e.CellBounds, value);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                e.Handled = true;
                return;
            }
            object image = cell.Appearance?.Image ?? cell.Row.CellAppearance?.Image ?? cell.Column.CellAppearance?.Image ?? (cell.Value as Image);
            var picture = image as Image;
            if (picture == null) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var align = cell.Appearance != null && cell.Appearance.ImageHAlign != HAlign.Default ? cell.Appearance.ImageHAlign : cell.Column.CellAppearance?.ImageHAlign ?? HAlign.Default;
            var bounds = e.CellBounds;
            int size = Math.Min(picture.Height, bounds.Height - 2);
            int width = picture.Height == 0 ? 0 : picture.Width * size / picture.Height;
            int x = align == HAlign.Center ? bounds.X + (bounds.Width - width) / 2 : align == HAlign.Right ? bounds.Right - width - 2 : bounds.X + 2;
            e.Graphics.DrawImage(picture, new Rectangle(x, bounds.Y + (bounds.Height - size) / 2, width, size));
            if (!(cell.Value is Image) && align != HAlign.Center)
            {
                var textBounds = new Rectangle(bounds.X + width + 4, bounds.Y, Math.Max(0, bounds.Width - width - 4), bounds.Height);
                TextRenderer.DrawText(e.Graphics, cell.Text, e.CellStyle.Font, textBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            e.Handled = true;
        }

        private bool Editable(UltraGridCell cell)
        {
            var action = cell.Column.CellClickAction != CellClickAction.Default ? cell.Column.CellClickAction : DisplayLayout.Override.CellClickAction;
            if (action == CellClickAction.RowSelect) return false;
            if (DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False) return false;
            return cell.ActivationResolved == Activation.AllowEdit;
        }

        private void PushValue(UltraGridCell cell, object value)
        {
            if (cell.Column.ValueList != null && value is string text)
                value = cell.Column.ValueList.GetValue(text) ?? (object)text;
            var before = new CancelableCellEventArgs(cell);
            BeforeCellUpdate?.Invoke(this, before);
            if (before.Cancel) return;
            try
            {
                // Typed text goes through the editor's data filter, as the real grid's editor takes it.
                if (value is string typed && cell.Column.Editor.DataFilter != null)
                    value = cell.Column.Editor.Convert(typed, ConversionDirection.OwnerToEditor);
                cell.OriginalValue = cell.Value;
                cell.Column.SetValue(cell.Row, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                var error = new CellDataErrorEventArgs(false);
                OnCellDataError(error);
                if (error.RaiseErrorEvent) MessageBox.Show(this, "Unable to update the data value: " + ex.Message, "Data Error");
                return;
            }
            cell.DataChanged = cell.Row.DataChanged = true;
            OnAfterCellUpdate(new CellEventArgs(cell));
            if (UpdateMode == UpdateMode.OnCellChange || UpdateMode == UpdateMode.OnCellChangeOrLostFocus) cell.Row.Update();
        }

        /// <summary>Header clicks sort: a single column, or with Ctrl one more column when sorting by several.</summary>
        private void HeaderClicked(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= shownColumns.Count) return;
            var over = DisplayLayout.Override;
            if (over.HeaderClickAction == HeaderClickAction.Select) return;
            view.EndEdit();
            var column = shownColumns[columnIndex];
            var band = column.Band;
            bool multi = (over.HeaderClickAction == HeaderClickAction.SortMulti || over.HeaderClickAction == HeaderClickAction.ExternalSortMulti) && (ModifierKeys & Keys.Control) != 0;
            var next = column.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (!multi)
                foreach (var other in band.SortedColumns.ToList()) if (other != column) other.SortIndicator = SortIndicator.None;
            column.SortIndicator = next;
            columnsDirty = true;
            RefreshView();
            OnAfterSortChange(new BandEventArgs(band));
        }

        /// <summary>The DataGridView that shows the grid, in virtual mode over the grid's rows.</summary>
        private sealed class GridView : DataGridView
        {
            private readonly UltraGrid grid;

            public GridView(UltraGrid grid)
            {
                this.grid = grid;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                RowHeadersWidth = 24;
                BorderStyle = BorderStyle.None;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = 22;
                RowTemplate.Height = 20;
            }

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValueNeeded(e);
                var cell = grid.CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    object value = cell.Value;
                    e.Value = value is bool b ? b : value != null && value != DBNull.Value && Convert.ToBoolean(value);
                }
                else e.Value = cell.Column.GetText(cell.Value);
            }

            protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValuePushed(e);
                var cell = grid.CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null) return;
                object current = cell.Value;
                bool same = Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn
                    ? Equals(e.Value, current is bool b ? b : current != null && current != DBNull.Value && Convert.ToBoolean(current))
                    : Equals(Convert.ToString(e.Value), cell.Column.GetText(current));
                if (!same) grid.PushValue(cell, e.Value);
            }

            protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
            {
                base.OnCellFormatting(e);
                grid.FormatCell(e);
            }

            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
            {
                base.OnCellPainting(e);
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) grid.PaintCell(e);
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                base.OnCellBeginEdit(e);
                var cell = grid.CellAt(e.RowIndex, e.ColumnIndex);
                if (cell == null || !grid.Editable(cell)) { e.Cancel = true; return; }
                var before = new CancelEventArgs();
                grid.BeforeEnterEditMode?.Invoke(grid, before);
                e.Cancel = before.Cancel;
            }

            protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
            {
                base.OnEditingControlShowing(e);
                if (e.Control is ComboBox combo)
                {
                    combo.DropDownClosed -= ListClosed;
                    combo.DropDownClosed += ListClosed;
                }
                // Not before the view has its window (an active cell set in a dialog's constructor): that edit ends
                // when the window is made.
                if (IsHandleCreated) BeginInvoke((Action)grid.OnAfterEnterEditMode);
            }

            private void ListClosed(object sender, EventArgs e)
            {
                var cell = grid.ActiveCell;
                if (cell == null) return;
                CommitEdit(DataGridViewDataErrorContexts.Commit);
                grid.AfterCellListCloseUp?.Invoke(grid, new CellEventArgs(cell));
            }

            protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
            {
                base.OnCellEndEdit(e);
                grid.OnAfterExitEditMode();
            }

            protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
            {
                base.OnCurrentCellDirtyStateChanged(e);
                var cell = grid.ActiveCell;
                if (cell == null || !IsCurrentCellDirty) return;
                if (CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
                grid.OnCellChange(new CellEventArgs(cell));
            }

            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
            {
                e.ThrowException = false;
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (grid.syncing) return;
                var current = CurrentCell;
                var row = current == null || current.RowIndex >= grid.shownRows.Count ? null : grid.shownRows[current.RowIndex];
                if (row != grid.activeRow)
                {
                    var left = grid.activeRow;
                    grid.activeRow = row;
                    if (left != null && left.DataChanged && grid.UpdateMode != UpdateMode.OnUpdate) left.Update();
                    if (row != null) grid.AfterRowActivate?.Invoke(grid, new RowEventArgs(row));
                }
                var cell = grid.ActiveCell;
                if (cell != null) grid.AfterCellActivate?.Invoke(grid, new CellEventArgs(cell));
            }

            protected override void OnSelectionChanged(EventArgs e)
            {
                base.OnSelectionChanged(e);
                if (grid.syncing) return;
                var rows = SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                    .Concat(SelectionMode == DataGridViewSelectionMode.FullRowSelect ? Enumerable.Empty<int>() : SelectedCells.Cast<DataGridViewCell>().Where(c => grid.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect).Select(c => c.RowIndex))
                    .Where(i => i >= 0 && i < grid.shownRows.Count).Distinct().OrderBy(i => i).Select(i => grid.shownRows[i]);
                if (grid.Selected.Rows.SetFrom(rows)) grid.OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            }

            protected override void OnCellClick(DataGridViewCellEventArgs e)
            {
                base.OnCellClick(e);
                var cell = grid.CellAt(e.RowIndex, e.ColumnIndex);
                if (cell != null) grid.OnClickCell(new ClickCellEventArgs(cell));
            }

            protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
            {
                base.OnCellDoubleClick(e);
                if (e.RowIndex < 0 || e.RowIndex >= grid.shownRows.Count) return;
                var cell = grid.CellAt(e.RowIndex, e.ColumnIndex);
                if (cell != null) grid.DoubleClickCell?.Invoke(grid, new DoubleClickCellEventArgs(cell));
                grid.OnDoubleClickRow(new DoubleClickRowEventArgs(grid.shownRows[e.RowIndex]));
            }

            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnColumnHeaderMouseClick(e);
                if (e.Button == MouseButtons.Left) grid.HeaderClicked(e.ColumnIndex);
            }

            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
            {
                base.OnColumnWidthChanged(e);
                if (grid.syncing || e.Column.Index >= grid.shownColumns.Count) return;
                var column = grid.shownColumns[e.Column.Index];
                column.SetWidthQuietly(e.Column.Width);
                grid.OnColumnWidthChanged(column);
            }

            protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
            {
                base.OnColumnDisplayIndexChanged(e);
                if (grid.syncing || e.Column.Index >= grid.shownColumns.Count) return;
                var column = grid.shownColumns[e.Column.Index];
                // The shown columns in the order the user left them, then the hidden ones.
                var band = column.Band;
                band.SetOrder(Columns.Cast<DataGridViewColumn>().OrderBy(shown => shown.DisplayIndex).Select(shown => grid.shownColumns[shown.Index])
                    .Concat(band.OrderedColumns.Where(other => !grid.shownColumns.Contains(other))).ToList());
                grid.AfterColPosChanged?.Invoke(grid, new AfterColPosChangedEventArgs(PosChanged.Moved, new[] { column.Header }));
            }

            protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
            {
                base.OnCellMouseEnter(e);
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= grid.shownRows.Count || e.ColumnIndex >= grid.shownColumns.Count) return;
                var element = grid.CellElement(e.RowIndex, e.ColumnIndex);
                grid.lastEnteredCell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                grid.RaiseMouseEnterElement(element);
            }

            protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
            {
                base.OnCellMouseLeave(e);
                var element = grid.DisplayLayout.UIElement.LastElementEntered;
                if (element != null) grid.RaiseMouseLeaveElement(element);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                grid.OnKeyDown(e);
                if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode && grid.DisplayLayout.Override.AllowDelete != DefaultableBoolean.False)
                {
                    grid.DeleteRows(grid.Selected.Rows.ToArray(), true);
                    e.Handled = true;
                }
                if (!e.Handled) base.OnKeyDown(e);
            }

            protected override void OnKeyUp(KeyEventArgs e) { grid.OnKeyUp(e); if (!e.Handled) base.OnKeyUp(e); }
            protected override void OnKeyPress(KeyPressEventArgs e) { grid.OnKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); grid.OnMouseDown(Translate(e)); }
            protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); grid.OnMouseUp(Translate(e)); }
            protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); grid.OnMouseClick(Translate(e)); }
            protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); grid.OnMouseDoubleClick(Translate(e)); }
            protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); grid.OnMouseMove(Translate(e)); }
            protected override void OnClick(EventArgs e) { base.OnClick(e); grid.OnClick(e); }
            protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); grid.OnDoubleClick(e); }
            protected override void OnEnter(EventArgs e) { base.OnEnter(e); }
            protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); grid.OnDragEnter(e); }
            protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); grid.OnDragOver(e); }
            protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); grid.OnDragDrop(e); }

            private MouseEventArgs Translate(MouseEventArgs e)
            {
                var p = grid.PointToClient(PointToScreen(e.Location));
                return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            }
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); view.Enabled = Enabled; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; view.AllowDrop = value; } }
        public override ContextMenuStrip ContextMenuStrip { get { return base.ContextMenuStrip; } set { base.ContextMenuStrip = value; view.ContextMenuStrip = value; } }
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; view.BackgroundColor = value; } }
    }
}
