/*
 * Shows the batches of one type in a filterable grid and lets the user pick one, edit one, or
 * delete one or more. The constructor loads the batches through BatchFactory and wraps them in a
 * BindingListView that is bound to the grid. After each edit or delete, and whenever the filter
 * strip changes the view's filter, the same view is refreshed. A pick sets Selected and closes
 * with DialogResult.OK. Right-click selection happens before the context menu's Load and Delete
 * tools read the grid's selected rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;

namespace ValraLin.Dialogs.Batching
{
    public partial class frmBatchListing : EditForm
    {
        /// <summary>
        /// DeleteBatch refuses any batch whose BatchId equals this value; the caller sets it, and
        /// the default of -1 matches only a batch with that id.
        /// </summary>
        public int LockedBatch { get; set; } = -1;

        private readonly BindingListView<Batch> view;
        /// <summary>
        /// Invoked for a new connection at each use, and passed as the factory itself to
        /// frmDeleteBatches.
        /// </summary>
        private readonly Func<CyvirenConnection> connection;

        public frmBatchListing(int batchType, Func<CyvirenConnection> connection)
        {
            InitializeComponent();
            SetHeader("Batches");
            this.connection = connection;

            //create batch list view
            batchgrid.LayoutName = "BatchTool.BatchListing";
            // The view is kept in a field so edits, deletes and the filter can refresh the same
            // list the grid shows.
            batchgrid.DataSource = view = new BindingListView<Batch>(BatchFactory.LoadByType(batchType, connection()));
        }

        public Batch Selected { get; private set; }

        private void LoadBatch()
        {
            // Only exactly one selected row counts; with zero or several rows selected, the dialog
            // stays open and Selected is unchanged.
            if (batchgrid.Selected.Rows.Count != 1) return;
            Selected = ( Batch )batchgrid.Selected.Rows[0].ListObject;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Edits a batch
        /// </summary>
        /// <param name="batch">batch to be edited</param>
        private void EditBatch(Batch batch)
        {
            using (var editform = new frmEditBatch(batch, connection()))
            {
                editform.ShowDialog();
                // The view is refreshed whatever result the edit dialog returns.
                view.UpdateView();
            }
        }

        /// <summary>
        /// Deletes a batch
        /// </summary>
        /// <param name="batch">batch to be deleted</param>
        private void DeleteBatch(Batch batch)
        {
            if (batch.BatchId == LockedBatch)
            {
                CyvirenMessageDialog.Show("Delete Batch", "Active batch cannot be deleted", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            
            if (CyvirenMessageDialog.Show("Delete Batch", "Are you sure you want to delete batch " + batch.BatchName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            
            batch.Delete();
            // Update is called with a new connection after Delete, and the grid is refreshed only
            // after that.
            batch.Update(connection());
            view.UpdateView();
            CyvirenMessageDialog.Show("Delete Batch", "Batch " + batch.BatchName + " deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deletes selected batches
        /// </summary>
        private void DeleteBatches()
        {
            var count = batchgrid.Selected.Rows.Count;
            // One row goes through DeleteBatch, so it gets the LockedBatch check and a
            // confirmation. Several rows go to frmDeleteBatches, and the view refreshes only if
            // that dialog returns OK.
            if (count == 1)
            {
                DeleteBatch(( Batch )batchgrid.Selected.Rows[0].ListObject);
            }
            else if (count > 1)
            {
                using (var dialog = new frmDeleteBatches(batchgrid.Selected.Rows.OfType<UltraGridRow>().Select(item => ( Batch )item.ListObject).ToList(), connection))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        view.UpdateView();
                }
            }
        }

        #region Form events
        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "LoadBatch":
                    LoadBatch();
                    break;

                case "DeleteBatch":
                    DeleteBatches();
                    break;
            }
        }

        private void batchgrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //set up columns
            var band = e.Layout.Bands[0];
            // Adds the Edit and Remove columns, whose keys batchgrid_ClickCell switches on.
            band.AddColumnEdit();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("CreationDate", "BatchName", "ItemsCount", "Edit", "Remove");
            band.Columns["CreationDate"].StaticWidth(90);
            band.Columns["ItemsCount"].StaticWidth(60);
            band.Columns["CreationDate"].Header.Caption = "Created";
            band.Columns["BatchName"].Header.Caption = "Name";
            band.Columns["ItemsCount"].Header.Caption = "#";
            band.Columns["ItemsCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["CreationDate"].SortIndicator = SortIndicator.Ascending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The filter strip is linked to the grid here, once its layout exists.
            batchfilter.Grid = batchgrid;
        }

        private void batchgrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditBatch(( Batch )e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    DeleteBatch(( Batch )e.Cell.Row.ListObject);
                    break;
            }
        }

        private void batchgrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click returns the clicked row directly, however many rows are selected.
            Selected = ( Batch )e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void batchgrid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = ( UltraGrid )sender;
            if (e.Button != MouseButtons.Right) return;
            // Hit-tests the mouse point; the null-conditional gives null when nothing is under it,
            // and GetContext gives null when the element is not in a row.
            var row = ( UltraGridRow )grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            // A row that is already selected keeps the multi-selection, so Delete Batch acts on
            // all of it; otherwise the clicked row replaces the selection.
            if (!row.Selected)
                grid.Selected.Rows.Clear();
            grid.Rows[row.Index].Selected = true;
            grid.ActiveRow = grid.Rows[row.Index];
        }

        private void batchfilter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter string from the strip is set on the view, which decides which batches the
            // grid shows.
            view.Filter = e.FilterString;
        }
        #endregion
    }
}
