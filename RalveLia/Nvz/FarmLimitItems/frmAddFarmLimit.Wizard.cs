/*
 * Runs the later steps of a wizard that checks a farm's nitrogen loading against its land
 * capacity: it keeps the inside and outside area lists, shows or hides the livestock, import and
 * export pages, validates each page, and computes and saves the result. The page check boxes add
 * or remove their wizard panels. The same flags decide which groups LoadSummary counts, and Save
 * stores them back as settings. The area grids edit the shared areaIn and areaOut lists, and each
 * change calls AreaSummary. Reaching the Summary page recomputes Calculation; Save then writes
 * Calculation and every child list, each stamped with Calculation.FarmLimitId, before a single
 * Commit.
 */
using RalveLia.Data;
using RalveLia.Data.Nvz.FarmLimit;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Nvz.FarmLimitItems
{
    public partial class frmAddFarmLimit : WizardForm
    {
        /// <summary>
        /// Fills Calculation from the current lists and check boxes, then shows the loading, the
        /// capacity and a pass or fail banner. It runs each time the Summary page is shown, so
        /// edits made on earlier pages are always reflected.
        /// </summary>
        private void LoadSummary()
        {
            // The same inside limit is multiplied by AreaInside below to give the inside capacity,
            // so the stored MaxLimit matches the figure shown.
            Calculation.MaxLimit = numAreaInsideLimit.AsDecimal;
            // Load Area
            Calculation.AreaInside = areaIn.Sum(item => item.AreaSize);
            // Areas are summed unrounded; only the nitrogen figures are rounded to 2 places.
            Calculation.AreaOutside = areaOut.Sum(item => item.AreaSize);
            
            // Reset before the += steps below, otherwise a second visit to Summary would add every
            // group again.
            Calculation.LivestockNitrogen = 0;
            // An unticked page counts as 0 even if its list still holds rows. AwayFromZero rounds
            // 12.345 to 12.35, where the default banker's rounding would give 12.34.
            Calculation.ImportedNitrogen = chkImport.Value ? Math.Round(imports.Sum(item => item.Qty * item.Nitrogen),2, MidpointRounding.AwayFromZero) : 0;
            Calculation.ExportedNitrogen = chkExport.Value ? Math.Round(exports.Sum(item => item.Qty * item.Nitrogen), 2, MidpointRounding.AwayFromZero) : 0;

            if(chkCattle.Value)
            {
                // Each group is scaled by its occupancy percentage and rounded on its own before
                // being added. Example: Qty 10, Nitrogen 50, Occupancy 50 gives 10 × 50 × 0.5 =
                // 250.00.
                Calculation.LivestockNitrogen += Math.Round(cattle.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100M)), 2, MidpointRounding.AwayFromZero);
            }

            if(chkPigs.Value)
            {
                // Same pattern as cattle for the pigs list, counted only while the pigs page is
                // ticked.
                Calculation.LivestockNitrogen += Math.Round(pigs.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100)), 2, MidpointRounding.AwayFromZero);
            }
            if(chkPoultry.Value)
            {
                Calculation.LivestockNitrogen += Math.Round(poultry.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100)), 2, MidpointRounding.AwayFromZero);
            }
            if(chkLivestockOther.Value)
            {
                Calculation.LivestockNitrogen += Math.Round(livestock.Sum(item => item.Qty * item.Nitrogen * (item.Occupancy / 100)), 2, MidpointRounding.AwayFromZero);
            }

            // Load Summary
            lblSummaryLivestock.Text = Calculation.LivestockNitrogen.ToString("#,##0.00");
            lblSummaryImport.Text = Calculation.ImportedNitrogen.ToString("#,##0.00");
            lblSummaryExport.Text = Calculation.ExportedNitrogen.ToString("#,##0.00");

            // Net loading is livestock plus imports minus exports. Example: 2000 + 500 − 200 =
            // 2300.
            var total = Calculation.LivestockNitrogen + Calculation.ImportedNitrogen - Calculation.ExportedNitrogen;
            lblSummaryTotalLoading.Text = total.ToString("#,##0.00");

            // Inside capacity is area times the user's limit. Example: 10 × 170 = 1700.
            var nvzCapacity = Calculation.AreaInside * numAreaInsideLimit.AsDecimal;
            lblSummaryNvzCapacity.Text = nvzCapacity.ToString("#,##0.00");

            // Areas outside are always rated at a fixed 250, whatever limit was entered. Example:
            // 4 × 250 = 1000.
            var cgapCapacity = Calculation.AreaOutside * 250M;
            lblSummaryCgapCapacity.Text = cgapCapacity.ToString("#,##0.00");

            var totalCapacity = nvzCapacity + cgapCapacity;
            lblSummaryTotalCapacity.Text = totalCapacity.ToString("#,##0.00");

            // The check passes when capacity equals or exceeds loading. Example: 1700 + 1000 =
            // 2700 ≥ 2300 passes.
            var pass = totalCapacity >= total;
            // The label takes formatted markup, so the word is wrapped in centred, bold, white
            // styling to sit on the green or red background set next.
            lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">"+(pass ? "Passed" : "Failed") + "</span></p>";
            lblResult.Appearance.BackColor = pass ? Color.Green : Color.Red;
        }

        /// <summary>
        /// Writes the calculation, the page flags and every child row. Calculation must already
        /// hold the totals from LoadSummary, which runs when the Summary page is shown.
        /// </summary>
        protected override void Save()
        {
            // Prepare
            Status = "Preparing Save";
            // Year, active flag and notes are copied from the controls here because LoadSummary
            // does not set them.
            Calculation.CalculationYear = numYear.AsInteger;
            Calculation.ActiveCalculation = true;
            Calculation.Notes = pnlNotes.Notes;
            // The page flags are saved as settings before the connection block opens, so nothing
            // below undoes them if a later step throws.
            Data.Settings.Nvz.NflCattle = chkCattle.Value;
            Data.Settings.Nvz.NflPigs = chkPigs.Value;
            Data.Settings.Nvz.NflPoultry = chkPoultry.Value;
            Data.Settings.Nvz.NflOther = chkLivestockOther.Value;
            Data.Settings.Nvz.NflImport = chkImport.Value;
            Data.Settings.Nvz.NflExport = chkExport.Value;
            Data.Settings.Nvz.Save();

            // Every database write from here to Commit shares this connection object, which is
            // disposed when the block ends.
            using (var transaction = Db.Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                // Save Details
                Status = "Saving Calculation";
                // Calculation is written first because every child row below copies its
                // FarmLimitId.
                Calculation.Update();

                // Update last occ
                Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
                // The business record gets today's date inside the same block as the calculation.
                Globals.BusinessDetails.Save();

                // Deactive existing items
                CalculationFactory.Deactive(numYear.AsInteger, Calculation.FarmLimitId);

                // Every area in both lists is saved, including rows with size 0.
                Status = "Saving Areas";

                // Each row is linked to this calculation before Update; its NvZone is whatever the
                // add dialog or the Switch column last set.
                foreach (var item in areaIn)
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }
                foreach (var item in areaOut)
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }

                Status = "Saving Livestock";

                // Livestock rows with a quantity of 0 or less are not written, so only counted
                // stock is stored.
                foreach (var item in cattle.Where(item => item.Qty > 0))
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }
                foreach (var item in pigs.Where(item => item.Qty > 0))
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }
                foreach (var item in poultry.Where(item => item.Qty > 0))
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }
                foreach (var item in livestock.Where(item => item.Qty > 0))
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }

                Status = "Saving Imports";

                // Imports and exports are saved without a quantity filter, unlike livestock.
                foreach (var item in imports)
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }

                Status = "Saving Exports";

                foreach (var item in exports)
                {
                    item.FarmLimitId = Calculation.FarmLimitId;
                    item.Update();
                }

                // Reached only if every Update above returns without throwing.
                transaction.Commit();
            }
        }

        /// <summary>
        /// Picks the validation routine for the page being left. Pages with no case here, such as
        /// Summary, keep whatever the base call left in e.Passed.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch(e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Area:
                    e.Passed = ValidationArea();
                    break;
                case Page.Cattle:
                    e.Passed = ValidationCattle();
                    break;
                case Page.Pigs:
                    e.Passed = ValidationPigs();
                    break;
                case Page.Poultry:
                    e.Passed = ValidationPoultry();
                    break;
                case Page.Livestock:
                    e.Passed = ValidationLivestock();
                    break;
                case Page.Import:
                    e.Passed = ValidationImport();
                    break;
                case Page.Export:
                    e.Passed = ValidationExport();
                    break;
            }
        }

        /// <summary>
        /// Sets the form width for the page just shown. Only BasicDetails uses the narrow 384
        /// width; every other listed page uses 744.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch(e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    // Focus goes to the year box so the first page can be typed into at once.
                    ActiveControl = numYear;
                    break;
                case Page.Area:
                    ReSizeForm(744);
                    break;
                case Page.Cattle:
                    ReSizeForm(744);
                    break;
                case Page.Pigs:
                    ReSizeForm(744);
                    break;
                case Page.Poultry:
                    ReSizeForm(744);
                    break;
                case Page.Livestock:
                    ReSizeForm(744);
                    break;
                case Page.Import:
                    ReSizeForm(744);
                    break;
                case Page.Export:
                    ReSizeForm(744);
                    break;
                case Page.Summary:
                    ReSizeForm(744);
                    // Recomputed on every arrival at Summary, after the resize, so its totals
                    // follow the latest page data.
                    LoadSummary();
                    break;
            }
        }

        /// <summary>
        /// Ticking a group adds its page to the wizard and unticking removes it, so hidden pages
        /// are skipped in navigation and their validation never runs. The five handlers below work
        /// the same way.
        /// </summary>
        private void chkCattle_ValueChanged(object sender, EventArgs e)
        {
            if(chkCattle.Value)
            {
                wizard.AddPanel(Page.Cattle, pnlCattle);
            }
            else
            {
                wizard.RemovePanel(Page.Cattle);
            }
        }
        private void chkPigs_ValueChanged(object sender, EventArgs e)
        {
            if(chkPigs.Value)
            {
                wizard.AddPanel(Page.Pigs, pnlPigs);
            }
            else
            {
                wizard.RemovePanel(Page.Pigs);
            }
        }
        private void chkPoultry_ValueChanged(object sender, EventArgs e)
        {
            if(chkPoultry.Value)
            {
                wizard.AddPanel(Page.Poultry, pnlPoultry);
            }
            else
            {
                wizard.RemovePanel(Page.Poultry);
            }
        }
        private void chkLivestockOther_ValueChanged(object sender, EventArgs e)
        {
            if(chkLivestockOther.Value)
            {
                wizard.AddPanel(Page.Livestock, pnlLivestockOther);
            }
            else
            {
                wizard.RemovePanel(Page.Livestock);
            }
        }
        private void chkImport_ValueChanged(object sender, EventArgs e)
        {
            if(chkImport.Value)
            {
                wizard.AddPanel(Page.Import, pnlImport);
            }
            else
            {
                wizard.RemovePanel(Page.Import);
            }
        }
        private void chkExport_ValueChanged(object sender, EventArgs e)
        {
            if(chkExport.Value)
            {
                wizard.AddPanel(Page.Export, pnlExport);
            }
            else
            {
                wizard.RemovePanel(Page.Export);
            }
        }

        /// <summary>
        /// Refreshes the area totals and capacity labels shown beside the two grids, using the same
        /// formulas as LoadSummary. Example: inside 12.5 at limit 170 gives 2,125.00; outside 3 at
        /// 250 gives 750.00.
        /// </summary>
        private void AreaSummary()
        {
            var area = areaIn.Sum(item => item.AreaSize);
            lblAreaInside.Text = area.ToString("#,##0.00");
            lblAreaInsideCapacity.Text = (area * numAreaInsideLimit.AsDecimal).ToString("#,##0.00");

            area = areaOut.Sum(item => item.AreaSize);
            lblAreaOutside.Text = area.ToString("#,##0.00");
            // The outside limit is shown as the fixed 250 also used in the capacity line below and
            // in LoadSummary.
            lblAreaOutsideLimit.Text = "250";
            lblAreaOutsideCapacity.Text = (area * 250M).ToString("#,##0.00");
        }
        /// <summary>
        /// Shows only name, reference, size and the two action columns. Remove sits on the left and
        /// the unbound Switch column, with a right-turn arrow, sits on the right; the outside grid
        /// mirrors this order.
        /// </summary>
        private void gridAreaInside_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.AddColumnRemove();
            band.Columns.Add("Switch", "");
            band.Columns["Switch"].CellAppearance.Image = Common.Images.Size16x16.Normal.ArrowTurnRight;
            band.Columns["Switch"].CellAppearance.ImageHAlign = HAlign.Center;
        
            // The size editor takes 2 decimal places, matching the 2-place display in the
            // summaries.
            band.Columns["AreaSize"].EditorComponent = band.CreateDecimalEditor(false, 2);

            // All columns are hidden first, so any other property of the bound item stays out of
            // view unless it is listed below.
            band.ColumnsHidden(true);
            band.Columns["AreaName"].Hidden = false;
            band.Columns["AreaReference"].Hidden = false;
            band.Columns["AreaSize"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
            band.Columns["Switch"].Hidden = false;
            band.Columns["AreaName"].Width = 135;
            band.Columns["AreaReference"].StaticWidth(95);
            band.Columns["AreaSize"].StaticWidth(75);
            band.Columns["Remove"].StaticWidth(24);
            band.Columns["Switch"].StaticWidth(24);

            band.Columns["AreaName"].MaxLength = 50;
            band.Columns["AreaReference"].MaxLength = 20;

            // EmptyString makes a cleared name or reference hold an empty string rather than null.
            band.Columns["AreaName"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["AreaReference"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.Columns["Remove"].Header.VisiblePosition = 1;
            band.Columns["AreaName"].Header.VisiblePosition = 2;
            band.Columns["AreaReference"].Header.VisiblePosition = 3;
            band.Columns["AreaSize"].Header.VisiblePosition = 4;
            band.Columns["Switch"].Header.VisiblePosition = 5;

            band.Columns["AreaName"].Header.Caption = "Name";
            band.Columns["AreaReference"].Header.Caption = "Reference";
            band.Columns["AreaSize"].Header.Caption = "Size";

            band.Columns["AreaName"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["AreaReference"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["AreaSize"].CellAppearance.BackColor = Settings.Application.EditColour;

            band.ViewOnly("Switch");

            band.Columns["Switch"].CellAppearance.Cursor = Cursors.Hand;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Remove asks for confirmation before deleting the row; Switch moves the row to the
        /// outside list at once. Both refresh the totals because the sums change.
        /// </summary>
        private void gridAreaInside_ClickCell(object sender, ClickCellEventArgs e)
        {
            if(e.Cell.Column.Key == "Remove")
            {
                var item = (Area)e.Cell.Row.ListObject;
                if(CyvirenMessageDialog.Show("Remove Area", $"Are you sure you want to remove area {item.AreaName}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                areaIn.Remove(item);
                AreaSummary();
            }
            else if(e.Cell.Column.Key == "Switch")
            {
                var item = (Area)e.Cell.Row.ListObject;
                // NvZone 1 marks an area outside, the same value passed to frmAddArea for the
                // outside list.
                item.NvZone = 1;
                // The item is added to the other list before it is removed here, so it is held by
                // at least one list throughout.
                areaOut.Add(item);
                areaIn.Remove(item);
                AreaSummary();
            }
        }
        
        /// <summary>
        /// Only a size edit changes the totals, so name or reference edits skip the refresh.
        /// </summary>
        private void gridAreaInside_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if(e.Cell.Column.Key == "AreaSize")
            {
                AreaSummary();
            }
        }

        /// <summary>
        /// Mirror of the inside grid: Switch, with a left-turn arrow, comes first and Remove last.
        /// </summary>
        private void gridAreaOutside_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.AddColumnRemove();
            band.Columns.Add("Switch", "");
            band.Columns["Switch"].CellAppearance.Image = Common.Images.Size16x16.Normal.ArrowTurnLeft;
            band.Columns["Switch"].CellAppearance.ImageHAlign = HAlign.Center;
        
            band.Columns["AreaSize"].EditorComponent = band.CreateDecimalEditor(false, 2);

            band.ColumnsHidden(true);
            band.Columns["AreaName"].Hidden = false;
            band.Columns["AreaReference"].Hidden = false;
            band.Columns["AreaSize"].Hidden = false;
            band.Columns["Remove"].Hidden = false;
            band.Columns["Switch"].Hidden = false;
            band.Columns["AreaName"].Width = 135;
            band.Columns["AreaReference"].StaticWidth(95);
            band.Columns["AreaSize"].StaticWidth(75);
            band.Columns["Remove"].StaticWidth(24);
            band.Columns["Switch"].StaticWidth(24);

            band.Columns["AreaName"].MaxLength = 50;
            band.Columns["AreaReference"].MaxLength = 20;

            band.Columns["AreaName"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["AreaReference"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.Columns["Switch"].Header.VisiblePosition = 1;
            band.Columns["AreaName"].Header.VisiblePosition = 2;
            band.Columns["AreaReference"].Header.VisiblePosition = 3;
            band.Columns["AreaSize"].Header.VisiblePosition = 4;
            band.Columns["Remove"].Header.VisiblePosition = 5;

            band.Columns["AreaName"].Header.Caption = "Name";
            band.Columns["AreaReference"].Header.Caption = "Reference";
            band.Columns["AreaSize"].Header.Caption = "Size";

            band.Columns["AreaName"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["AreaReference"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["AreaSize"].CellAppearance.BackColor = Settings.Application.EditColour;

            band.ViewOnly("Switch");

            band.Columns["Switch"].CellAppearance.Cursor = Cursors.Hand;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        /// <summary>
        /// Same actions as the inside grid, but Switch moves the area back inside.
        /// </summary>
        private void gridAreaOutside_ClickCell(object sender, ClickCellEventArgs e)
        {
            if(e.Cell.Column.Key == "Remove")
            {
                var item = (Area)e.Cell.Row.ListObject;
                if(CyvirenMessageDialog.Show("Remove Area", $"Are you sure you want to remove area {item.AreaName}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                areaOut.Remove(item);
                AreaSummary();
            }
            else if(e.Cell.Column.Key == "Switch")
            {
                var item = (Area)e.Cell.Row.ListObject;
                // NvZone 0 marks an area inside, matching frmAddArea(0).
                item.NvZone = 0;
                areaIn.Add(item);
                areaOut.Remove(item);
                AreaSummary();
            }
        }
        private void gridAreaOutside_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if(e.Cell.Column.Key == "AreaSize")
            {
                AreaSummary();
            }
        }

        /// <summary>
        /// The argument sets the zone of the new area; only an OK result adds it and refreshes the
        /// totals.
        /// </summary>
        private void btnAddAreaInside_Click(object sender, EventArgs e)
        {
            using(var frm = new frmAddArea(0))
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    areaIn.Add(frm.Area);
                    AreaSummary();
                }
            }
        }
        /// <summary>
        /// Empties the whole inside list after a Yes, then refreshes the labels so the totals show
        /// zero.
        /// </summary>
        private void btnClearAreaInside_Click(object sender, EventArgs e)
        {
            if(CyvirenMessageDialog.Show("Clear Areas", "Are you sure you want clear the list of areas inside NVZ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            areaIn.Clear();
            AreaSummary();
        }
        private void btnAddAreaOutside_Click(object sender, EventArgs e)
        {
            using(var frm = new frmAddArea(1))
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    areaOut.Add(frm.Area);
                    AreaSummary();
                }
            }
        }
        private void btnClearAreaOutside_Click(object sender, EventArgs e)
        {
            if(CyvirenMessageDialog.Show("Clear Areas", "Are you sure you want clear the list of areas outside NVZ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            areaOut.Clear();
            AreaSummary();

        }

        /// <summary>
        /// The filter string from the filter control is applied straight to the bound list that
        /// backs the grid.
        /// </summary>
        private void ftrAreaIn_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            areaIn.Filter = e.FilterString;
        }
        private void ftrAreaOut_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            areaOut.Filter = e.FilterString;
        }
    }
}
