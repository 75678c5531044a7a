using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ManagementGroupItems
{
    public partial class frmSetManagementGroup : EditForm
    {
        private readonly BindingListView<ManagementGroup> groups;
        private readonly List<Animal> animals;

        public frmSetManagementGroup(List<Animal> animalList)
        {
            InitializeComponent();
            this.animals = animalList;
            this.SetHeader("Set Management Group");

            ValraLin.Extensions.LoadImages(this.btnAddGroup, ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            this.groups = new BindingListView<ManagementGroup>(new BatchableList<ManagementGroup>());
            this.groups.AddRange(Globals.CattleManagementGroups.RefreshAnimalCount());
            this.groups.UpdateView();
            this.gridMain.DataSource = this.groups;
        }
        public ManagementGroup Selected { get; private set; }

        /// <summary>
        /// Selected must be set first; only the double-click and add-group handlers set it before
        /// calling OnSaveClick.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";
            // Group ids are assigned before the connection opens, so if an update throws, Commit is
            // skipped but the animals keep the new ids in memory.
            foreach (var animal in this.animals)
                animal.ManagementGroup = this.Selected.ManagementGroupId;
            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);
                this.Status = "Updating Animals";
                foreach (var animal in this.animals)
                    animal.Update();
                // Nothing is committed unless every animal's Update returns.
                cn.Commit();
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // Read-only users get no dialog and no message.
            if (Authentication.IsReadOnly()) return;
            using (var dialog = new frmAddManagementGroup())
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Selected = dialog.ManagementGroup;
                    this.OnSaveClick(EventArgs.Empty);
                }
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "GroupName", "AnimalCount" });
            band.Columns["AnimalCount"].StaticWidth(80);
            band.Columns["GroupName"].Header.Caption = "Group";
            band.Columns["AnimalCount"].Header.Caption = "Count";
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            filter.Grid = gridMain;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right)
                return;
            // Null when the pointer is not over a row.
            var row = (grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow))) as UltraGridRow;
            if (row != null)
            {
                // A right-click on an already selected row keeps the current multi-row selection;
                // otherwise that row becomes the only one selected.
                if (!row.Selected)
                    grid.Selected.Rows.Clear();
                row.Selected = true;
                grid.ActiveRow = row;
            }
        }
        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // ListObject is a ManagementGroup because the grid is bound to groups.
            this.Selected = (ManagementGroup)e.Row.ListObject;
            this.OnSaveClick(EventArgs.Empty);
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter is applied to the bound view, not inside the grid.
            this.groups.Filter = e.FilterString;
        }
    }
}
