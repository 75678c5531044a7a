/*
 * Lists the cattle management groups in a filterable grid, lets the user add, edit or delete them,
 * and can return one group to the caller. The constructor's flag picks the mode. It removes the
 * toolbar tool meant for the other mode, and SelectGroup and LoadGroup each return early outside
 * their own mode. Toolbar clicks are routed by tool key to private handlers; these open child
 * dialogs and then update the shared BindingListView. The chosen group is handed back through
 * Selected, and DialogResult is set to OK.
 */
using System;
using Size24x24 = ValraLin.Images.Size24x24;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Images;

namespace RalveLia.Cattle.ManagementGroupItems
{
    public partial class frmManagementGroup : EditForm
    {
        /// <summary>
        /// Data source of the grid; additions, removals and Filter changes all go through this
        /// view, and UpdateView redraws it.
        /// </summary>
        readonly BindingListView<ManagementGroup> groups;
        private readonly bool selectable;

        public ManagementGroup Selected { get; private set; }

        public frmManagementGroup(bool selectable)
        {
            InitializeComponent();
            this.selectable = selectable;
            SetHeader("Management Groups");

            btnAddGroup.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);

            // Keeps only one of the two tools: LoadGroup is removed when selectable is true,
            // SelectGroup when it is false.
            ToolbarsManager.Tools.Remove(!selectable ? ToolbarsManager.Tools["SelectGroup"] : ToolbarsManager.Tools["LoadGroup"]);

            gridMain.DataSource = groups = new BindingListView<ManagementGroup>(Globals.CattleManagementGroups.RefreshAnimalCount());
        }

        private void SelectGroup()
        {
            if (!selectable) return;
            // Needs exactly one selected row; with none or several, nothing happens.
            if (gridMain.Selected.Rows.Count != 1) return;
            Selected = (ManagementGroup)gridMain.Selected.Rows[0].ListObject;
            DialogResult = DialogResult.OK;
        }

        private void LoadGroup()
        {
            if (selectable) return;
            if (gridMain.Selected.Rows.Count != 1) return;
            Selected = (ManagementGroup)gridMain.Selected.Rows[0].ListObject;
            DialogResult = DialogResult.OK;
        }

        private void AddGroup()
        {
            // Read-only sessions return here before any dialog opens.
            if (Authentication.IsReadOnly()) return;

            using (var add = new frmAddManagementGroup())
                if (add.ShowDialog() == DialogResult.OK)
                {
                    // Adds the group only if no listed item has the same ManagementGroupId, so a
                    // dialog that returns a group already listed adds no duplicate row.
                    if (groups.List.All(item => item.ManagementGroupId != add.ManagementGroup.ManagementGroupId))
                        groups.List.Add(add.ManagementGroup);
                    // In selectable mode the new group becomes the result and the form closes;
                    // otherwise the view is only redrawn.
                    if (selectable)
                    {
                        Selected = add.ManagementGroup;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        groups.UpdateView();
                    }
                }
        }

        private void EditGroup()
        {
            if (gridMain.Selected.Rows.Count != 1) return;
            // The dialog gets the row's own ManagementGroup object; after OK, the view is redrawn
            // and no list item is replaced.
            using (var edit = new frmEditManagementGroup((ManagementGroup)gridMain.Selected.Rows[0].ListObject))
                if (edit.ShowDialog() == DialogResult.OK)
                    groups.UpdateView();
        }

        private void DeleteGroup()
        {
            // Unlike edit, delete takes several rows, copied into a list before the dialog opens.
            if (gridMain.Selected.Rows.Count < 1) return;
            var deleteItems = gridMain.Selected.Rows.Cast<UltraGridRow>()
                .Select(item => (ManagementGroup) item.ListObject).ToList();

            using (var delete = new frmDeleteManagementGroup(deleteItems))
                if (delete.ShowDialog() == DialogResult.OK)
                {
                    // Rows leave the view only after the dialog returns OK; cancelling keeps them.
                    foreach (var item in deleteItems)
                        groups.Remove(item);
                    groups.UpdateView();
                }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            AddGroup();
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("GroupName", "AnimalCount");
            band.Columns["AnimalCount"].StaticWidth(80);
            band.Columns["GroupName"].Header.Caption = "Group";
            band.Columns["AnimalCount"].Header.Caption = "Count";
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Binds the filter strip to the grid once the layout exists; its FilterChanged event
            // feeds groups.Filter.
            filter.Grid = gridMain;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (ValraLin.Grid.CyvirenGrid) sender;
            if (e.Button != MouseButtons.Right) return;

            // Hit-tests the point under the cursor; the result is null when no row is found there,
            // and the selection is then left as it is.
            var rowToSelect = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (rowToSelect != null)
            {
                // Right-clicking an unselected row replaces the selection with that row; on a row
                // already selected, a multi-row selection is kept so the context menu's Delete
                // acts on all of them.
                if (!rowToSelect.Selected)
                {
                    grid.Selected.Rows.Clear();
                }
                rowToSelect.Selected = true;
                grid.ActiveRow = rowToSelect;
            }
        }

        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click returns the row in either mode, without the mode checks done by
            // SelectGroup and LoadGroup.
            Selected = (ManagementGroup)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "SelectGroup":
                    SelectGroup();
                    break;
                case "LoadGroup":
                    LoadGroup();
                    break;
                case "AddGroup":
                    AddGroup();
                    break;
                case "EditGroup":
                    EditGroup();
                    break;
                case "DeleteGroup":
                    DeleteGroup();
                    break;
            }
        }
        
        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            groups.Filter = e.FilterString;
        }
    }
}
