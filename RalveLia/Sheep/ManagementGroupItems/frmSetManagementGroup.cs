/*
 * Lets the user pick a management group from a filterable grid and assigns it to every animal
 * passed in. The grid is bound to a BindingListView of all groups with their counts, and the
 * filter strip's text becomes that view's filter. Double-clicking a row, or creating a group
 * through frmAddManagementGroup, sets Selected and calls OnSaveClick. Save then writes Selected's
 * id onto each animal and updates them in chunks of 250, with one connection and commit per chunk.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid;
using System.Collections.Generic;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.ManagementGroupItems
{
    public partial class frmSetManagementGroup : EditForm
    {
        #region Fields

        /// <summary>
        /// Kept as a field so the filter and newly added groups act on the same list the grid
        /// shows.
        /// </summary>
        private readonly BindingListView<ManagementGroup> groups;

        private readonly List<Animal> animals;

        #endregion

        #region Construction and Destruction

        public frmSetManagementGroup(List<Animal> animalList)
            : base()
        {
            this.InitializeComponent();

            this.animals = animalList;

            this.SetHeader("Set Management Group");

            this.btnAddGroup.LoadImages(
                Images.Size24x24.Normal.Add,
                Images.Size24x24.Hot.Add
            );

            this.gridMain.DataSource = this.groups = new BindingListView<ManagementGroup>(
                ManagementGroupFactory.LoadAllWithCount()
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until a row is double-clicked or a group is added; Save reads ManagementGroupId
        /// from it.
        /// </summary>
        public ManagementGroup Selected { get; private set; }

        #endregion

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Every animal gets the new id in memory before any database write starts.
            foreach(var animal in this.animals)
            {
                animal.ManagementGroup = this.Selected.ManagementGroupId;
            }

            this.Status = "Updating Animals";

            // With 600 animals this opens three connections, for chunks of 250, 250 and 100,
            // committing each in turn.
            foreach(var chunk in this.animals.ChunkBy(250))
            {
                using (var db = Db.Farm.Connection.DbConnection)
                {
                    db.Open(true);

                    foreach (var animal in chunk)
                    {
                        animal.Update();
                    }

                    db.Commit();
                }
            }
        }

        private void btnAddGroup_Click(object sender, System.EventArgs e)
        {
            // Read-only users get no dialog, and nothing changes.
            if(Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddManagementGroup())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The new group goes into the grid's list and the shared Globals list, then is
                    // chosen and saved at once, so adding a group also assigns it to the animals.
                    this.groups.List.Add(frm.ManagementGroup);

                    Globals.SheepManagementGroups.Add(frm.ManagementGroup);

                    this.Selected = frm.ManagementGroup;

                    this.OnSaveClick(System.EventArgs.Empty);
                }
            }
        }

        private void gridMain_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder(new[]
            {
                "GroupName",
                "AnimalCount"
            });

            band.Columns["AnimalCount"].StaticWidth(80);

            band.Columns["GroupName"].Header.Caption = "Group";
            band.Columns["AnimalCount"].Header.Caption = "Count";

            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Attached here so the filter strip works against the grid once its layout has been
            // set up.
            this.filter.Grid = this.gridMain;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var sndr = ((PhsGrid)sender);

            // Only a right click changes the selection here.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // When no element is under the point, the ?. yields a null row and nothing is
            // selected.
            var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)sndr.DisplayLayout.UIElement.ElementFromPoint(
                new System.Drawing.Point(e.X, e.Y)
            )?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

            if (row != null)
            {
                // Right-clicking an unselected row makes it the only selection; right-clicking a
                // row that is already selected keeps the rest of the selection.
                if (!row.Selected)
                {
                    sndr.Selected.Rows.Clear();
                }

                row.Selected = true;

                sndr.ActiveRow = row;
            }
        }

        private void gridMain_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.Selected = (ManagementGroup)e.Row.ListObject;

            this.OnSaveClick(System.EventArgs.Empty);
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            this.groups.Filter = e.FilterString;
        }
    }
}
