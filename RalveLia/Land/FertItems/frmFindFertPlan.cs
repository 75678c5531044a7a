/*
 * Lists fertiliser plans from FertFactory in a filterable grid and returns the one the user picks.
 * The constructor binds the grid to a BindingListView, and the grid's layout handler limits it to
 * field, crop and crop area columns plus a tick column, then attaches the filter strip. Clicking a
 * tick cell or double-clicking a row stores that row's plan in Selected and closes the dialog with
 * OK. Selected is set only on those two paths.
 */
using System;
using System.Windows.Forms;
using ValraLin.Data.Binding;
using RalveLia.Data.Land;
using ValraLin.Grid.Column;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ValraLin.Grid.Column_Editor;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Stock.Data.Enums;
using ValraLin.Forms;
using ValraLin.Controls;
using RalveLia.Land.GridFormat;
using ValraLin.Filter;
using Fert = RalveLia.Data.Land.Fert;

namespace RalveLia.Land.FertItems
{
    public partial class frmFindFertPlan : EditForm
    {
        /// <summary>
        /// Kept so filter_FilterChanged can filter the same view that the grid is bound to.
        /// </summary>
        readonly BindingListView<Fert> view;

        public Fert Selected { get; private set; }

        public frmFindFertPlan()
        {
            InitializeComponent();
            SetHeader("Find Plan");
            grid.DataSource = view = new BindingListView<Fert>(FertFactory.LoadPlans());            
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // All columns are hidden and made read-only before the named three are unhidden, so
            // other Fert properties stay out of view.
            band.ColumnsHidden(true);
            band.CellActivation(Activation.NoEdit);
            band.AddColumnTick();
            band.ColumnsHidden(false, nameof(Fert.FieldFullDesignation), nameof(Fert.CropType), nameof(Fert.CropArea));
            band.Columns["Tick"].Header.VisiblePosition = 0;
            band.Columns[nameof(Fert.FieldFullDesignation)].Header.VisiblePosition = 1;
            band.Columns[nameof(Fert.CropType)].Header.VisiblePosition = 2;
            band.Columns[nameof(Fert.CropArea)].Header.VisiblePosition = 3;
            band.Columns[nameof(Fert.FieldFullDesignation)].Header.Caption = "Field";
            band.Columns[nameof(Fert.CropType)].Header.Caption = "Crop";
            band.Columns[nameof(Fert.CropArea)].Header.Caption = "Crop Area";
            band.Columns[nameof(Fert.CropType)].StaticWidth(95);
            band.Columns[nameof(Fert.CropArea)].StaticWidth(75);            

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            GridFormat.Crop.Load(grid);

            // The cast below assumes the field column's filter control is a text box.
            filter.Grid = grid;
            ((ValraLin.Filter.TextBox)filter.FilterControl(nameof(Fert.FieldFullDesignation))).NullText = "Type here to filter";
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selected = (Fert)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other cell only select the row, as set by the designer's RowSelect
            // click action.
            if (e.Cell.Column.Key != "Tick")
                return;

            Selected = (Fert)e.Cell.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string goes straight to the bound view, which narrows the grid's
            // rows.
            view.Filter = e.FilterString;
        }
    }
}
