/*
 * Shows the sheep management groups in a grid and lets the user add, edit and delete them. When
 * constructed as selectable, it also lets the user pick one group, which is exposed through
 * Selected, and closes with OK. The grid is bound to a BindingListView built over
 * Globals.SheepManagementGroups. The add button, the grid's Edit and Remove cells, row double
 * clicks and the context-menu tools all call the same SelectGroup, AddGroup, EditGroup and
 * DeleteGroup methods. A right mouse-up first selects the row under the cursor, so the menu acts
 * on that row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Sheep;
using RalveLia.Common.Membership;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using Size24x24 = ValraLin.Images.Size24x24;

namespace RalveLia.Sheep.ManagementGroupItems
{
    public partial class frmManagementGroup : EditForm
    {
        /// <summary>
        /// View the grid is bound to; after any change to the groups, call UpdateView on it so the
        /// grid shows the change.
        /// </summary>
        private readonly BindingListView<ManagementGroup> groups;
        /// <summary>
        /// Fixed in the constructor; it gates SelectGroup, double-click selection and the automatic
        /// pick of a newly added group.
        /// </summary>
        private readonly bool selectable;

        public frmManagementGroup(bool selectable)
        {
            this.InitializeComponent();
            this.selectable = selectable;
            this.SetHeader("Management Groups");

            this.btnAddGroup.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);

            // Without selection mode, the SelectGroup tool is removed, so the context menu offers
            // no Select item.
            if (!selectable) this.ToolbarsManager.Tools.Remove(this.ToolbarsManager.Tools["SelectGroup"]);

            this.gridMain.DataSource = groups = new BindingListView<ManagementGroup>(Globals.SheepManagementGroups);
        }

        /// <summary>
        /// Stays null until a group is chosen. It is set just before DialogResult becomes OK, so
        /// callers read it after ShowDialog returns OK.
        /// </summary>
        public ManagementGroup Selected { get; private set; }

        private void SelectGroup()
        {
            // Acts only when exactly one row is selected; with zero or several rows nothing
            // happens.
            if (this.gridMain.Selected.Rows.Count != 1) return;
            if (!this.selectable) return;

            this.Selected = (ManagementGroup)this.gridMain.Selected.Rows[0].ListObject;

            this.DialogResult = DialogResult.OK;
        }

        private void AddGroup()
        {
            // In a read-only session this returns before the add dialog opens.
            if (Authentication.IsReadOnly()) return;

            using (var frmAdd = new frmAddManagementGroup())
            {
                if (frmAdd.ShowDialog() != DialogResult.OK) return;

                this.groups.List.Add(frmAdd.ManagementGroup);

                // In selection mode, the new group becomes the result and the form closes;
                // otherwise the view is refreshed so the new row appears.
                if (this.selectable)
                {
                    this.Selected = frmAdd.ManagementGroup;
                    this.DialogResult = DialogResult.OK;
                }
                else this.groups.UpdateView();
            }
        }

        private void EditGroup(ManagementGroup group)
        {
            using (var frmEdit = new frmEditManagementGroup(group))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK) this.groups.UpdateView();
            }
        }

        private void DeleteGroup(params ManagementGroup[] delete)
        {
            var length = delete.Length;
            // An empty array, such as the Delete tool with no rows selected, returns before any
            // confirmation is shown.
            if (length == 0) return;

            if (CyvirenMessageDialog.Show("Delete Group", $"Are you sure you wan to delete the {length} selected management groups?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // One connection is opened for the whole loop. For each group, it calls
            // DeleteAndUpdate, calls AnimalFactory.UpdateManagementGroup with the group's id and
            // -1, then removes the group from the global collection if its primary key is still
            // found there.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var group in delete)
                {
                    group.DeleteAndUpdate();

                    AnimalFactory.UpdateManagementGroup(group.ManagementGroupId, -1);

                    var groupFind = Globals.SheepManagementGroups.FindPrimaryKey(group.ManagementGroupId);
                    if (groupFind != null) Globals.SheepManagementGroups.Remove(groupFind);
                }
            }

            this.groups.UpdateView();

            CyvirenMessageDialog.Show("Delete Group", $"The {length} selected management groups have been deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnAddGroup_Click(object sender, EventArgs e) => this.AddGroup();

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Hides every column and blocks editing, then shows only GroupName and adds the Edit
            // and Remove columns, placed at positions 1 to 3.
            band.ColumnsHidden(true);
            band.CellActivation(Activation.NoEdit);

            band.Columns["GroupName"].Hidden = false;
            band.Columns["GroupName"].Header.Caption = "Group";

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["GroupName"].Header.VisiblePosition = 1;
            band.Columns["Edit"].Header.VisiblePosition = 2;
            band.Columns["Remove"].Header.VisiblePosition = 3;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid)sender;
            if (e.Button != MouseButtons.Right) return;

            // Hit-tests the point under the mouse; the result is null over blank grid space, and
            // then nothing is selected.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            // Right-clicking a row that is already selected keeps the whole multi-row selection,
            // so Delete from the menu acts on all of those rows; clicking an unselected row
            // replaces the selection.
            if (!row.Selected) grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!this.selectable) return;

            this.Selected = (ManagementGroup)e.Row.ListObject;
            this.DialogResult = DialogResult.OK;
        }

        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                this.EditGroup((ManagementGroup)e.Cell.Row.ListObject);
                return;
            }

            // Remove passes only the clicked row's group, so the confirmation reports a count of
            // 1.
            if (e.Cell.Column.Key == "Remove") this.DeleteGroup((ManagementGroup)e.Cell.Row.ListObject);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "SelectGroup":
                    this.SelectGroup();
                    break;
                case "AddGroup":
                    this.AddGroup();
                    break;
                case "EditGroup":
                    if (this.gridMain.Selected.Rows.Count == 1) this.EditGroup((ManagementGroup)this.gridMain.Selected.Rows[0].ListObject);
                    break;
                case "DeleteGroup":
                    // Passes every selected row's group; with no selection the array is empty and
                    // DeleteGroup returns at once.
                    this.DeleteGroup(this.gridMain.Selected.Rows.OfType<UltraGridRow>().Select(item => (ManagementGroup)item.ListObject).ToArray());
                    break;
            }
        }

    }
}
