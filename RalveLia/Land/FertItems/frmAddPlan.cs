/*
 * Builds fertiliser application plans for a set of crops through a multi-page wizard. The
 * constructor wraps each selected crop in a FertExtension, binds that list to the crop grid
 * through a filterable view, fills the dropdowns with defaults and registers the pages. On each
 * Next, OnWizardValidation runs the checks for the page being left. OnWizardAfterNavigation
 * resizes the form and loads the crop-available panel or the summary for the page entered. Save
 * shares the quantity among the crops by area, fills in each Fert record, then writes them and the
 * batch on one connection before committing. The ferts list is shared by the grid view, counter,
 * crop checker, validation and save, so every add or remove is followed by view.UpdateView().
 */
namespace RalveLia.Land.FertItems
{
    using RalveLia.Data;
    using RalveLia.Data.Db;
    using RalveLia.Data.Land;
    using RalveLia.Data.Land.Enums;
    using RalveLia.Data.Nvz.Tools;
    using RalveLia.Land.CropItems;
    using RalveLia.Stock.FertiliserItems;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Forms.Wizard;
    using ValraLin.Validation;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;


    public partial class frmAddPlan : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Working list of crops in the plan. Adds and removes happen here and are then pushed to
        /// the grid by view.UpdateView().
        /// </summary>
        private readonly BindingList<FertExtension> ferts;
        /// <summary>
        /// Filterable view over ferts that the grid and the counter are bound to. The filter
        /// strip's string becomes its Filter.
        /// </summary>
        private readonly BindingListView<FertExtension> view;
        /// <summary>
        /// Read from settings once in the constructor, so the NVZ checks, crop-available loading
        /// and save stamping stay fixed for the life of this form.
        /// </summary>
        private readonly bool isNvz;

        /// <summary>
        /// Wizard page indexes, numbered 0 to 4 in order. They key both the wizard panels and the
        /// error groups. Notes keeps its index even when its panel is not added, so Summary is
        /// always 4.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Area = BasicDetails + 1;
            public const int Fertiliser = Area + 1;
            public const int Notes = Fertiliser + 1;
            public const int Summary = Notes + 1;
        }

        /// <summary>
        /// Each selected crop is wrapped with FertExtension(crop). Unlike AddArea, no AreaApplied
        /// is set here. selectedCrops must be non-null, or the LINQ Select throws.
        /// </summary>
        public frmAddPlan(List<RalveLia.Data.Land.Crop> selectedCrops)
        {
            this.InitializeComponent();

            this.SetHeader("Add Fertiliser Application Plan");

            // settings
            this.isNvz = RalveLia.Data.Settings.Nvz.Enabled;

            // init
            this.ferts = new BindingList<FertExtension>(selectedCrops.Select(crop => new FertExtension(crop)).ToList());
            // The crop-available panel starts collapsed at zero height.
            this.pnlCropAvailable.Height = 0;

            /// Grid
            this.gridArea.LayoutName = this.GetType()?.ToString() + ".Crops";
            // Assigns the view field and binds the grid to it in one statement. The grid's
            // LayoutName, the runtime type name plus ".Crops", is the key that SaveLayout on close
            // and LoadLayout in InitializeLayout use.
            this.gridArea.DataSource = this.view = new BindingListView<FertExtension>(this.ferts);
            // Counter
            this.ctrAnimals.List = this.view;

            // images
            this.btnAddArea.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // Nvz
            if (RalveLia.Data.Settings.Nvz.Enabled)
            {
                // Hands over the same list instance, so the crop checker sees crops added or
                // removed later.
                this.pnlCropChecker.FertiliserApplications = this.ferts;
            }

            // lists
            this.ddIncorporation.Populate(Incorporation.ValuePairs.All());
            this.ddIncorporationDelay.Populate(IncorporationDelay.ValuePairs());
            this.ddFertiliserType.Populate(RalveLia.Data.Stock.Enums.FertiliserType.ValuePairs());

            // default
            this.dtpApplication.Value = DateTime.Today;
            // The default application method comes from settings. OnClickSettings replaces it only
            // if the user has not edited it.
            this.ddApplicationMethod.Text = RalveLia.Data.Settings.Land.FertiliserApplicationMethod;
            // Incorporation 0 falls into the default branch of ddIncorporation_ValueChanged, so
            // the delay row stays hidden until a value from 1 to 4 is picked.
            this.ddIncorporation.Value = 0;
            this.ddIncorporationDelay.Value = 3;
            // Restores whether the rate editor works as a rate or a total. OnFormClosing writes
            // the choice back.
            this.rteQty.IsRate = RalveLia.Data.Settings.Land.FertiliserApplyRate;

            // wizard
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            // Pages are registered in Page order, and that order is the order the wizard steps
            // through.
            this.wizard.AddPanel(Page.Area, this.pnlArea);
            this.wizard.AddPanel(Page.Fertiliser, this.pnlFertiliser);

            // notes
            if (RalveLia.Data.Settings.Land.WizardPage.FertiliserNotes)
            {
                // Notes is optional here. OnClickSettings can add or hide it later through
                // PageVisibility.
                this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            }

            this.wizard.AddPanel(Page.Summary, this.pnlSummary);
        }

        /// <summary>
        /// Builds a new list on every read, taking the inner Fert of each wrapper. After Save these
        /// carry the values written there.
        /// </summary>
        public List<RalveLia.Data.Land.Fert> Ferts => this.ferts.Select(item => item.Fert).ToList();

        #region Validations

        /// <summary>
        /// Clears the page's errors, reruns the three field checks the controls also run on their
        /// own Validating events, and passes only if none remain. The field checks use group 0,
        /// which is Page.BasicDetails.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            this.ClearErrors(Page.BasicDetails);

            this.ApplicationMethod_Validation();
            this.Incorporation_Validation();
            this.IncorporationDelay_Validation();

            return this.CheckValidation(Page.BasicDetails);
        }

        private bool ValidationArea()
        {
            // The status text stays up while every crop is checked and is cleared before
            // returning.
            this.Status = "Validating";
            this.ClearErrors(Page.Area);

            // An empty list gives a single page error, and the per-crop checks are skipped.
            if (!this.ferts.Any())
            {
                this.AddError(Page.Area, ValidationMessage.Minimum("Crop", 0));
            }
            else
            {
                // clear
                this.gridArea.ClearErrors("Errors");
                // Counts the crops whose date falls in the closed period, so one page-level
                // warning is raised however many rows are affected.
                int nvzWarning = 0;

                foreach (var fert in this.ferts)
                {
                    // Finds the grid row bound to this exact object by reference. If none is
                    // found, only the page-level error is added for it.
                    var row = this.gridArea.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().FirstOrDefault(item => (FertExtension)item.ListObject == fert);

                    // Zero area and area larger than the crop are exclusive cases. For example,
                    // with CropArea 10, AreaApplied 12 hits the second branch and AreaApplied 0
                    // the first.
                    if (fert.AreaApplied == decimal.Zero)
                    {
                        this.AddError(Page.Area, new ValidationItem(fert.FieldName + " - Please enter the area applied", 0));
                        if (row != null) this.gridArea.AddError(row, 0, "Please enter the area applied", "Errors");
                    }
                    else if (fert.AreaApplied > fert.Fert.CropArea)
                    {
                        this.AddError(Page.Area, new ValidationItem(fert.FieldName + " - Area applied cannot be greater than crop area", 0));
                        if (row != null) this.gridArea.AddError(row, 0, "Area applied cannot be greater than crop area", "Errors");
                    }

                    // NVZ check
                    if (this.isNvz && ClosedPeriod.Manufactured(fert.Fert.CropType, this.dtpApplication.Value, fert.Fert.SoilCategory))
                    {
                        // Each crop in the closed period still gets its own grid-row error,
                        // whatever its area result.
                        nvzWarning++;

                        if (row != null) this.gridArea.AddError(row, 1, "Application date inside the standard closed period for spreading", "Errors");
                    }
                }

                // NVZ check
                if (this.isNvz && nvzWarning > 0)
                {
                    // One summary warning for all flagged crops, added only when at least one was
                    // counted.
                    this.AddError(Page.Area, new ValidationItem("Application date inside the standard closed period for spreading", 1));
                }
            }

            this.Status = string.Empty;

            return this.CheckValidation(Page.Area);
        }

        /// <summary>
        /// Runs the four fertiliser field checks. When NVZ is on, it also merges in the
        /// crop-available panel's own validation items, so its errors block the page too.
        /// </summary>
        private bool ValidationFertiliser()
        {
            this.ClearErrors(Page.Fertiliser);

            this.FertiliserType_Validation();
            this.ProductName_Validation();
            this.Qty_Validation();
            this.NitrogenContent_Validation();

            // Nvz
            if (this.isNvz)
            {
                this.AddErrorRange(Page.Fertiliser, this.pnlCropAvailable.Validation());
            }

            return this.CheckValidation(Page.Fertiliser);
        }

        #endregion

        /// <summary>
        /// Shares rteQty.Total among the crops in proportion to AreaApplied. A running total is
        /// rounded at each step, so the rounded shares always add up to the rounded total.
        /// Area-page validation rejects an empty list and any zero area, so totalArea is positive
        /// once that page has passed. A zero total area would make the decimal division throw.
        /// </summary>
        protected override void Save()
        {
            int batchNumber;
            decimal totalArea;
            decimal qtyApplied;

            // Prepare for save
            this.Status = "Preparing Save";

            // groupId
            batchNumber = OperationFactory.NextGroupId();

            // area applied
            totalArea = this.ferts.Sum(item => item.AreaApplied);

            // Apply new area to all fertiliser applications
            qtyApplied = 0;

            // Every crop gets the same date, product, nutrients, method, incorporation and notes.
            // Only AreaApplied and QtyApplied differ between them.
            foreach (var fert in this.ferts)
            {
                decimal area;
                decimal total;
                decimal diff;

                area = fert.AreaApplied;

                total = qtyApplied;
                // Running quantity up to and including this crop. Example: a total of 10 over
                // three crops of equal area gives 3.333…, 6.666… and then 10.
                qtyApplied += area / totalArea * this.rteQty.Total;

                // This crop's share is the rounded running total minus the rounded previous one.
                // For the example above that gives 3.33, then 6.67 − 3.33 = 3.34, then 10.00 −
                // 6.67 = 3.33, which adds up to exactly 10.00.
                diff = Math.Round(qtyApplied, 2, MidpointRounding.AwayFromZero) -
                       Math.Round(total, 2, MidpointRounding.AwayFromZero);

                fert.Fert.DataMode = 1;
                fert.Fert.OperationStatus = 1;
                fert.Fert.HasPlan = true;
                fert.Fert.OperationDate = this.dtpApplication.Value;
                fert.Fert.AreaApplied = area;
                fert.Fert.OperationGroup = batchNumber;
                fert.Fert.OperationDate = this.dtpApplication.Value;
                fert.Fert.QtyApplied = diff;
                fert.Fert.QtyAppliedUnit = this.rteQty.Unit;
                fert.Fert.RateApplied = this.rteQty.Rate;
                fert.Fert.OperationNotes = this.pnlNotes.Notes;
                fert.Fert.ProductOrAction = this.ddProductName.Text;

                fert.Fert.FertiliserType = this.ddFertiliserType.Value;
                fert.Fert.NitrogenContent = this.numNitrogen.AsDecimal;
                fert.Fert.PhosphateContent = this.numPhosphate.AsDecimal;
                fert.Fert.PotashContent = this.numPotash.AsDecimal;
                fert.Fert.CalciumContent = this.numCalcium.AsDecimal;
                fert.Fert.MagnesiumContent = this.numMagnesium.AsDecimal;
                fert.Fert.SulfurContent = this.numSulfur.AsDecimal;

                fert.Fert.ApplicationMethod = this.ddApplicationMethod.Text;
                fert.Fert.Incorporation = this.ddIncorporation.Value;
                // The delay is kept only when the chosen incorporation allows a delay. Otherwise
                // -1 is stored, whatever the hidden delay dropdown holds.
                fert.Fert.IncorporationDelay = RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.ddIncorporation.Value) ?
                    this.ddIncorporationDelay.Value : -1;

                // Nvz
                if (this.isNvz)
                {
                    // The crop-available nitrogen is written only when NVZ is on.
                    fert.Fert.CropAvailableNitrogen = this.pnlCropAvailable.Value;
                }

                // remove no fertiliser tag
                fert.Fert.LandUse.NoFertiliser = false;
            }

            // Save data
            using (PhsConnection cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // Every Fert, its LandUse and the batch record are written before Commit. An
                // exception inside the using block leaves Commit unreached.
                cn.Open(true);

                // Record plans
                this.Status = "Recording Fertiliser Application Plans";
                foreach (var item in this.ferts)
                {
                    // Both the plan record and its land use are updated, so the cleared
                    // NoFertiliser flag is saved with the plan.
                    item.Fert.Update();

                    item.Fert.LandUse.Update();
                }

                // Batch
                chkBatch.SaveBatch(cn, 401, this.ferts.Select(item => item.Fert.CropId));

                // The commit runs only after all crops and the batch entry have been written.
                cn.Commit();
            }

            // Save last run
            if (this.isNvz)
            {
                // The last NVZ record date is stamped only when NVZ is on, and only after a
                // successful commit.
                Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
                Globals.BusinessDetails.Save();
            }
        }

        #region Grid Layout

        /// <summary>
        /// Default column layout for the crop grid, used by LoadLayout and by the grid setup
        /// dialog. Each column's position is layoutTable.Count at the moment it is added, so the
        /// columns take positions 0 to 7 in the order listed. The widths match the StaticWidth
        /// calls in gridArea_InitializeLayout.
        /// </summary>
        protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            ValraLin.Grid.Layout.GridLayoutTable layoutTable;

            layoutTable = new ValraLin.Grid.Layout.GridLayoutTable();

            layoutTable.Add("Errors", false, layoutTable.Count, 24, string.Empty);
            layoutTable.Add("FieldName", false, layoutTable.Count, 135, "Field Name");
            layoutTable.Add("CropType", true, layoutTable.Count, 140, "Crop");
            layoutTable.Add("SoilCategory", true, layoutTable.Count, 110, "Soil");
            layoutTable.Add("TotalArea", false, layoutTable.Count, 95, "Total Area");
            layoutTable.Add("AreaApplied", false, layoutTable.Count, 95, "Area Applied");
            layoutTable.Add("GrowthStage", true, layoutTable.Count, 105, "Growth Stage");
            layoutTable.Add("Remove", false, layoutTable.Count, 24, string.Empty);

            return layoutTable;
        }

        #endregion

        /// <summary>
        /// F4 opens the crop finder, but only while the Crops page is showing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && this.wizard.Current == Page.Area)
            {
                this.AddArea();
            }
        }

        /// <summary>
        /// Runs only after the settings dialog returns OK. The application method is refreshed only
        /// if it still equals the value the setting had before, so text typed by the user is kept.
        /// The Notes page is then shown or hidden to match the new setting.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var dialog = new frmAddFertSettings())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (this.ddApplicationMethod.Text == dialog.OriginalApplicationMethod)
                {
                    this.ddApplicationMethod.Text = RalveLia.Data.Settings.Land.FertiliserApplicationMethod;
                }

                this.PageVisibility(Page.Notes, RalveLia.Data.Settings.Land.WizardPage.FertiliserNotes, this.pnlNotes);
            }
        }

        /// <summary>
        /// Saves the grid layout and the rate/total choice to settings whenever the form closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            this.gridArea.SaveLayout();

            RalveLia.Data.Settings.Land.FertiliserApplyRate = this.rteQty.IsRate;

            RalveLia.Data.Settings.Land.Save();
        }

        #region Wizard Events

        /// <summary>
        /// Only the BasicDetails, Area and Fertiliser pages have checks. Notes and Summary have no
        /// case, so e.Passed keeps whatever the base set.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.Area:
                    e.Passed = this.ValidationArea();
                    break;

                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;

                case Page.Fertiliser:
                    e.Passed = this.ValidationFertiliser();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                // Set up
                case Page.BasicDetails:
                    this.ReSizeForm(384);

                    this.ActiveControl = this.dtpApplication;
                    break;

                case Page.Area:
                    // Widens the form to fit the grid. The width is the combined width up to
                    // FieldName plus 135 + 6 + 24, with a minimum of 384. For example, 400 gives
                    // 565 and 100 gives 384. btnGridSetup_Click uses the same formula.
                    this.ReSizeForm(Math.Max(384, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                    break;

                case Page.Fertiliser:
                    this.ReSizeForm(384);
                    // Gives the rate editor the current total of the areas applied. Save later
                    // reads its Total and Rate.
                    this.rteQty.Area = this.ferts.Sum(item => item.AreaApplied);

                    // Reloaded on every entry to the page, so it picks up changes to the crops,
                    // date or incorporation made on earlier pages.
                    this.LoadCropAvailable();

                    this.ActiveControl = this.ddFertiliserType;
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);

                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    // Start sizing
                    this.ReSizeForm(384);

                    // Load summary
                    this.LoadSummary();
                    break;
            }
        }

        #endregion

        #region Load Summary

        /// <summary>
        /// Under NVZ, the organic manure check runs only for organic fertiliser types, using the
        /// date, rate, unit and nitrogen; for other types it is hidden. The summary box then shows
        /// the crop count with the date, product and rate. A rate of 1234.5 prints as "1,234.50"
        /// followed by the unit and "/ha".
        /// </summary>
        private void LoadSummary()
        {
            // Nvz
            if (this.isNvz)
            {
                if (RalveLia.Data.Stock.Enums.FertiliserType.IsOrganic(this.ddFertiliserType.Value))
                {
                    this.pnlOrganicManureWarning.Visible = true;
                    this.pnlOrganicManureWarning.Run(this.ferts, this.dtpApplication.Value, this.rteQty.Rate, this.rteQty.Unit, this.numNitrogen.AsDecimal);
                }
                else
                {
                    this.pnlOrganicManureWarning.Visible = false;
                }
            }

            // Summary
            this.summaryBox.Fill(this.ferts.Count, "Date: " + this.dtpApplication.ShortDate, "Product: " + this.ddProductName.Text, "Rate: " + this.rteQty.Rate.ToString("#,##0.00") + " " + Units.ToString(this.rteQty.Unit) + "/ha");
        }

        #endregion

        /// <summary>
        /// Add area to list
        /// </summary>
        private void AddArea()
        {
            // A crop already in the list, matched by CropId, is selected in the grid and reported
            // instead of being added again. A new crop starts with AreaApplied equal to its full
            // crop area. The view is refreshed in both branches.
            using (frmFindCrop frm = new frmFindCrop())
            {
                // Cancel?
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Get crop from finder
                RalveLia.Data.Land.Crop crop = frm.Selected;

                // already in list
                if (this.ferts.Any(item => item.Fert.CropId == crop.CropId))
                {
                    // select row
                    this.gridArea.SelectRow(item => ((FertExtension)item.ListObject).Fert.CropId == crop.CropId);

                    PhsMessageDialog.Show("Find Crop", "Crop in " + crop.FieldName + " is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // add to list
                    this.ferts.Add(new FertExtension(crop) { AreaApplied = crop.CropArea });
                }

                // Update view
                this.view.UpdateView();
            }
        }

        /// <summary>
        /// Clears crop area
        /// </summary>
        private void ClearAreas()
        {
            // verify
            if (PhsMessageDialog.Show("Clear Crops", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                // The list is left untouched unless the user answers Yes.
                return;
            }

            // clear
            this.ferts.Clear();

            // update
            this.view.UpdateView();
        }

        /// <summary>
        /// Uses the first crop as the sample, or an empty FertExtension when the list is empty. The
        /// second argument is true when every crop shares the sample's soil category and crop type,
        /// which is also the case for an empty list. Only the month of the application date is
        /// passed.
        /// </summary>
        private void LoadCropAvailable()
        {
            var sample = this.ferts.FirstOrDefault() ?? new FertExtension();

            this.pnlCropAvailable.LoadConditions(
                this.isNvz,
                this.ferts.All(item => item.SoilCategory == sample.SoilCategory && item.CropType == sample.CropType),
                sample.CropType,
                sample.SoilCategory,
                this.ddFertiliserType.Value,
                this.dtpApplication.Value.Month,
                this.ddIncorporation.Value,
                this.ddIncorporationDelay.Value);
        }

        #region Event Handlers

        private void btnAddArea_Click(object sender, System.EventArgs e)
        {
            this.AddArea();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            this.gridArea.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, System.EventArgs e)
        {
            // Errors and Remove are passed to the setup dialog as a separate set of column names.
            // Once it closes, the form is resized with the same formula as the Crops page, since
            // column widths may have changed.
            using (ValraLin.Grid.Layout.frmSetup frmGridSetup = new ValraLin.Grid.Layout.frmSetup(this.gridArea, this.ftrAnimals, this.DefaultLayout, false, new string[] { "Errors", "Remove" }))
            {
                frmGridSetup.ShowDialog();
            }

            // Set width
            this.ReSizeForm(System.Math.Max(384, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this.ClearAreas();
        }

        /// <summary>
        /// Only runs after the dialog returns OK. The product name is filled only when empty, so a
        /// typed name is kept. Nitrogen, phosphate and potash are overwritten, while calcium,
        /// magnesium and sulfur are left as they are.
        /// </summary>
        private void btnFindNitrogenContent_Click(object sender, System.EventArgs e)
        {
            using (RalveLia.Stock.FertiliserItems.frmNitrogenContent dialog = new RalveLia.Stock.FertiliserItems.frmNitrogenContent())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // product name
                if (this.ddProductName.Text == string.Empty)
                {
                    this.ddProductName.Text = dialog.Fertiliser.FertiliserName;
                }

                // nutrients
                this.numNitrogen.Value = dialog.Fertiliser.Nitrogen;
                this.numPhosphate.Value = dialog.Fertiliser.Phosphorus;
                this.numPotash.Value = dialog.Fertiliser.Potassium;
            }
        }

        #region Grid Events

        /// <summary>
        /// Adds the Errors and Remove columns and a decimal editor for AreaApplied. It fixes the
        /// widths, maps crop type and soil codes to display text, and makes FieldName, TotalArea,
        /// CropType and SoilCategory view-only. GrowthStage and AreaApplied get the edit colour.
        /// Any saved layout is then loaded with DefaultLayout passed in. Last, the filter strip is
        /// attached to this grid.
        /// </summary>
        private void gridArea_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();
            band.Columns[nameof(FertExtension.AreaApplied)].EditorComponent = band.CreateDecimalEditor();
            band.Columns["FieldName"].Width = 135;
            band.Columns[nameof(FertExtension.TotalArea)].StaticWidth(95);
            band.Columns[nameof(FertExtension.AreaApplied)].StaticWidth(95);
            band.Columns[nameof(FertExtension.CropType)].StaticWidth(140);
            band.Columns[nameof(FertExtension.SoilCategory)].StaticWidth(110);

            band.Columns[nameof(FertExtension.TotalArea)].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns[nameof(FertExtension.TotalArea)].Format = "#,##0.00";

            band.Columns[nameof(FertExtension.CropType)].CreateValueList(RalveLia.Data.Globals.CropTypes.ValuePairs());
            band.Columns[nameof(FertExtension.SoilCategory)].CreateValueList(RalveLia.Data.Land.Enums.SoilCategory.ValuePairs());

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, nameof(FertExtension.GrowthStage));
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, nameof(FertExtension.AreaApplied));

            band.ViewOnly(nameof(FertExtension.FieldName), nameof(FertExtension.TotalArea), nameof(FertExtension.CropType), nameof(FertExtension.SoilCategory));

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            this.gridArea.LoadLayout(true, this.DefaultLayout);

            this.ftrAnimals.Grid = this.gridArea;
        }

        private void gridArea_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Only the Remove column acts on a click. The row's bound FertExtension is removed
            // from ferts after a Yes, and the view is refreshed.
            if (e.Cell.Column.Key == "Remove")
            {
                FertExtension row = (FertExtension)e.Cell.Row.ListObject;

                // confirm
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove area " + row.FieldName + " from the treatment list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // remove row from treatment list
                this.ferts.Remove(row);

                // update view
                this.view.UpdateView();
            }
        }

        /// <summary>
        /// Commits a dropdown choice as soon as its list closes, without the user having to leave
        /// the cell.
        /// </summary>
        private void gridArea_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // save and exit edit mode in a single action
            this.gridArea.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditModeWithChange);

            // select row
            this.gridArea.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInBlock);
        }

        #endregion

        /// <summary>
        /// Sets the units the quantity editor offers for the chosen fertiliser type, and shows the
        /// liquid-content note for types 1, 5, 6 and 7. The current unit is kept if the new list
        /// allows it, otherwise the first entry is used. For example, unit 103 with type 1 gives
        /// the list {201, 204}, so the unit becomes 201. Type 2 and any other unlisted value use
        /// {103, 104}. The type is then passed on to the crop-available panel.
        /// </summary>
        private void ddFertiliserType_ValueChanged(object sender, System.EventArgs e)
        {
            int[] list;
            int u;

            // existing unit
            u = this.rteQty.Unit;

            // none
            this.pnlLiquidWarning.Visible = false;

            // list
            switch (this.ddFertiliserType.Value)
            {
                case 0:
                    list = new int[] { 103, 104, 105 };
                    break;

                case 1:
                    list = new int[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 3:
                    list = new int[] { 104, 103, 105 };
                    break;

                case 4:
                    list = new int[] { 104, 103, 105 };
                    break;

                case 5:
                    list = new int[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 6:
                    list = new int[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 7:
                    list = new int[] { 103, 104, 105, 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                default:
                    list = new int[] { 103, 104 };
                    break;
            }

            // update unit
            this.rteQty.UnitsList = list;
            this.rteQty.Unit = list.Contains(u) ? u : list[0];

            // Nvz
            this.pnlCropAvailable.LoadFertiliserType(this.ddFertiliserType.Value);
        }

        /// <summary>
        /// The delay row is shown only for incorporation values 1 to 4. This matches whether
        /// IncorporationDelay_Validation and Save use the delay.
        /// </summary>
        private void ddIncorporation_ValueChanged(object sender, EventArgs e)
        {
            switch (this.ddIncorporation.Value)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    this.pnlIncorporationDelay.Visible = true;
                    break;

                default:
                    this.pnlIncorporationDelay.Visible = false;
                    break;
            }
        }

        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter strip's string goes straight to the view, which changes the rows shown
            // and counted. ferts itself is not changed.
            this.view.Filter = e.FilterString;
        }

        #region Validation Event Handlers

        private void ddApplicationMethod_Validating(object sender, CancelEventArgs e)
        {
            // Each control's Validating handler reruns the same check its page uses, so the error
            // marker updates as soon as the user leaves the field.
            this.ApplicationMethod_Validation();
        }

        private void ddIncorporation_Validating(object sender, CancelEventArgs e)
        {
            this.Incorporation_Validation();
        }

        private void ddIncorporationDelay_Validating(object sender, CancelEventArgs e)
        {
            this.IncorporationDelay_Validation();
        }

        private void ddFertiliserType_Validating(object sender, CancelEventArgs e)
        {
            this.FertiliserType_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            this.ProductName_Validation();
        }

        private void rteQty_Validating(object sender, CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void numNitrogenContent_Validating(object sender, CancelEventArgs e)
        {
            this.NitrogenContent_Validation();
        }
        #endregion

        #region Validation

        /// <summary>
        /// Clears this control's earlier error first, so a corrected field loses its marker. Text
        /// the user typed counts as a value, since the dropdown is not limited to its list.
        /// </summary>
        private void ApplicationMethod_Validation()
        {
            this.ClearError(0, this.ddApplicationMethod);

            if (this.ddApplicationMethod.Empty())
            {
                this.AddError(0, ValidationMessage.MissingEnter("Application method"), this.ddApplicationMethod, this.lblAppMethod);
            }
        }

        private void Incorporation_Validation()
        {
            this.ClearError(0, this.ddIncorporation);

            if (this.ddIncorporation.Empty)
            {
                this.AddError(0, ValidationMessage.MissingSelect("Incorporation method"), this.ddIncorporation, this.lblIncorporation);
            }
        }

        private void IncorporationDelay_Validation()
        {
            this.ClearError(0, this.ddIncorporationDelay);

            // The delay is required only when the chosen incorporation allows one.
            if (RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.ddIncorporation.Value) && this.ddIncorporationDelay.Empty)
            {
                this.AddError(0, ValidationMessage.MissingSelect("Incorporation delay"), this.ddIncorporationDelay, this.lblIncorporationDelay);
            }
        }

        private void FertiliserType_Validation()
        {
            this.ClearError(Page.Fertiliser, this.ddFertiliserType);

            if (this.ddFertiliserType.Empty)
            {
                this.AddError(Page.Fertiliser, ValidationMessage.MissingSelect("Fertiliser type"), this.ddFertiliserType, this.lblFertiliserType);
            }
        }

        private void ProductName_Validation()
        {
            this.ClearError(Page.Fertiliser, this.ddProductName);

            if (this.ddProductName.Empty())
            {
                this.AddError(Page.Fertiliser, ValidationMessage.MissingEnter("Fertiliser name"), this.ddProductName, this.lblProductName);
            }
        }

        private void Qty_Validation()
        {
            this.ClearError(Page.Fertiliser, this.rteQty);

            if (this.rteQty.IsZero)
            {
                // The field name comes from the rate editor's label with colons trimmed from both
                // ends. For example, "Quantity:" becomes "Quantity".
                this.AddError(Page.Fertiliser, ValidationMessage.MissingEnter(this.rteQty.GetLabel().Text.Trim(':')), this.rteQty, this.rteQty.GetLabel());
            }
        }

        private void NitrogenContent_Validation()
        {
            this.ClearError(Page.Fertiliser, this.numNitrogen);

            // A nitrogen content of zero, whether empty or entered as 0, is flagged against the
            // N-P-K label.
            if (this.numNitrogen.AsDecimal == decimal.Zero)
            {
                this.AddError(Page.Fertiliser, ValidationMessage.MissingEnter("Nitrogen content", 1), this.numNitrogen, this.lblNpk);
            }
        }

        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the editors that passes the key to the base form's
            // NavigateControl.
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
