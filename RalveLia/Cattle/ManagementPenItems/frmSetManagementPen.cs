/*
 * Shows the management pens and their animal counts in a filterable grid, and assigns the chosen
 * pen to every animal passed in. A pen is chosen by double-clicking a row or by creating one in
 * the add dialog. Either path sets Selected and then calls OnSaveClick, and Save reads Selected to
 * write the pen id onto each animal before updating them inside one opened connection.
 */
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

namespace RalveLia.Cattle.ManagementPenItems
{
    public partial class frmSetManagementPen : EditForm
    {
        /// <summary>
        /// The view wraps a batchable list and is the grid's data source, so setting its Filter
        /// narrows the rows shown.
        /// </summary>
        private readonly BindingListView<ManagementPen> groups;
        private readonly List<Animal> animals;

        public frmSetManagementPen(List<Animal> animalList)
        {
            InitializeComponent();
            this.animals = animalList;
            this.SetHeader("Set Management Pen");

            ValraLin.Extensions.LoadImages(this.btnAddPen, ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            this.groups = new BindingListView<ManagementPen>(new BatchableList<ManagementPen>());
            // Pen counts are refreshed here before loading, so the Count column shows current
            // numbers when the form opens.
            this.groups.AddRange(Globals.CattleManagementPens.RefreshAnimalCount());
            this.groups.UpdateView();
            this.gridMain.DataSource = this.groups;
        }
        public ManagementPen Selected { get; private set; }

        protected override void Save()
        {
            this.Status = "Preparing Save";
            // The pen id is set on every animal in memory first, and the database writes come only
            // in the second loop.
            foreach (var animal in this.animals)
                animal.ManagementPen = this.Selected.ManagementPenId;
            using (var cn = Db.Farm.Connection.DbConnection)
            {
                // All updates run between Open(true) and Commit on the same connection.
                cn.Open(true);
                this.Status = "Updating Animals";
                foreach (var animal in this.animals)
                    animal.Update();
                cn.Commit();
            }
        }

        private void btnAddPen_Click(object sender, EventArgs e)
        {
            // Read-only users get no add dialog at all.
            if (Authentication.IsReadOnly()) return;
            using (var dialog = new frmAddManagementPen())
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A newly created pen becomes the selection and the save runs at once, with no
                    // double-click needed.
                    this.Selected = dialog.ManagementPen;
                    this.OnSaveClick(EventArgs.Empty);
                }
        }

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "PenName", "AnimalCount" });
            band.Columns["AnimalCount"].StaticWidth(80);
            band.Columns["PenName"].Header.Caption = "Pen";
            band.Columns["AnimalCount"].Header.Caption = "Count";
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The filter strip is attached to the grid once its layout has been initialized.
            filter.Grid = gridMain;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right)
                return;
            // This hit-tests the click point; it yields null when the click lands outside any row,
            // such as on a header or empty space.
            var row = (grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow))) as UltraGridRow;
            if (row != null)
            {
                // Right-clicking an unselected row replaces the selection, while right-clicking a
                // row that is already selected keeps the multi-row selection.
                if (!row.Selected)
                    grid.Selected.Rows.Clear();
                row.Selected = true;
                grid.ActiveRow = row;
            }
        }
        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // ListObject is the bound ManagementPen behind the clicked row.
            this.Selected = (ManagementPen)e.Row.ListObject;
            this.OnSaveClick(EventArgs.Empty);
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            this.groups.Filter = e.FilterString;
        }
    }
}
