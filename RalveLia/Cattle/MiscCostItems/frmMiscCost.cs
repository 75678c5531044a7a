/*
 * Shows one animal's miscellaneous income and cost records in a grid and lets the user add, edit
 * or delete them. The constructor loads the animal's records into a BindingListView that is bound
 * to the grid. Each dialog that ends in OK, and each confirmed delete, changes that list,
 * refreshes it with UpdateView and sets Modified, which is public so the form's owner can read it.
 * Clicks in the Edit and Remove columns, added in the layout handler, route to the edit and delete
 * paths.
 */
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.MiscCostItems
{
    public partial class frmMiscCost : EditForm
    {
        /// <summary>
        /// The grid's data source; the add, edit and delete paths all change or refresh this one
        /// list.
        /// </summary>
        private readonly BindingListView<MiscCost> costs;
        private readonly Animal animal;

        public frmMiscCost(Animal animal)
        {
            InitializeComponent();

            this.animal = animal;

            SetHeader("Miscellaneous Income/Costs");

            this.btnAddIncome.LoadImages(Images.Size20x20.Normal.GrowthArrow, Images.Size20x20.Hot.GrowthArrow);
            this.btnAddCost.LoadImages(Images.Size20x20.Normal.RecessionArrow, Images.Size20x20.Hot.RecessionArrow);

            // The same list is stored in the field and bound to the grid, so later Add and
            // UpdateView calls show up in the grid.
            this.gridMain.DataSource = this.costs = new BindingListView<MiscCost>(MiscCostFactory.LoadAnimal(animal.AnimalId));

            // Starts false; only a confirmed add, edit or delete sets it true.
            Modified = false;
        }

        public bool Modified { get; private set; }

        private void Edit(MiscCost cost)
        {
            using (var d = new frmEditMiscCost(cost))
            {
                // Any result other than OK leaves Modified and the view untouched.
                if (d.ShowDialog() != DialogResult.OK)
                    return;

                Modified = true;
                this.costs.UpdateView();
            }
        }

        private void Remove(MiscCost cost)
        {
            if (PhsMessageDialog.Show("Delete Misc Cost",
                        "Are you sure you wan to delete the selected misc cost?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Deletion runs only after a Yes answer, and the view is then refreshed to reflect it.
            cost.DeleteAndUpdate();
            costs.UpdateView();
            Modified = true;

            PhsMessageDialog.Show("Delete Misc Cost",
                            "The selected costs has been deleted",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }

        private void btnAddIncome_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            // The first argument true marks the new entry as income; btnAddCost passes false.
            // Read-only users get no dialog at all.
            using (var d = new frmAddMiscCost(true, this.animal.AnimalId, this.animal.CattleStatus))
            {
                if (d.ShowDialog() != DialogResult.OK) return;

                Modified = true;
                // The record built by the dialog is appended to the bound list, then UpdateView
                // refreshes the grid.
                this.costs.Add(d.MiscCost);
                this.costs.UpdateView();
            }
        }

        private void btnAddCost_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly()) return;

            using (var d = new frmAddMiscCost(false, this.animal.AnimalId, this.animal.CattleStatus))
            {
                if (d.ShowDialog() != DialogResult.OK) return;

                Modified = true;
                this.costs.Add(d.MiscCost);
                this.costs.UpdateView();
            }
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // These columns are shown under the keys "Edit" and "Remove", which are the keys
            // gridMain_ClickCell switches on.
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.ColumnsShowInOrder(nameof(MiscCost.Description), nameof(MiscCost.Amount),
                                    "Edit", "Remove");

            band.Columns[nameof(MiscCost.Description)].Width = 100;
            band.Columns[nameof(MiscCost.Amount)].StaticWidth(100);
            band.Columns[nameof(MiscCost.Amount)].Format = "c";
            band.Columns[nameof(MiscCost.Amount)].CellAppearance.TextHAlign = HAlign.Right;
            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            // Finds the row under the pointer. Right-clicks on headers or empty space yield null
            // and are ignored.
            var row = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (row == null) return;

            // A row that is already selected keeps the rest of the selection intact, so
            // right-clicking inside a multi-selection does not collapse it. An unselected row
            // becomes the only selected row.
            if (!row.Selected) grid.Selected.Rows.Clear();

            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks in any other column do nothing. ListObject is the MiscCost bound to the
            // clicked row.
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    Edit((MiscCost)e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    Remove((MiscCost)e.Cell.Row.ListObject);
                    break;
            }
        }
    }
}
