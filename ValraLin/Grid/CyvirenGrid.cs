/*
 * A WinForms grid control, built on UltraGrid, that saves and restores column layouts and adds
 * editing, selection, printing and export helpers. LoadLayout reads a GridLayoutSet stored under
 * LayoutName and applies its current layout to band 0. ChangeLayout can first write the shown
 * column state back through SaveLayout and then switch to another named layout in the same set.
 * CyvirenLayout is the shared state behind these methods, so LoadLayout, or an assignment to
 * CyvirenLayout, has to come before ChangeLayout or SaveLayout. The remaining members block row
 * deletion unless it is allowed, select text when editing starts, create appearances, select rows,
 * and print or export the grid to Excel or PDF with a prompt to open the result.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Layout;
using ValraLin.Grid.Layout;
using ValraLin.Grid.Print;
using ValraLin.Print;
using ValraLin.Print.Reports;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Grid
{
    public class CyvirenGrid : UltraGrid
    {
        /// <summary>
        /// Sets the defaults: no layout name, row deletion blocked, a single band shown, and the
        /// NoFocusRect draw filter.
        /// </summary>
        public CyvirenGrid()
        {
            LayoutName = string.Empty;

            AllowRowDelete = false;

            // Limiting the depth to one band keeps every layout read and write on Bands[0], which
            // is the only band the rest of the class touches.
            DisplayLayout.MaxBandDepth = 1;
            DisplayLayout.ViewStyle = ViewStyle.SingleBand;

            DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// The key passed to GridLayoutSet.Load and Save, so it chooses which stored set this grid
        /// uses.
        /// </summary>
        [DefaultValue("")]
        public string LayoutName { get; set; }

        /// <summary>
        /// Read in OnBeforeRowsDeleted, where false cancels every row deletion.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowRowDelete { get; set; }

        /// <summary>Whether the user's changes to the shown layout are saved when it is switched.</summary>
        [DefaultValue(true)]
        public bool AutoUpdateGridSettings { get; set; } = true;

        /// <summary>
        /// Null until LoadLayout runs or a value is assigned; ChangeLayout and SaveLayout read it
        /// directly.
        /// </summary>
        [DefaultValue(false)]
        public GridLayoutSet CyvirenLayout { get; set; }

        /// <summary>The older name of CyvirenLayout, still set by the designers.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridLayoutSet PhsLayout
        {
            get { return CyvirenLayout; }
            set { CyvirenLayout = value; }
        }

        /// <summary>
        /// Replaces the whole set with the one loaded under LayoutName, passing defaultLayout on to
        /// GridLayoutSet.Load.
        /// </summary>
        public bool LoadLayout(bool isMini, Func<GridLayoutTable> defaultLayout)
        {
            CyvirenLayout = GridLayoutSet.Load(LayoutName, defaultLayout);
            // Skipping the save matters here, because saving first would write the grid's current
            // columns into the set that was just loaded before it is applied.
            ChangeLayout(CyvirenLayout.CurrentName, isMini, saveFirst: false);
            // False when the set has no layout of its current name, so nothing was applied.
            return CyvirenLayout.CurrentLayout != null;
        }

        /// <summary>
        /// Saves the shown layout first when AutoUpdateGridSettings is true, so the user's changes
        /// to the old layout are kept before the switch.
        /// </summary>
        public void ChangeLayout(string layoutKey, bool isMini)
        {
            ChangeLayout(layoutKey, isMini, saveFirst: true);
        }

        private void ChangeLayout(string layoutKey, bool isMini, bool saveFirst)
        {
            if (saveFirst && AutoUpdateGridSettings) SaveLayout();

            // An unknown key leaves CurrentName unchanged, so the layout that is already current
            // gets applied again.
            if (CyvirenLayout.Layouts.Any(item => item.LayoutName == layoutKey))
            {
                CyvirenLayout.CurrentName = layoutKey;
            }

            // Suspended around the changes to each column and resumed at the end.
            SuspendLayout();

            var layout = CyvirenLayout.CurrentLayout;
            var done = new System.Collections.Generic.List<string>();

            // Sorts the stored list in place by descending Position. Each column is then moved to
            // visible position 0 in turn, so the last one handled ends up first. For example,
            // positions 2, 1, 0 are handled in that order, which leaves the grid showing 0, 1, 2.
            layout.Columns.Sort((a, b) => -a.Position.CompareTo(b.Position));

            foreach (var item in layout.Columns)
            {
                // A layout entry whose key has no column in the grid is skipped and stays in the
                // stored list.
                if (DisplayLayout.Bands[0].Columns.Exists(item.Key))
                {
                    var column = DisplayLayout.Bands[0].Columns[item.Key];

                    column.Header.VisiblePosition = 0;
                    column.Hidden = item.Hidden;
                    column.Header.Caption = item.Caption;

                    // A stored Sort of None leaves the column's existing sort indicator unchanged
                    // and does not clear it.
                    if (item.Sort != SortIndicator.None)
                    {
                        column.SortIndicator = item.Sort;
                    }

                    // A mini view applies only order, visibility, caption and sort, and leaves
                    // width, font and colours as they are.
                    if (!isMini)
                    {
                        column.Width = item.Width;
                        column.CellAppearance.FontData.Bold = item.FontBold;
                        column.CellAppearance.FontData.Italic = item.FontItalic;
                        column.CellAppearance.BackColor = item.BackColour;
                        column.CellAppearance.ForeColor = item.ForeColour;
                    }

                    // Records each key that was applied so that the next loop can find grid
                    // columns the layout does not mention.
                    done.Add(item.Key);
                }
            }

            // A grid column with no entry in the layout is hidden and reset to white on black, so
            // a column added after the layout was saved stays hidden until a layout includes it.
            foreach (var column in DisplayLayout.Bands[0].Columns)
            {
                if (!done.Contains(column.Key))
                {
                    column.Hidden = true;
                    column.CellAppearance.BackColor = Color.White;
                    column.CellAppearance.ForeColor = Color.Black;
                }
            }

            ResumeLayout();
        }

        /// <summary>
        /// Copies the state of each band-0 column into the current layout and adds entries for
        /// columns it lacks. Entries for keys missing from the grid are kept. The whole set is then
        /// saved under LayoutName. Nothing is saved when there is no current layout.
        /// </summary>
        public void SaveLayout()
        {
            var layout = CyvirenLayout.CurrentLayout;
            if (layout == null) return;

            foreach (var column in DisplayLayout.Bands[0].Columns)
            {
                // Updates an existing entry with the same key in place; otherwise a new entry is
                // built with only the key set so far.
                if (!layout.Columns.TryFirst(item => item.Key == column.Key, out var layouColumn))
                {
                    layouColumn = new GridLayoutColumn();
                    layouColumn.Key = column.Key;
                }

                layouColumn.Hidden = column.Hidden;
                // This is the value ChangeLayout later sorts by to rebuild the column order.
                layouColumn.Position = column.Header.VisiblePosition;
                layouColumn.Width = column.Width;
                layouColumn.Caption = column.Header.Caption;
                layouColumn.Sort = column.SortIndicator;
                layouColumn.BackColour = column.CellAppearance.BackColor;
                layouColumn.ForeColour = column.CellAppearance.ForeColor;
                layouColumn.FontBold = column.CellAppearance.FontData.Bold;
                layouColumn.FontItalic = column.CellAppearance.FontData.Italic;

                // A second lookup, so only entries created in this pass are added; entries that
                // were found were already updated in the list.
                if (!layout.Columns.TryFirst(item => item.Key == column.Key, out _))
                {
                    layout.Columns.Add(layouColumn);
                }
            }

            CyvirenLayout?.Save(LayoutName);
        }

        /// <summary>
        /// Sets each matrix column's Hidden flag from band 0, treating a column missing from the
        /// grid as hidden, and then saves the matrix layout. Other matrix column settings are left
        /// untouched.
        /// </summary>
        public void SaveMatrix(MatrixLayout layout)
        {
            var band = DisplayLayout.Bands[0];

            foreach (var col in layout.Columns)
            {
                col.Hidden = !band.Columns.Exists(col.ColumnName) || band.Columns[col.ColumnName].Hidden;
            }

            layout.Save();
        }

        /// <summary>
        /// On entering edit mode, all existing text is selected so that typing replaces the value.
        /// Editors without selectable text fall back to selecting the number editor's text, and the null
        /// checks make that step do nothing for any other editor.
        /// </summary>
        protected override void OnAfterEnterEditMode()
        {
            base.OnAfterEnterEditMode();

            var cell = ActiveCell;
            // The resolved editor decides which of the two ways of selecting text below is used.
            var editor = cell.EditorResolved;

            if (editor.SupportsSelectableText)
            {
                // Selecting from 0 for TextLength characters covers all the text, so the first key
                // typed replaces the value.
                editor.SelectionStart = 0;
                editor.SelectionLength = editor.TextLength;
            }
            else
            {
                ((cell.Column.EditorComponent as UltraControlContainerEditor)?.EditingControl as NumberEditor)?.SelectAll();
            }
        }

        protected override void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
        {
            base.OnBeforeRowsDeleted(e);
            // Runs after the base handler, so AllowRowDelete can cancel the deletion but never
            // undoes a cancellation set by a handler.
            if (!AllowRowDelete) e.Cancel = true;
        }

        /// <summary>
        /// Adds an appearance to the layout's collection without a key and sets its back colour and
        /// horizontal text alignment. The overloads below instead add an appearance under the given
        /// key.
        /// </summary>
        public Infragistics.Win.Appearance CreateAppearance(Color colour, HAlign alignment)
        {
            var appearance = DisplayLayout.Appearances.Add();
            appearance.BackColor = colour;
            appearance.TextHAlign = alignment;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Color backColour)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.BackColor = backColour;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Color backColour, Color foreColour)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.BackColor = backColour;
            appearance.ForeColor = foreColour;
            return appearance;
        }

        /// <summary>
        /// The image overloads centre the image both horizontally and vertically in the cell.
        /// </summary>
        public Infragistics.Win.Appearance CreateAppearance(string key, Image image)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.Image = image;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Middle;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Image image, Cursor cursor)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.Image = image;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Middle;
            appearance.Cursor = cursor;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Color backColour, Image image)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.BackColor = backColour;
            appearance.Image = image;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Middle;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Color backColour, Color foreColour, Image image)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.BackColor = backColour;
            appearance.ForeColor = foreColour;
            appearance.Image = image;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Middle;
            return appearance;
        }

        public Infragistics.Win.Appearance CreateAppearance(string key, Color backColour, Color foreColour, Image image, Cursor cursor)
        {
            var appearance = DisplayLayout.Appearances.Add(key);
            appearance.BackColor = backColour;
            appearance.ForeColor = foreColour;
            appearance.Image = image;
            appearance.ImageHAlign = HAlign.Center;
            appearance.ImageVAlign = VAlign.Middle;
            appearance.Cursor = cursor;
            return appearance;
        }

        /// <summary>
        /// Finds the first row in Rows that matches the predicate. Only when a match is found is
        /// the old selection cleared, the row selected and the row made active. With no match it
        /// returns null and leaves the selection as it was.
        /// </summary>
        public UltraGridRow SelectRow(Func<UltraGridRow, bool> predicate)
        {
            var row = Rows.FirstOrDefault(predicate);
            if (row == null) return null;

            Selected.Rows.Clear();

            row.Selected = true;
            row.Activate();

            return row;
        }

        /// <summary>
        /// Returns null when DataSource is not a BindingListView of exactly T, including when it is
        /// a view of another element type.
        /// </summary>
        public BindingListView<T> GetBindingListView<T>()
        {
            if (DataSource is BindingListView<T> view)
                return view;
            return null;
        }

        /// <summary>
        /// Does nothing when the data source is not a BindingListView&lt;T&gt;.
        /// </summary>
        public void UpdateView<T>()
        {
            GetBindingListView<T>()?.UpdateView();
        }

        /// <summary>
        /// Adds the filtered-in non-group-by rows to the current selection without clearing it
        /// first, so rows hidden by a filter are not selected.
        /// </summary>
        public void SelectAll()
        {
            Selected.Rows.AddRange(Rows.GetFilteredInNonGroupByRows());
        }

        /// <summary>
        /// Prints with an empty title.
        /// </summary>
        public void PrintGrid() => PrintGrid(string.Empty);

        /// <summary>
        /// Shows the print setup dialog with the given title. Only when the user confirms is the
        /// report built from this grid and its settings, run, and shown through
        /// Preview.PreviewReport.
        /// </summary>
        public void PrintGrid(string title)
        {
            PrintSettings settings;

            using (var frm = new Print.frmSetup())
            {
                settings = frm.Setup;
                frm.Title = title;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Preview.PreviewReport(() => PrintManager.Report(this, settings).RunReport());
                }
            }
        }

        /// <summary>
        /// Asks for a target path; cancelling does nothing. The grid is exported into a new
        /// workbook with one sheet, "Export Grid", which is selected, and the workbook is saved to
        /// the chosen path. The user is then asked whether to open the file.
        /// </summary>
        public void ExcelExport()
        {
            using (var saveDialog = new SaveFileDialog())
            {
                saveDialog.DefaultExt = "xls";
                saveDialog.Filter = "Microsoft Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
                saveDialog.Title = "Export Grid to Excel";

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    using (var excelExporter = new UltraGridExcelExporter())
                    {
                        // The sheet is added and selected before the export, so the exporter
                        // writes into a workbook that already has that sheet.
                        var workbook = new Workbook();
                        workbook.Worksheets.Add("Export Grid");
                        ((WindowOptions)workbook.WindowOptions).SelectedWorksheet = workbook.Worksheets["Export Grid"];

                        excelExporter.Export(this, workbook);

                        workbook.Save(saveDialog.FileName);
                    }

                    if (CyvirenMessageDialog.Show("Excel Export Complete", "Would you like to open the exported Excel file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        saveDialog.FileName.OpenFile();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the dialog overload but writes straight to the given path
        /// without asking the user for one.
        /// </summary>
        public void ExcelExport(string filename)
        {
            using (var excelExporter = new UltraGridExcelExporter())
            {
                var workbook = new Workbook();
                workbook.Worksheets.Add("Export Grid");
                ((WindowOptions)workbook.WindowOptions).SelectedWorksheet = workbook.Worksheets["Export Grid"];

                excelExporter.Export(this, workbook);

                workbook.Save(filename);
            }

            if (CyvirenMessageDialog.Show("Excel Export Complete", "Would you like to open the exported Excel file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                filename.OpenFile();
            }
        }

        /// <summary>
        /// Asks for a target path and returns if it is cancelled. Otherwise it writes band 0 and
        /// its rows as a PDF and offers to open the file.
        /// </summary>
        public void PdfExport()
        {
            using (var saveDialog = new SaveFileDialog())
            {
                saveDialog.DefaultExt = "pdf";
                saveDialog.Filter = "PDF (*.pdf)|*.pdf|All Files (*.*)|*.*";
                saveDialog.Title = "Export Grid to PDF";

                if (saveDialog.ShowDialog() != DialogResult.OK) return;

                using (var docExporter = new UltraGridDocumentExporter())
                {
                    docExporter.Export(this, saveDialog.FileName, GridExportFileFormat.PDF);
                }

                if (CyvirenMessageDialog.Show("PDF Export Complete", "Would you like to open the exported PDF file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveDialog.FileName.OpenFile();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the dialog overload but writes to the given path without
        /// asking.
        /// </summary>
        public void PdfExport(string filename)
        {
            using (var docExporter = new UltraGridDocumentExporter())
            {
                docExporter.Export(this, filename, GridExportFileFormat.PDF);
            }

            if (CyvirenMessageDialog.Show("PDF Export Complete", "Would you like to open the exported PDF file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                filename.OpenFile();
            }
        }

        /// <summary>
        /// Removes every sort column from band 0, then refreshes only the display of the rows.
        /// </summary>
        public void ClearSorting()
        {
            DisplayLayout.Bands[0].SortedColumns.Clear();
            Rows.Refresh(RefreshRow.RefreshDisplay);
        }
    }
}
