/*
 * Event handlers, grid layouts and field validation for a wizard that builds a manure storage
 * record. Three collections, livestock, revisions and vessels, are changed here through dialogs,
 * confirmations or a load of the previous year's calculation, and every change that adds or
 * removes items is followed by one UpdateView call. The storage type and the reductions checkbox
 * decide which wizard pages exist by adding or removing panels. Each validation method first
 * clears its own error on the BasicDetails page and adds one back only when its control is empty,
 * so it can run any number of times.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Data.Binding;
using ValraLin.Validation;
using ValraLin.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddStorage : WizardForm
    {
        #region Event Handlers

        /// <summary>
        /// Resets only the livestock category of the current wizard page. After the user confirms,
        /// the category's rows are removed and replaced by that category's default rows from
        /// LivestockFactory, so rows of other categories are left alone. If the current page is
        /// none of the four livestock pages, name stays empty, the prompt still appears, and only
        /// UpdateView runs.
        /// </summary>
        void btnClearLivestock_Click(object sender, EventArgs e)
        {
            string name = string.Empty;

            switch (wizard.Current)
            {
                case Page.Cattle:
                    name = "Cattle";
                    break;

                case Page.Pigs:
                    name = "Pigs";
                    break;

                case Page.Poultry:
                    name = "Poultry";
                    break;

                case Page.Livestock:
                    name = "Other Livestock";
                    break;
            }

            if (PhsMessageDialog.Show("Clear " + name, "Are you sure you want clear the " + name.ToLower() + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            switch (wizard.Current)
            {
                case Page.Cattle:

                    // ToList takes a snapshot first, so the removal loop walks a separate list
                    // instead of the collection it is changing.
                    foreach (var item in (from item in livestock where LivestockExcreta.IsCattle(item.LivestockType) select item).ToList())
                        livestock.Remove(item);

                    // The category is refilled rather than left empty, so after a clear the page
                    // shows its default set of livestock types again.
                    foreach (var item in LivestockFactory.CreateCattle())
                        livestock.Add(item);

                    break;

                case Page.Pigs:

                    foreach (var item in (from item in livestock where LivestockExcreta.IsPig(item.LivestockType) select item).ToList())
                        livestock.Remove(item);

                    foreach (var item in LivestockFactory.CreatePig())
                        livestock.Add(item);

                    break;

                case Page.Poultry:

                    foreach (var item in (from item in livestock where LivestockExcreta.IsPoultry(item.LivestockType) select item).ToList())
                        livestock.Remove(item);

                    foreach (var item in LivestockFactory.CreatePoultry())
                        livestock.Add(item);

                    break;

                case Page.Livestock:

                    foreach (var item in (from item in livestock where LivestockExcreta.IsOther(item.LivestockType) select item).ToList())
                        livestock.Remove(item);

                    foreach (var item in LivestockFactory.CreateOther())
                        livestock.Add(item);

                    break;
            }

            // Called once, after every removal and addition is done.
            livestock.UpdateView();
        }

        void gridLivestock_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid needs a calc manager for the Formula set on CalcVolume below to be
            // evaluated.
            gridLivestock.CalcManager = GridCalcManager;

            UltraGridBand band = e.Layout.Bands[0];

            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(false, 1, false, null, null, false);
            band.Columns["ProportionSlurry"].EditorComponent = band.CreateDecimalEditor(false, 1, false, null, null, false);

            // CalcVolume is an unbound column that each row computes from its own cells. For
            // example, Qty 100, ProportionSlurry 0.5 and Excreta 1.2 give 60, which the format
            // shows as "60.00", and 1234.5 would show as "1,234.50".
            band.Columns.Add("CalcVolume", "Total");
            band.Columns["CalcVolume"].Formula = "[Qty] * [ProportionSlurry] * [Excreta]";
            band.Columns["CalcVolume"].Format = "#,###,##0.00";

            // Every column is hidden first and then only the five listed ones are shown again.
            // SortOrder stays hidden but still sets the row order through the ascending sort
            // indicator further down.
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, "LivestockType", "Qty", "ProportionSlurry", "Excreta", "CalcVolume");
            band.Columns["LivestockType"].Width = 135;
            band.Columns["Qty"].StaticWidth(75);
            band.Columns["ProportionSlurry"].StaticWidth(75);
            band.Columns["Excreta"].StaticWidth(75);
            band.Columns["CalcVolume"].StaticWidth(75);
            // The value list shows descriptive text for each stored LivestockType value instead of
            // the raw value.
            band.Columns["LivestockType"].CreateValueList(LivestockExcreta.ValuePairs());
            band.OrderColumns("LivestockType", "Qty", "ProportionSlurry", "Excreta", "CalcVolume");
            band.Columns["LivestockType"].Header.Caption = "Livestock type and unit";
            band.Columns["Qty"].Header.Caption = "Animals";
            band.Columns["ProportionSlurry"].Header.Caption = "Proportion";
            band.Columns["Excreta"].Header.Caption = "Excreta";
            band.Columns["SortOrder"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Excreta"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalcVolume"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Excreta"].Format = "#,###,##0.00";
            // Green marks the two columns the user types into; Excreta and CalcVolume are
            // disabled, so they are read-only results.
            band.Columns["Qty"].CellAppearance.BackColor = Color.PaleGreen;
            band.Columns["ProportionSlurry"].CellAppearance.BackColor = Color.PaleGreen;
            band.Columns["Excreta"].CellActivation = Activation.Disabled;
            band.Columns["CalcVolume"].CellActivation = Activation.Disabled;
            // Tabbing skips these three columns and moves between Qty and ProportionSlurry.
            band.Columns["LivestockType"].TabStop = false;
            band.Columns["Excreta"].TabStop = false;
            band.Columns["CalcVolume"].TabStop = false;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Copies the six monthly rainfall figures, October to March, from the lookup dialog. The
        /// fields change only when the dialog returns OK with non-null results.
        /// </summary>
        void btnFindRainfall_Click(object sender, EventArgs e)
        {
            using (Common.Dialogs.frmRainfall dialog = new Common.Dialogs.frmRainfall())
            {
                if (dialog.ShowDialog() == DialogResult.OK && dialog.Results != null)
                {
                    numRainfallOct.Value = dialog.Results.Oct;
                    numRainfallNov.Value = dialog.Results.Nov;
                    numRainfallDec.Value = dialog.Results.Dec;
                    numRainfallJan.Value = dialog.Results.Jan;
                    numRainfallFeb.Value = dialog.Results.Feb;
                    numRainfallMar.Value = dialog.Results.Mar;
                }
            }
        }

        /// <summary>
        /// Appends the reduction built in the dialog; a cancelled dialog changes nothing.
        /// </summary>
        void btnAddReduction_Click(object sender, EventArgs e)
        {
            using (frmAddReduction dialog = new frmAddReduction())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    revisions.Add(dialog.Reduction);
                    revisions.UpdateView();
                }
            }
        }

        /// <summary>
        /// Loads the calculation for the year before numYear with the selected storage type and
        /// copies its reductions in as Clone() results, not as the loaded instances.
        /// </summary>
        void btnPopulateReduction_Click(object sender, EventArgs e)
        {
            Calculation calculation = CalculationFactory.Load(numYear.AsInteger - 1, ddStorageType.Value, true);

            // When no previous calculation exists, the current reductions are left as they are.
            if (calculation == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The clear comes after the null check but before the count check, so a previous year
            // with no reductions still empties the current list.
            revisions.Clear();

            List<Reduction> reductions = ReductionFactory.LoadCalculation(calculation.StorageId);

            if (reductions.Count == 0)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There are no reductions recorded for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                foreach (Reduction reduction in reductions)
                {
                    revisions.Add(reduction.Clone());
                }
            }

            revisions.UpdateView();
        }

        /// <summary>
        /// Clears all reductions
        /// </summary>
        void btnClearReduction_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            if (PhsMessageDialog.Show("Clear Reductions", "Are you sure you want to remove all reductions?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            revisions.Clear();
            revisions.UpdateView();
        }

        /// <summary>
        /// Initializes different column sizes etc.
        /// </summary>
        void gridReductions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only Description and Qty are shown again after everything is hidden; Edit and Remove
            // are added here and placed last by OrderColumns.
            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsHidden(true);
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["Qty"].EditorComponent = band.CreateDecimalEditor(true, 2, false, null, null, false);

            band.ColumnsHidden(false, "Description", "Qty");
            band.Columns["Description"].Width = 135;
            band.Columns["Qty"].StaticWidth(95);
            band.OrderColumns("Description", "Qty", "Edit", "Remove");
            band.Columns["Description"].Header.Caption = "Description";
            band.Columns["Qty"].Header.Caption = "Total Qty (m³)";
            // Both visible data columns are green because reductions are edited directly in the
            // grid as well as through the Edit dialog.
            band.Columns["Description"].CellAppearance.BackColor = Color.PaleGreen;
            band.Columns["Qty"].CellAppearance.BackColor = Color.PaleGreen;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Allows the user to edit or remove a reduction
        /// </summary>
        void gridReductions_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The column key decides the action: Edit opens a dialog on the row's bound Reduction,
            // and Remove deletes it after confirmation. Clicks on other columns do nothing.
            if (e.Cell.Column.Key == "Edit")
            {
                using (frmEditReduction dialog = new frmEditReduction((Reduction)e.Cell.Row.ListObject))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The collection itself is unchanged by an edit, so the grid is only
                        // refreshed instead of calling UpdateView.
                        gridReductions.Refresh();
                    }
                }
            }
            else if (e.Cell.Column.Key == "Remove")
            {
                if (PhsMessageDialog.Show("Remove Reduction", "Are you sure you want to remove this reduction?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The row's ListObject is the Reduction bound to it, so this removes that exact
                // item from revisions.
                revisions.Remove((Reduction)e.Cell.Row.ListObject);
                revisions.UpdateView();
            }
        }

        /// <summary>
        /// Appends the vessel built in the dialog; a cancelled dialog changes nothing.
        /// </summary>
        void btnAddVeseel_Click(object sender, EventArgs e)
        {
            using (frmAddVessel dialog = new frmAddVessel())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    vessels.Add(dialog.Vessel);
                    vessels.UpdateView();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the reductions pre-populate, for vessels: previous year's
        /// calculation, an early return when there is none, and a clear before loading.
        /// </summary>
        void btnPopulateVessel_Click(object sender, EventArgs e)
        {
            Calculation calculation = CalculationFactory.Load(numYear.AsInteger - 1, ddStorageType.Value, true);

            if (calculation == null)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There is no available data for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Cleared before the count check, so a previous year with no stores leaves the list
            // empty and shows the message.
            vessels.Clear();

            List<Vessel> newVessels = VesselFactory.LoadCalculation(calculation.StorageId);

            if (newVessels.Count == 0)
            {
                PhsMessageDialog.Show("Pre-Populate", string.Format("There are no stores recorded for {0}", numYear.AsInteger - 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                foreach (Vessel vessel in newVessels)
                {
                    // Adds Clone() of each loaded vessel, not the loaded instance.
                    vessels.Add(vessel.Clone());
                }
            }

            vessels.UpdateView();
        }

        /// <summary>
        /// Clears all stores
        /// </summary>
        void btnClearVessel_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            if (PhsMessageDialog.Show("Clear Stores", "Are you sure you want to remove all the stores?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            vessels.Clear();
            vessels.UpdateView();
        }

        /// <summary>
        /// Initializes different column sizes etc.
        /// </summary>
        void gridVessels_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Unlike the reductions grid, Description and Capacity are disabled here, so a vessel
            // can only be changed through the Edit dialog.
            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsHidden(true);
            band.AddColumnEdit();
            band.AddColumnRemove();
            // Remove is listed explicitly and given a fixed 24-pixel width.
            band.ColumnsHidden(false, "Description", "Capacity", "Remove");
            band.Columns["Description"].Width = 135;
            band.Columns["Capacity"].StaticWidth(95);
            band.Columns["Remove"].StaticWidth(24);
            band.OrderColumns("Description", "Capacity", "Edit", "Remove");
            band.Columns["Description"].Header.Caption = "Description";
            band.Columns["Capacity"].Header.Caption = "Capacity (m³)";
            // A capacity of 12500 shows as "12,500.00".
            band.Columns["Capacity"].Format = "#,##0.00";
            band.Columns["Capacity"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Description"].CellActivation = Activation.Disabled;
            band.Columns["Capacity"].CellActivation = Activation.Disabled;
            band.Columns["Description"].TabStop = false;
            band.Columns["Capacity"].TabStop = false;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Allows the user to edit or remove a store
        /// </summary>
        void gridVessels_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Handles Edit and Remove in the same way as the reductions grid, working on the
            // Vessel bound to the clicked row.
            if (e.Cell.Column.Key == "Edit")
            {
                using (frmEditVessel dialog = new frmEditVessel((Vessel)e.Cell.Row.ListObject))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Membership of vessels is unchanged by an edit, so a grid refresh is all
                        // that follows.
                        gridVessels.Refresh();
                    }
                }
            }
            else if (e.Cell.Column.Key == "Remove")
            {
                if (PhsMessageDialog.Show("Remove Store", "Are you sure you want to remove this store?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                
                vessels.Remove((Vessel)e.Cell.Row.ListObject);
                vessels.UpdateView();
            }
        }

        /// <summary>
        /// The livestock type panel shows only for Slurry or FarmyardManure, and the RainWater page
        /// exists only for Slurry. LivestockPages then runs with the same arguments to update the
        /// livestock pages for the new type.
        /// </summary>
        void ddStorageType_ValueChanged(object sender, EventArgs e)
        {
            pnlLivestockTypes.Visible = ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure;

            if (ddStorageType.Value == ManureStorageType.Slurry)
            {
                wizard.AddPanel(Page.RainWater, pnlRain);
            }
            else
            {
                wizard.RemovePanel(Page.RainWater);
            }

            LivestockPages(sender, e);
        }

        /// <summary>
        /// Keeps the Reductions wizard page in step with the checkbox: checked adds it, and
        /// unchecked removes it.
        /// </summary>
        void chkRedutions_ValueChanged(object sender, EventArgs e)
        {
            if (chkRedutions.Value)
            {
                wizard.AddPanel(Page.Reductions, pnlReductions);
            }
            else
            {
                wizard.RemovePanel(Page.Reductions);
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// None of the validating handlers set e.Cancel, so focus can always leave the control;
        /// problems are only recorded through AddError.
        /// </summary>
        void ddStorageType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StorageType_Validation();
        }

        void numYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Year_Validation();
        }

        void chkRedutions_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Redutions_Validation();
        }

        void chkCattle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Cattle_Validation();
        }

        void chkPigs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Pigs_Validation();
        }

        void chkLivestockOther_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LivestockOther_Validation();
        }
        #endregion

        #region Validation Controls

        void StorageType_Validation()
        {
            // Clearing first keeps repeated validation from piling up duplicate errors for this
            // control.
            ClearError(Page.BasicDetails, ddStorageType);

            if (ddStorageType.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Storage type", 0), ddStorageType, lblStorageType);
            }
        }

        void Year_Validation()
        {
            ClearError(Page.BasicDetails, numYear);

            if (numYear.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Calendar year", 0), numYear, lblYear);
            }
        }

        void Redutions_Validation()
        {
            ClearError(Page.BasicDetails, chkRedutions);

            if (chkRedutions.IsEmpty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Whether you have reductions", 0), chkRedutions, lblRedutions);
            }
        }

        /// <summary>
        /// The cattle answer is required only for Slurry or FarmyardManure, the same types that
        /// make the livestock panel visible. For any other type the error stays cleared.
        /// </summary>
        void Cattle_Validation()
        {
            ClearError(Page.BasicDetails, chkCattle);

            if (ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {
                if (chkCattle.IsEmpty)
                {
                    AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Whether you keep cattle", 0), chkCattle, lblCattle);
                }
            }
        }

        /// <summary>
        /// Same rule as the cattle check, applied to the pigs checkbox.
        /// </summary>
        void Pigs_Validation()
        {
            ClearError(Page.BasicDetails, chkPigs);

            if (ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {
                if (chkPigs.IsEmpty)
                {
                    AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Whether you keep pigs", 0), chkPigs, lblPigs);
                }
            }
        }

        /// <summary>
        /// Same rule as the cattle check, applied to the other livestock checkbox.
        /// </summary>
        void LivestockOther_Validation()
        {
            ClearError(Page.BasicDetails, chkLivestockOther);

            if (ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {
                if (chkLivestockOther.IsEmpty)
                {
                    AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Whether you keep other livestock", 0), chkLivestockOther, lblLivestockOther);
                }
            }
        }

        /// <summary>
        /// Passes key events from controls on to NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it may never have been created; the base
            // Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
