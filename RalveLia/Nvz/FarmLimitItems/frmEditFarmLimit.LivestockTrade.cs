/*
 * Configures the grids and buttons of the farm limit edit form that deal with livestock and with
 * manure imports and exports. Each livestock grid (cattle, pigs, poultry, other livestock) is
 * bound to its own list and shows a computed Total kg N column, worked out by the form's
 * GridCalcManager from Qty, Nitrogen and Occupancy. The import and export grids show Qty times
 * Nitrogen and add Edit and Remove button columns, which are handled in their ClickCell events
 * through frmAddImport. Clear buttons ask for confirmation, then either zero livestock quantities
 * or empty the import or export list. Import and export rows that are removed and are not IsFresh
 * are collected in the shared delete list; fresh ones are just dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.FarmLimit;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;

namespace RalveLia.Nvz.FarmLimitItems
{
    /// <summary>
    /// Edit a farm limit.
    /// Add new import
    /// </summary>
    public partial class frmEditFarmLimit : EditTabForm
    {
        #region Cattle

        private void gridCattle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // The grid must use the form's calc manager, or the Formula set on CalcNitrogen below
            // would have nothing to evaluate it.
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            // Quantity and unit nitrogen get decimal editors; this grid never shows Occupancy, so
            // it gets no editor.
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            // Every bound column is hidden first, so only the columns unhidden below appear,
            // including LivestockIndex, which stays hidden but still sets the sort order.
            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // Occupancy is a percentage, so it is divided by 100. For example, Qty 50, Nitrogen
            // 2.5 and Occupancy 80 give 50 × 2.5 × 0.8 = 100.00 kg N. This grid never unhides
            // Occupancy, so its value can't be edited here.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.Columns["LivestockType"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;
            band.Columns["CalcNitrogen"].Hidden = false;

            band.Columns["LivestockType"].Width = 135;
            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            // The type column shows the names from LivestockExcreta.ValuePairs() in place of the
            // raw stored values.
            band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Nitrogen"].Header.VisiblePosition = 3;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 4;

            band.Columns["LivestockType"].Header.Caption = "Cattle type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            // Qty is the only column given the edit colour, which marks it as the field the user
            // changes. The type and the computed total are set read-only on the next line.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Qty");
            band.ViewOnly("LivestockType", "CalcNitrogen");

            // Column order is fixed by VisiblePosition, so the user may not move or swap columns.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        #endregion Cattle

        #region Pigs

        private void gridPigs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            // Pigs show Occupancy as an editable whole-number percentage. It feeds the /100 factor
            // in the formula, so 50 in that column halves the total.
            band.Columns["Occupancy"].EditorComponent = band.CreateDecimalEditor(false, 0);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // Same total as the cattle grid, but here the user can see and edit Occupancy. For
            // example, Qty 200, Nitrogen 1.5 and Occupancy 50 give 200 × 1.5 × 0.5 = 150.00.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.Columns["LivestockType"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Occupancy"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;
            band.Columns["CalcNitrogen"].Hidden = false;

            band.Columns["LivestockType"].Width = 135;
            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Occupancy"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Occupancy"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Pig type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Occupancy"].Header.Caption = "Occupancy";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            // Only Qty gets the edit colour, even though Occupancy and Nitrogen are not listed as
            // read-only on the next line.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Qty");
            band.ViewOnly("LivestockType", "CalcNitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        #endregion Pigs

        #region Poultry

        private void gridPoultry_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            // Poultry follows the pig layout: Occupancy is visible, and its value scales the total
            // through the /100 factor.
            band.Columns["Occupancy"].EditorComponent = band.CreateDecimalEditor(false, 0);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // For example, Qty 1000, Nitrogen 0.4 and Occupancy 75 give 1000 × 0.4 × 0.75 = 300.00
            // kg N.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.Columns["LivestockType"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Occupancy"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;
            band.Columns["CalcNitrogen"].Hidden = false;

            band.Columns["LivestockType"].Width = 135;
            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Occupancy"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Occupancy"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Poultry type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Occupancy"].Header.Caption = "Occupancy";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Qty");
            band.ViewOnly("LivestockType", "CalcNitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        #endregion Poultry

        #region Livestock

        /// <summary>
        /// The grid for livestock not covered by the cattle, pig and poultry grids. It is bound to
        /// the livestock list that btnOtherClear_Click clears.
        /// </summary>
        private void gridLivestock_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // The formula still reads Occupancy, which this grid does not list for display, so
            // whatever value each row holds is used unchanged.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            // The other livestock grids do this with ColumnsHidden, Hidden and VisiblePosition.
            // Here one helper call is given the columns in display order.
            band.ColumnsShowInOrder("LivestockType", "Qty", "Nitrogen", "CalcNitrogen");

            band.Columns["LivestockType"].Width = 135;
            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.Caption = "Livestock type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "Qty");
            band.ViewOnly("LivestockType", "CalcNitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        #endregion Livestock

        #region Confirm Clears

        /// <summary>
        /// Every cattle row stays in the list and only its Qty is set to 0. The formula then gives
        /// 0 × Nitrogen × Occupancy = 0 kg N for each row.
        /// </summary>
        private void btnCattleClear_Click(object sender, EventArgs e)
        {
            // Anything other than Yes, including closing the dialog, leaves the list unchanged.
            if (CyvirenMessageDialog.Show("Clear Cattle", "Are you sure you want clear the cattle?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var item in cattle)
            {
                item.Qty = 0;
            }
        }

        /// <summary>
        /// Zeroes Qty on every pig row after confirmation. The rows themselves are kept, so their
        /// types, unit N and occupancy remain for the next entry.
        /// </summary>
        private void btnPigsClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Pigs", "Are you sure you want clear the pigs?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var item in pigs)
            {
                item.Qty = 0;
            }
        }

        /// <summary>
        /// Zeroes Qty on every poultry row after confirmation, keeping the rows.
        /// </summary>
        private void btnPoultryClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Poultry", "Are you sure you want clear the poultry?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var item in poultry)
            {
                item.Qty = 0;
            }
        }

        /// <summary>
        /// Zeroes Qty on every row of the other-livestock list bound to gridLivestock.
        /// </summary>
        private void btnOtherClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Livestock", "Are you sure you want clear the other livestock?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            foreach (var item in livestock)
            {
                item.Qty = 0;
            }
        }

        #endregion Confirm Clears

        #region Imports

        /// <summary>
        /// The imports grid is display-only. Every data cell is ActivateOnly, so changes go through
        /// the Edit button column and frmAddImport.
        /// </summary>
        private void gridImport_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // There is no occupancy factor here. Qty is tonnes (or m³) and Nitrogen is kg per
            // tonne, so 12 t at 5.5 kg/t gives 66.00 kg N.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen]";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            // These add the Edit and Remove button columns, whose keys are checked in
            // gridImport_ClickCell.
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["ImportDate"].Hidden = false;
            band.Columns["Description"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;

            band.Columns["ImportDate"].StaticWidth(80);
            band.Columns["Description"].Width = 135;
            band.Columns["Qty"].StaticWidth(80);
            band.Columns["Nitrogen"].StaticWidth(80);
            band.Columns["CalcNitrogen"].StaticWidth(80);

            band.Columns["ImportDate"].Header.VisiblePosition = 1;
            band.Columns["Description"].Header.VisiblePosition = 2;
            band.Columns["Qty"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;
            band.Columns["Edit"].Header.VisiblePosition = 6;
            band.Columns["Remove"].Header.VisiblePosition = 7;

            band.Columns["ImportDate"].Header.Caption = "Date";
            band.Columns["Qty"].Header.Caption = "Qty t (m³)";
            band.Columns["Nitrogen"].Header.Caption = "N kg/t (m³)";

            band.Columns["Qty"].Format = "#,##0.00";
            band.Columns["Nitrogen"].Format = "#,##0.00";

            band.Columns["Qty"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Nitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["ImportDate"].CellActivation = Activation.ActivateOnly;
            band.Columns["Description"].CellActivation = Activation.ActivateOnly;
            band.Columns["Qty"].CellActivation = Activation.ActivateOnly;
            band.Columns["Nitrogen"].CellActivation = Activation.ActivateOnly;
            band.Columns["CalcNitrogen"].CellActivation = Activation.ActivateOnly;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Only clicks on the Edit or Remove button columns do anything. Clicks on other cells fall
        /// through to the early return.
        /// </summary>
        private void gridImport_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                // The dialog is handed the row's own Import object. Its result is not checked, and
                // the view is refreshed after it closes, whatever button was used.
                using (var edit = new frmAddImport((Import)e.Cell.Row.ListObject))
                {
                    edit.ShowDialog();
                }
                imports.UpdateView();
                return;
            }

            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            // The row's Import is read before the confirmation dialog, so the same object is the
            // one removed below.
            var item = (Import)e.Cell.Row.ListObject;

            if (CyvirenMessageDialog.Show("Remove Import", "Are you sure you want to remove import?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            imports.Remove(item);

            // Only items that are not IsFresh are queued in delete. A fresh item has just been
            // added in this form, so removing it from imports is enough.
            if (!item.IsFresh)
            {
                delete.Add(item);
            }
            imports.UpdateView();
        }

        /// <summary>
        /// Both buttons share AddImportItem and differ only in the ImportDirection value passed in.
        /// </summary>
        private void btnAddImport_Click(object sender, EventArgs e) => AddImportItem(ImportDirection.Import);
        private void btnAddExport_Click(object sender, EventArgs e) => AddImportItem(ImportDirection.Export);

        /// <summary>
        /// Opens frmAddImport for a new entry of the given direction and adds its Import to imports
        /// or exports only when the dialog returns OK.
        /// </summary>
        private void AddImportItem(int limitType)
        {
            using (var add = new frmAddImport(limitType))
            {
                if (add.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Only ImportDirection.Import goes to the imports list. Any other value, not just
                // Export, is added to exports.
                if (limitType == ImportDirection.Import)
                {
                    imports.Add(add.Import);
                    // The grid is refreshed and the list view updated so the new row and its
                    // computed total appear at once.
                    gridImport.Refresh();
                    imports.UpdateView();
                }
                else
                {
                    exports.Add(add.Import);
                    gridExport.Refresh();
                    exports.UpdateView();
                }
            }
        }

        /// <summary>
        /// Empties the imports list after confirmation and queues the items that are not fresh, the
        /// same rule gridImport_ClickCell uses for a single row.
        /// </summary>
        private void btnClearImport_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Import", "Are you sure you want clear the list of imports?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The non-fresh items are gathered from imports before Clear runs, because the query
            // reads imports and would find nothing once it is empty.
            delete.AddRange(imports.Where(item => !item.IsFresh));
            imports.Clear();
            imports.UpdateView();
        }

        #endregion Imports

        /// <summary>
        /// Same layout as gridImport: a Qty × Nitrogen total, Edit and Remove button columns, and
        /// data cells that can be activated but not edited.
        /// </summary>
        private void gridExport_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            e.Layout.Grid.CalcManager = GridCalcManager;

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // For example, 8 m³ at 3.25 kg/m³ gives 26.00 kg N. There is no occupancy factor.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen]";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["ImportDate"].Hidden = false;
            band.Columns["Description"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;

            band.Columns["ImportDate"].StaticWidth(80);
            band.Columns["Description"].Width = 135;
            band.Columns["Qty"].StaticWidth(80);
            band.Columns["Nitrogen"].StaticWidth(80);
            band.Columns["CalcNitrogen"].StaticWidth(80);

            band.Columns["ImportDate"].Header.VisiblePosition = 1;
            band.Columns["Description"].Header.VisiblePosition = 2;
            band.Columns["Qty"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;
            band.Columns["Edit"].Header.VisiblePosition = 6;
            band.Columns["Remove"].Header.VisiblePosition = 7;

            band.Columns["ImportDate"].Header.Caption = "Date";
            band.Columns["Qty"].Header.Caption = "Qty t (m³)";
            band.Columns["Nitrogen"].Header.Caption = "N kg/t (m³)";

            band.Columns["Qty"].Format = "#,##0.00";
            band.Columns["Nitrogen"].Format = "#,##0.00";

            band.Columns["Qty"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Nitrogen"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["ImportDate"].CellActivation = Activation.ActivateOnly;
            band.Columns["Description"].CellActivation = Activation.ActivateOnly;
            band.Columns["Qty"].CellActivation = Activation.ActivateOnly;
            band.Columns["Nitrogen"].CellActivation = Activation.ActivateOnly;
            band.Columns["CalcNitrogen"].CellActivation = Activation.ActivateOnly;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Mirrors gridImport_ClickCell for the exports list. Edit opens frmAddImport on the row's
        /// Import, and Remove confirms, drops the row and queues it in delete if it is not fresh.
        /// </summary>
        private void gridExport_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                using (var edit = new frmAddImport((Import)e.Cell.Row.ListObject))
                {
                    edit.ShowDialog();
                }
                exports.UpdateView();
                return;
            }

            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            var item = (Import)e.Cell.Row.ListObject;

            if (CyvirenMessageDialog.Show("Remove Export", "Are you sure you want to remove export?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            exports.Remove(item);

            // Exports share the delete list with imports, since both lists hold Import objects.
            if (!item.IsFresh)
            {
                delete.Add(item);
            }
            exports.UpdateView();
        }

        /// <summary>
        /// Empties exports after confirmation. As with imports, the non-fresh items are copied into
        /// delete before Clear.
        /// </summary>
        private void btnClearExport_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear Exports", "Are you sure you want clear the list of exports?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            delete.AddRange(exports.Where(item => !item.IsFresh));
            exports.Clear();
            exports.UpdateView();
        }

        #region General event handlers

        /// <summary>
        /// Forwards key events from controls wired to this handler to the form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) => NavigateControl(sender, e);

        #endregion General event handlers

        /// <summary>
        /// Disposes the components container when called from Dispose(), not from a finalizer, and
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
