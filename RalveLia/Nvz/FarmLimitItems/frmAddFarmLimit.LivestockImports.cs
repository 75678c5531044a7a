/*
 * Sets up the livestock and import pages of the add-farm-limit wizard: four near-identical grid
 * layouts for cattle, pigs, poultry and other livestock, a grid for manure imports, and the
 * buttons that fill, reset or edit the collections those grids show. Each livestock grid adds a
 * formula column, CalcNitrogen, that the shared GridCalcManager works out from the row's Qty,
 * Nitrogen and Occupancy. Populate buttons copy matching rows from the calculation for the year
 * before numYear, and Clear buttons swap in the rows that LivestockFactory creates. Import rows
 * are read-only in the grid and change only through the Edit and Remove cells or the add button,
 * which all act on the form's imports collection.
 */
namespace RalveLia.Nvz.FarmLimitItems
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Data.Nvz.FarmLimit;
    using Infragistics.Win.CalcEngine;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin;
    using ValraLin.Forms;

    public partial class frmAddFarmLimit : WizardForm
    {
        /// <summary>
        /// Lays out the cattle grid: it sorts by LivestockIndex, shows type, animals, unit N and
        /// total N, and lets only Qty be edited, with Occupancy kept out of view.
        /// </summary>
        private void gridCattle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // A grid works out Formula columns only once it has a calc manager, so this comes
            // before CalcNitrogen is added; every grid on the page uses the same manager.
            e.Layout.Grid.CalcManager = this.GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;

            // The second argument differs per column, 1 for Qty and 2 for Nitrogen; Occupancy gets
            // no editor here, unlike the pig and poultry grids.
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            // The columns made visible below are set after this call, so their Hidden = false is
            // the last setting applied; CalcNitrogen is added after it.
            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // Occupancy is treated as a percentage: 10 animals at 5.5 kg N with Occupancy 50 give
            // 10 * 5.5 * 0.5 = 27.5, shown as "27.50". Occupancy is not unhidden in this grid, yet
            // the formula still reads its stored value.
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.Columns["LivestockType"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;
            band.Columns["CalcNitrogen"].Hidden = false;

            band.Columns["LivestockType"].Width = 135;

            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Occupancy"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            band.Columns["LivestockType"].CreateValueList(RalveLia.Data.Nvz.Enums.LivestockExcreta.ValuePairs());

            // Position 3 is skipped because Occupancy stays hidden here; the pig and poultry grids
            // put it there.
            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Cattle type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Only Qty gets the edit colour, which matches Qty being the one visible column left
            // out of the ViewOnly list below.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Qty");

            // Nitrogen is in the ViewOnly list here, so the unit value stays as loaded or created;
            // the pig and poultry grids leave it out.
            band.ViewOnly("LivestockType", "CalcNitrogen", "Nitrogen");

            // Turning off column moving and swapping keeps the VisiblePosition order set above
            // fixed for the user.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Lays out the pig grid in the same way as the cattle grid, except that Occupancy is shown
        /// and editable and Nitrogen can be edited as well.
        /// </summary>
        private void gridPig_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.Grid.CalcManager = this.GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            // Occupancy gets 0 as the second argument, while Qty and Nitrogen get 1 and 2.
            band.Columns["Occupancy"].EditorComponent = band.CreateDecimalEditor(false, 0);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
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

            band.Columns["LivestockType"].CreateValueList(RalveLia.Data.Nvz.Enums.LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Occupancy"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Pig type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Occupancy"].Header.Caption = "Occupancy";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Qty, Occupancy and Nitrogen all get the edit colour here, matching the three columns
            // left out of ViewOnly below.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Qty", "Occupancy", "Nitrogen");

            band.ViewOnly("LivestockType", "CalcNitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Lays out the poultry grid with the same steps, columns and editable cells as the pig
        /// grid; only the type caption differs.
        /// </summary>
        private void gridPoultry_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.Grid.CalcManager = this.GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Occupancy"].EditorComponent = band.CreateDecimalEditor(false, 0);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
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

            band.Columns["LivestockType"].CreateValueList(RalveLia.Data.Nvz.Enums.LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Occupancy"].Header.VisiblePosition = 3;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Poultry type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Occupancy"].Header.Caption = "Occupancy";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Qty", "Occupancy", "Nitrogen");

            band.ViewOnly("LivestockType", "CalcNitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Lays out the other-livestock grid with the same steps as the cattle grid: Occupancy
        /// stays hidden but still feeds the formula, and only Qty is editable.
        /// </summary>
        private void gridLivestockOther_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.Grid.CalcManager = this.GridCalcManager;

            band.Columns["LivestockIndex"].SortIndicator = SortIndicator.Ascending;

            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1);
            band.Columns["Nitrogen"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // For 4 animals at 12.25 kg N with Occupancy 100, the total is 4 * 12.25 * 1 = 49,
            // shown as "49.00".
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen] * ([Occupancy] / 100)";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            band.Columns["LivestockType"].Hidden = false;
            band.Columns["Qty"].Hidden = false;
            band.Columns["Nitrogen"].Hidden = false;
            band.Columns["CalcNitrogen"].Hidden = false;

            band.Columns["LivestockType"].Width = 135;

            band.Columns["Qty"].StaticWidth(75);
            band.Columns["Occupancy"].StaticWidth(75);
            band.Columns["Nitrogen"].StaticWidth(75);
            band.Columns["CalcNitrogen"].StaticWidth(75);

            band.Columns["LivestockType"].CreateValueList(RalveLia.Data.Nvz.Enums.LivestockExcreta.ValuePairs());

            band.Columns["LivestockType"].Header.VisiblePosition = 1;
            band.Columns["Qty"].Header.VisiblePosition = 2;
            band.Columns["Nitrogen"].Header.VisiblePosition = 4;
            band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;

            band.Columns["LivestockType"].Header.Caption = "Livestock type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["Nitrogen"].Header.Caption = "Unit kg N";

            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Qty");

            band.ViewOnly("LivestockType", "CalcNitrogen", "Nitrogen");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Replaces the cattle collection with clones of the cattle rows saved for the year before
        /// numYear, then passes the list to LivestockFactory.MergeCattle.
        /// </summary>
        private void btnCattlePopulate_Click(object sender, EventArgs e)
        {
            // Looks up the calculation for the year before the one entered: with numYear at 2021,
            // the call asks for 2020.
            Calculation calc = CalculationFactory.Load(numYear.AsInteger - 1, true);

            // The check comes before Clear, so when there is no data for that year the message is
            // shown and the current cattle rows stay as they are.
            if (calc == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            // Clearing first means that afterwards the collection holds only rows from the earlier
            // calculation, before the merge step.
            cattle.Clear();

            foreach (Livestock livestock in LivestockFactory.LoadCalculation(calc.FarmLimitId).Where(item => RalveLia.Data.Nvz.Enums.LivestockExcreta.IsCattle(item.LivestockType)))
            {
                // A Clone() of each loaded row is added rather than the loaded object itself.
                cattle.Add(livestock.Clone());
            }

            // The merge runs on the whole filled collection after every row has been added.
            LivestockFactory.MergeCattle(cattle);
        }

        /// <summary>
        /// After a Yes, resets the cattle collection to the rows from
        /// LivestockFactory.CreateCattle; any other answer leaves it unchanged.
        /// </summary>
        private void btnCattleClear_Click(object sender, EventArgs e)
        {
            // Only DialogResult.Yes goes on; No, or closing the dialog, returns before the
            // collection is touched.
            if (PhsMessageDialog.Show("Clear Cattle", "Are you sure you want clear the cattle?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            cattle.Clear();

            // These objects are added as returned, with no Clone(), unlike the populate path.
            foreach (Livestock livestock in LivestockFactory.CreateCattle())
            {
                cattle.Add(livestock);
            }
        }

        /// <summary>
        /// Same steps as the cattle populate, filtered with IsPig and finished with MergePig on the
        /// pigs collection.
        /// </summary>
        private void btnPigPopulate_Click(object sender, EventArgs e)
        {
            Calculation calc = CalculationFactory.Load(numYear.AsInteger - 1, true);

            if (calc == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            pigs.Clear();

            foreach (Livestock livestock in LivestockFactory.LoadCalculation(calc.FarmLimitId).Where(item => RalveLia.Data.Nvz.Enums.LivestockExcreta.IsPig(item.LivestockType)))
            {
                pigs.Add(livestock.Clone());
            }

            LivestockFactory.MergePig(pigs);
        }

        private void btnPigClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear Pigs", "Are you sure you want clear the pigs?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            pigs.Clear();

            foreach (Livestock livestock in LivestockFactory.CreatePig())
            {
                pigs.Add(livestock);
            }
        }

        /// <summary>
        /// Same steps as the cattle populate, filtered with IsPoultry and finished with
        /// MergePoultry on the poultry collection.
        /// </summary>
        private void btnPoultryPopulate_Click(object sender, EventArgs e)
        {
            Calculation calc = CalculationFactory.Load(numYear.AsInteger - 1, true);

            if (calc == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            poultry.Clear();

            foreach (Livestock livestock in LivestockFactory.LoadCalculation(calc.FarmLimitId).Where(item => RalveLia.Data.Nvz.Enums.LivestockExcreta.IsPoultry(item.LivestockType)))
            {
                poultry.Add(livestock.Clone());
            }

            LivestockFactory.MergePoultry(poultry);
        }

        private void btnPoultryClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear Poultry", "Are you sure you want clear the poultry?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            poultry.Clear();

            foreach (Livestock livestock in LivestockFactory.CreatePoultry())
            {
                poultry.Add(livestock);
            }
        }

        /// <summary>
        /// Same steps as the cattle populate, filtered with IsOther and finished with MergeOther on
        /// the livestock collection.
        /// </summary>
        private void btnOtherPopulate_Click(object sender, EventArgs e)
        {
            Calculation calc = CalculationFactory.Load(numYear.AsInteger - 1, true);

            if (calc == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            // Here livestock is the form's collection, which is why the loop variable below is
            // named item and the lambda parameter entry.
            livestock.Clear();

            foreach (Livestock item in LivestockFactory.LoadCalculation(calc.FarmLimitId).Where(entry => RalveLia.Data.Nvz.Enums.LivestockExcreta.IsOther(entry.LivestockType)))
            {
                livestock.Add(item.Clone());
            }

            LivestockFactory.MergeOther(livestock);
        }

        /// <summary>
        /// After a Yes, resets the other-livestock collection to the rows from
        /// LivestockFactory.CreateOther; any other answer leaves it unchanged.
        /// </summary>
        private void btnOtherClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear Livestock", "Are you sure you want clear the other livestock?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            livestock.Clear();

            foreach (Livestock item in LivestockFactory.CreateOther())
            {
                livestock.Add(item);
            }
        }

        /// <summary>
        /// Lays out the imports grid, where every cell is non-editable and rows change only through
        /// the Edit and Remove columns handled in gridImport_ClickCell.
        /// </summary>
        private void gridImport_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.Grid.CalcManager = this.GridCalcManager;

            // CalcNitrogen, Edit and Remove are all added after this call, and of them only
            // CalcNitrogen is not unhidden below.
            band.ColumnsHidden(true);

            band.Columns.Add("CalcNitrogen", "Total kg N");
            // Unlike the livestock grids there is no occupancy factor: 20 t at 3.5 N kg/t gives 20
            // * 3.5 = 70, shown as "70.00".
            band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen]";
            band.Columns["CalcNitrogen"].Format = "#,##0.00";

            // The Edit and Remove columns must be added before the lines below that look up those
            // keys.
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
            band.Columns["Edit"].StaticWidth(24);
            band.Columns["Remove"].StaticWidth(24);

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

            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Nitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Every column is set to NoEdit, so clicks on Edit and Remove reach ClickCell without
            // putting the cell into edit mode.
            band.Columns["ImportDate"].CellActivation = Activation.NoEdit;
            band.Columns["Description"].CellActivation = Activation.NoEdit;
            band.Columns["Qty"].CellActivation = Activation.NoEdit;
            band.Columns["Nitrogen"].CellActivation = Activation.NoEdit;
            band.Columns["CalcNitrogen"].CellActivation = Activation.NoEdit;
            band.Columns["Edit"].CellActivation = Activation.NoEdit;
            band.Columns["Remove"].CellActivation = Activation.NoEdit;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Handles clicks on the Edit and Remove cells; clicks on any other column fall through
        /// both checks and do nothing.
        /// </summary>
        private void gridImport_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Edit")
            {
                // The dialog is given the row's own Import object from ListObject, not a copy.
                using (frmAddImport f = new frmAddImport((Import)e.Cell.Row.ListObject))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        gridImport.Refresh();
                    }
                }

                // The grid is refreshed after the dialog closes whatever its result, so it shows
                // the object's current values.
                gridImport.Refresh();

                // Returning here keeps an Edit click from also reaching the Remove check.
                return;
            }

            // The row's object is read before the prompt, and on any answer other than Yes the
            // method returns with the collection unchanged.
            if (e.Cell.Column.Key == "Remove")
            {
                Import item = (Import)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove Import", "Are you sure you want to remove import?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Removing from the imports collection, not from the grid row, is what takes the
                // entry off the page; the refresh then redraws the grid.
                imports.Remove(item);

                gridImport.Refresh();
            }
        }

        /// <summary>
        /// Opens a blank import dialog and, only when it returns OK, appends the dialog's Import to
        /// the imports collection.
        /// </summary>
        private void btnAddImport_Click(object sender, EventArgs e)
        {
            using (frmAddImport f = new frmAddImport(RalveLia.Data.Nvz.Enums.ImportDirection.Import))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled dialog adds nothing; unlike the edit path, there is no explicit
                    // gridImport.Refresh here.
                    imports.Add(f.Import);
                }
            }
        }
    }
}
