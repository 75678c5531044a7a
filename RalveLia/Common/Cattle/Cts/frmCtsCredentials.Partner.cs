/*
 * Shows every stored CTWS credential in a grid, where rows can be edited or removed and new ones
 * added, and can also act as a picker that closes with one credential chosen. The constructor
 * loads the full list into a filterable BindingListView and binds it to the grid, and all later
 * changes refresh that same view. In selectable mode a right-click context menu, a double-click or
 * a newly added credential sets Selected and closes the form with OK. Callers should read Selected
 * only after an OK result; otherwise it stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Common.Membership;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;

namespace RalveLia.Common.Cattle.Cts
{
    public partial class frmCtsCredentials : EditForm
    {
        /// <summary>
        /// Single bound list; the filter, add, edit and delete paths all work on it and then call
        /// UpdateView to refresh the grid.
        /// </summary>
        private readonly BindingListView<CtsCredential> credentials;
        private readonly bool selectable;

        public frmCtsCredentials(bool isSelectable)
        {
            InitializeComponent();

            selectable = isSelectable;
            Selected = null;
            SetHeader("CTWS Credentials");

            btnAddCredential.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            // The "GridMenu" popup holds only the "SelectGroup" tool, so the context menu is
            // attached only when picking is allowed.
            if (selectable)
            {
                ToolbarsManager.SetContextMenuUltra(gridMain, "GridMenu");
            }
            gridMain.DataSource = credentials = new BindingListView<CtsCredential>(CtsCredentialFactory.LoadAll());
        }


        public CtsCredential Selected { get; private set; }

        // ----------------
        // Private Methods
        // ----------------
        private void SelectGroup()
        {
            // Right-clicking a row that is already selected keeps the whole selection, so with two
            // rows selected this does nothing.
            if (!selectable || gridMain.Selected.Rows.Count != 1)
            {
                return;
            }
            Selected = (CtsCredential)gridMain.Selected.Rows[0].ListObject;
            DialogResult = DialogResult.OK;
        }
        private void AddGroup()
        {
            // Read-only users get no add dialog; the button click is silently ignored.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var form = new frmAddCtsCredentials())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // When picking, the new credential is returned straight to the caller and is not
                // added to the grid, since the form closes.
                if (selectable)
                {
                    Selected = form.Credentials;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    credentials.Add(form.Credentials);
                    credentials.UpdateView();
                }
            }
        }
        private void EditGroup(CtsCredential credential)
        {
            using (var form = new frmEditCtsCredentials(credential))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The credential object is passed to the dialog itself, so refreshing the view
                    // is enough to show its changes.
                    credentials.UpdateView();
                }
            }
        }
        private void DeleteGroup(CtsCredential credential)
        {
            if (CyvirenMessageDialog.Show("Delete Credentials", "Are you sure you want to delete the selected credentials?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Delete comes before Update on the same object, and the view is refreshed only after
            // both calls have run.
            credential.Delete();
            credential.Update();
            credentials.UpdateView();
            CyvirenMessageDialog.Show("Delete Credentials", "The selected credentials have been deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // ---------
        // Events
        // ---------
        private void btnAddCredential_Click(object sender, EventArgs e)
        {
            AddGroup();
        }
        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // These calls add the "Edit" and "Remove" columns; gridMain_ClickCell switches on
            // those same keys.
            band.AddColumnEdit();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("FormattedHoldingNumber", "Edit", "Remove");
            band.Columns["FormattedHoldingNumber"].Header.Caption = "Holding";
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip gets the grid here, once the grid's layout has been set up.
            filter.Grid = gridMain;
        }
        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {        
            var grd = (CyvirenGrid)sender;

            if( e.Button != MouseButtons.Right )
            {
                return;
            }
                
            var row = (UltraGridRow)grd.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
                
            if( row != null )
            {
                // Clicking an unselected row first clears other selections, so the row under the
                // cursor becomes the only one selected, which SelectGroup requires.
                if( !row.Selected )
                {
                    grd.Selected.Rows.Clear();
                }

                row.Selected = true;
                grd.ActiveRow = row;
            }
        }
        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!selectable)
            {
                return;
            }
            Selected = (CtsCredential)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }
        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditGroup((CtsCredential)e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    DeleteGroup((CtsCredential)e.Cell.Row.ListObject);
                    break;
            }
        }
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Matches the tool key set for the context-menu button in the designer.
                case "SelectGroup":
                    SelectGroup();
                    break;
            }
        }
        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter string goes to the bound view, not to the grid, so new or edited rows are
            // filtered the same way.
            credentials.Filter = e.FilterString;
        }
    }
}
