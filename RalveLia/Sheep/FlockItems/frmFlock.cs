/*
 * Shows the shared flock list in a grid and sends user actions on it to add, edit, delete and
 * merge dialogs. The grid is bound to a view over Globals.SheepFlocks, so each change is made to
 * that shared list or the database and then shown by calling UpdateView on the view. Each action
 * that completes sets Reload, which callers can read after the form closes. Right-clicking a row
 * selects it and enables the merge menu item only when two or more rows are selected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.FlockItems
{
    public partial class frmFlock : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Starts false and becomes true after any add, edit, delete or merge that completes.
        /// Nothing resets it, so it tells whether anything changed while the form was open.
        /// </summary>
        public bool Reload { get; private set; }

        /// <summary>
        /// View over the shared global flock list. After each change the form calls UpdateView on
        /// it so the grid shows the new state.
        /// </summary>
        private readonly BindingListView<Flock> flocks;

        public frmFlock()
        {
            InitializeComponent();

            Reload = false;

            SetHeader("Flocks");

            btnAddFlock.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            
            gridMain.DataSource = flocks = new BindingListView<Flock>(Globals.SheepFlocks);
        }

        private void AddItem()
        {
            // In read-only mode no dialog is opened at all.
            if(Authentication.IsReadOnly()) return;

            using(var form = new frmAddFlock())
            {
                if(form.ShowDialog() != DialogResult.OK) return;

                Reload = true;

                flocks.UpdateView();
            }
        }

        private void EditItem(Flock flock)
        {
            using(var form = new frmEditFlock(flock))
            {
                if(form.ShowDialog() != DialogResult.OK) return;

                Reload = true;

                flocks.UpdateView();
            }
        }

        private void DeleteItem(Flock flock)
        {
            // Refuses when the shared list holds a single flock, so at least one flock remains.
            if(Globals.SheepFlocks.Count == 1)
            {
                CyvirenMessageDialog.Show("Delete Flock", "Cannot delete flock " + flock.FlockName + " as you must have a minimum of one flock at all times", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A flock used by existing events is kept. This check runs before the confirmation
            // prompt, so the user is never asked to confirm a delete that would be refused.
            if(EventFactory.FlockExists(flock.FlockId))
            {
                CyvirenMessageDialog.Show("Delete Flock", "Flock " + flock.FlockName + " cannot be deleted as it is associated with existing events",
                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if(CyvirenMessageDialog.Show("Delete", "Are you sure you want to delete flock " + flock.FlockName + "?",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The flock delete and the event deletes all run on one opened connection and are
                // committed together at the end.
                using(var conn = Connection.DbConnection)
                {
                    conn.Open(true);

                    flock.Delete();
                    flock.Update();

                    // ToList takes the full event list for this flock before any of them is
                    // deleted.
                    foreach(var evt in EventFactory.LoadFlockEventType(flock.FlockId, 0).ToList())
                    {
                        evt.Delete();
                        evt.Update();
                    }

                    conn.Commit();
                }

                Reload = true;

                flocks.UpdateView();

                CyvirenMessageDialog.Show("Delete", "Flock " + flock.FlockName + " has been deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void MergeFlocks()
        {
            if(Authentication.IsReadOnly()) return;
            // Merging needs at least two selected rows.
            if(gridMain.Selected.Rows.Count < 2) return;

            // The first selected row becomes the kept flock and each later selected row is added
            // to the merge list. For example, selecting A, B and C gives A as the target and B and
            // C to merge.
            var flock = gridMain.Selected.Rows[0].ListObject as Flock;
            var flocksToMerge = new System.Collections.Generic.List<Flock>();

            for(var i = 1; i < gridMain.Selected.Rows.Count; i++)
            {
                flocksToMerge.Add(gridMain.Selected.Rows[i].ListObject as Flock);
            }

            using(var form = new frmMergeFlock(flock, flocksToMerge))
            {
                if(form.ShowDialog() != DialogResult.OK) return;

                Reload = true;

                // After the dialog returns OK, the merged flocks are removed from the shared list.
                // ResetSheepFlocks is then called before the view is refreshed.
                foreach(var mergedFlock in flocksToMerge)
                {
                    Globals.SheepFlocks.Remove(mergedFlock);
                }

                Globals.ResetSheepFlocks();

                flocks.UpdateView();
            }
        }

        private void btnAddFlock_Click(object sender, System.EventArgs e)
        {
            AddItem();
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Every column is hidden and cell editing is disabled. Then only the flock name and
            // the added Edit and Remove columns are shown, in that order.
            band.ColumnsHidden(true);
            band.CellActivation(Activation.Disabled);

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["FlockName"].Hidden = false;
            band.Columns["FlockName"].Header.Caption = @"Flock Name";
            band.Columns["FlockName"].Header.VisiblePosition = 1;

            band.Columns["Edit"].Header.VisiblePosition = 2;
            band.Columns["Remove"].Header.VisiblePosition = 3;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid)sender;

            if(e.Button != MouseButtons.Right) return;

            // Finds the row under the pointer. A click on empty space or a header gives null.
            var gridRow = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if(gridRow != null)
            {
                // Right-clicking outside the current selection replaces it with that row.
                // Right-clicking a row that is already selected keeps a multi-row selection for
                // merging.
                if(!gridRow.Selected)
                    grid.Selected.Rows.Clear();

                gridRow.Selected = true;
                grid.ActiveRow = gridRow;
            }

            // This matches the guard in MergeFlocks, which needs two or more selected rows.
            if(e.Button == MouseButtons.Right)
                Toolbars.Tools["MergeFlocks"].SharedProps.Enabled = gridMain.Selected.Rows.Count >= 2;
        }

        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditItem((Flock)e.Row.ListObject);
        }

        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Edit and Remove cells act on their row's flock. Clicks in other columns do
            // nothing here.
            if(e.Cell.Column.Key == "Edit")
            {
                EditItem((Flock)e.Cell.Row.ListObject);
            }
            else if(e.Cell.Column.Key == "Remove")
            {
                DeleteItem((Flock)e.Cell.Row.ListObject);
            }
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if(e.Tool.Key == "MergeFlocks")
            {
                MergeFlocks();
            }
        }
    }
}
