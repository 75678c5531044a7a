/*
 * Runs a wizard that records one fertiliser application across a set of crops, then turns it into
 * Fert records saved in one database transaction. The constructor wraps the chosen crops in
 * FertExtension rows, which the Area grid edits through a filterable view. It also fills the
 * drop-downs from enums and user settings and registers the pages. The "Use From Stock" choice
 * swaps in either the stock page, where products come from stock panels, or the name-only page,
 * where the product and its nutrient contents are typed in; Save follows the same choice into
 * SaveStock or SaveLazy. OnWizardValidation runs each page's checks, and OnWizardAfterNavigation
 * resizes the form and reloads page data each time a page opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Extension;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.Tools;
using RalveLia.Data.SettingsProvider.User;
using RalveLia.Data.Stock;
using RalveLia.Land.CropItems;
using RalveLia.Stock;
using RalveLia.Stock.FertiliserItems;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using ValraLin.Forms.Wizard;
using Farm = RalveLia.Data.Db.Farm;
using Images = ValraLin.Images;

namespace RalveLia.Land.FertItems
{
    /// <summary>
    /// Class for adding fertiliser applications to crops
    /// </summary>
    public partial class frmAddFert: WizardForm
    {
        /// <summary>
        /// Working list of crops for this application; saving, validation and the summary all read
        /// this list rather than the filtered view.
        /// </summary>
        private readonly BindingList<FertExtension> crops;
        /// <summary>
        /// Filterable wrapper over crops that the grid and the row counter are bound to; after any
        /// add, remove or clear on crops, UpdateView must be called so the grid shows the change.
        /// </summary>
        private readonly BindingListView<FertExtension> view;
        /// <summary>
        /// Read once at construction, so changing the NVZ setting while the form is open does not
        /// alter this form's checks or the HasPlan flag on saved records.
        /// </summary>
        private readonly bool isNvz;

        /// <summary>
        /// Gets the fertilisers to add
        /// </summary>
        public List<Fert> Ferts { get; private set; }

        /// <summary>
        /// Initializes a new instance of the frmAddFert class
        /// </summary>
        /// <param name="selectedCrops"></param>
        public frmAddFert(List<Crop> selectedCrops)
        {
            InitializeComponent();
            SetHeader("Add Fertiliser Application");
            this.isNvz = Settings.Nvz.Enabled;

            // Each selected crop becomes one grid row; unlike AddArea, no AreaApplied value is
            // assigned here.
            this.crops = new BindingList<FertExtension>(selectedCrops.Select(crop => new FertExtension(crop)).ToList());
            this.pnlCropAvailable.Height = 0;

            // The key is built from the runtime type, so a derived form would store its grid
            // layout under its own name.
            this.gridArea.LayoutName = $"{this.GetType()}.Crops";
            // The view is kept in a field because every change to crops has to be followed by
            // view.UpdateView.
            this.gridArea.DataSource = (view = new BindingListView<FertExtension>(crops));
            this.ctrAnimals.List = view;

            this.btnAddArea.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            this.btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            this.btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            this.btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);
            
            // Tests the setting directly rather than isNvz, though both hold the same value at
            // this point; the crop checker is handed the same crops list object rather than a
            // copy.
            if (Settings.Nvz.Enabled)
            {
                this.pnlNvzWarning.Visible = true;
                this.pnlCropChecker.FertiliserApplications = this.crops;
            }

            ddWindDirection.Populate(Data.Land.Enums.WindDirection.ValuePairs());
            ddIncorporation.Populate(Data.Land.Enums.Incorporation.ValuePairs.All());
            ddIncorporationDelay.Populate(Data.Land.Enums.IncorporationDelay.ValuePairs());
            ddFertiliserType.Populate(Data.Stock.Enums.FertiliserType.ValuePairs());
            dtpApplication.Value = DateTime.Today;

            ddPerformedBy.ContactId = Settings.Land.FertiliserOperator;
            // The stock choice is restored only when one was stored; otherwise the radio stays
            // empty and StockCupboard_Validation blocks the first page until the user picks one.
            if (Settings.Land.FertiliserStockCupboard.HasValue) this.radStockCupboard.Value = Settings.Land.FertiliserStockCupboard.Value;
            // Fixed cost starts from the business-wide fertiliser cost; the editor's total or
            // per-hectare mode decides how the saves split it.
            numOperationCost.RawValue = Globals.BusinessDetails.Land.FixedCost.Fertiliser;
            ddApplicationMethod.Text = Settings.Land.FertiliserApplicationMethod;
            // Incorporation starts at 0, which is outside the 1 to 4 range that
            // ddIncorporation_ValueChanged uses to show the delay panel, so the delay row stays
            // hidden as the designer left it.
            ddIncorporation.Value = 0;
            ddIncorporationDelay.Value = 3;
            this.rteQty.IsRate = Settings.Land.FertiliserApplyRate;

            // Only the fixed pages and the optional weather and notes pages are added here; the
            // stock or name-only page is added by radStockCupboard_ValueChanged once a stock
            // choice exists.
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Area, this.pnlArea);
            if (Settings.Land.WizardPage.FertiliserWeather) this.wizard.AddPanel(Page.Weather, this.pnlWeather);
            if (Settings.Land.WizardPage.FertiliserNotes) this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            // Summary is registered last of the pages added here.
            wizard.AddPanel(Page.Summary, pnlSummary);
        }

        /// <summary>
        /// Validating the basic details page
        /// </summary>
        private bool ValidationBasicDetails()
        {
            // Clearing first means an error fixed since the last pass does not linger; each helper
            // below adds its error again only if the problem remains.
            this.ClearErrors(Page.BasicDetails);

            PerformedBy_Validation();
            ApplicationMethod_Validation();
            Incorporation_Validation();
            IncorporationDelay_Validation();
            StockCupboard_Validation();

            // The page passes only if no error of blocking severity was added above.
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Validating the area selection
        /// </summary>
        private bool ValidationArea()
        {
            // Status text is shown while the per-row checks run and is cleared before returning.
            Status = "Validating";
            ClearErrors(Page.Area);

            // An empty list produces one page error and skips the per-row checks entirely.
            if (!crops.Any()) AddError(Page.Area, ValidationMessage.Minimum("Crop"));
            else
            {
                // Removes the markers from the Errors column before rows are marked again.
                gridArea.ClearErrors("Errors");
                var closedPeriodCount = 0;
                foreach (var work in crops)
                {
                    // Rows are matched by reference. Crops hidden by the current filter have no
                    // grid row, so item is null and only the page-level error is recorded for
                    // them.
                    var item = gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, work));

                    // Zero area and area larger than the crop are exclusive cases, so a row gets
                    // at most one of these two errors; the closed-period check below runs
                    // regardless.
                    if (work.AreaApplied == 0.0M)
                    {
                        AddError(Page.Area, new ValidationItem($"{work.FieldName} - Please enter the area applied"));
                        if (item != null) gridArea.AddError(item, 0, "Please enter the area applied", "Errors");
                    }
                    else if (work.AreaApplied > work.Fert.CropArea)
                    {
                        AddError(Page.Area, new ValidationItem($"{work.FieldName} - Area applied cannot be greater than crop area"));
                        if (item != null) gridArea.AddError(item, 0, "Area applied cannot be greater than crop area", "Errors");
                    }

                    // Closed-period hits only mark the grid (at index 1, not 0) and are counted.
                    // After the loop a single message with Severity.None is added for the summary
                    // if any row hit, so it informs without blocking.
                    if (isNvz && ClosedPeriod.Manufactured(work.Fert.CropType, dtpApplication.Value, work.Fert.SoilCategory))
                    {
                        closedPeriodCount++;
                        if (item != null) gridArea.AddError(item, 1, "Application date inside the standard closed period for spreading", "Errors");
                    }
                }

                // info for summary page
                if (isNvz && closedPeriodCount > 0) AddError(Page.Area, new ValidationItem("Application date inside the standard closed period for spreading", ValraLin.Data.Validation.Severity.None));
            }

            // Status is cleared before the result is computed, so the label is empty whether the
            // page passes or fails.
            Status = string.Empty;
            return CheckValidation(Page.Area);
        }

        /// <summary>
        /// Validating the name only page
        /// </summary>
        private bool ValidationNameOnly()
        {
            this.ClearErrors(Page.NameOnly);

            // Runs the three field checks, then adds any errors reported by the crop-available
            // panel to the same page.
            FertiliserType_Validation();
            ProductName_Validation();
            Qty_Validation();
            AddErrorRange(Page.NameOnly, this.pnlCropAvailable.Validation());

            return CheckValidation(Page.NameOnly);
        }

        /// <summary>
        /// Validating the stock page
        /// </summary>
        private bool ValidationStock()
        {
            this.ClearErrors(Page.Stock);
            // The stock page has no checks of its own; it relies wholly on what
            // pnlStock.Validation returns.
            AddErrorRange(Page.Stock, this.pnlStock.Validation());
            return CheckValidation(Page.Stock);
        }

        /// <summary>
        /// Perform the save
        /// </summary>
        protected override void Save()
        {
            // The stock choice decides which method builds Ferts. Each method commits its own
            // transaction before the NVZ date below is stamped and saved as a separate write.
            if (radStockCupboard.Value) SaveStock();
            else SaveLazy();

            // update nvz information
            if (this.isNvz)
            {
                // Records today as the last NVZ entry date, only when the form was opened in NVZ
                // mode.
                Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
                Globals.BusinessDetails.Save();
            }
        }

        /// <summary>
        /// Save fertiliser with clear stock
        /// </summary>
        private void SaveStock()
        {
            Status = "Preparing Save";
            // One group id is shared by every record created in this save, across all crops and
            // all stock products.
            var group = OperationFactory.NextGroupId();
            // Each crop's share is its area over this total. A zero total would make the decimal
            // divisions below throw; ValidationArea rejects rows with zero area applied.
            var total = crops.Sum(item => item.AreaApplied);

            Ferts = new List<Fert>();
            // One Fert is made per crop per stock panel, so 2 crops and 3 products give 6 records.
            foreach (var panel in pnlStock.Panels)
            {
                var batch = panel.ProductManager;
                // The product manager is reset with the panel's unit before any amounts are drawn
                // from it for the crops.
                batch.Reset(panel.QtyUnit);

                foreach (var work in crops)
                {
                    var fert = new Fert();
                    // Proportional and unrounded: areas 2 and 6 (total 8) with a panel quantity of
                    // 40 give 10 and 30.
                    var applyNow = work.AreaApplied / total * panel.Qty;

                    // Draws this crop's amount from the product's stock and links it to the new
                    // Fert.
                    batch.Use(applyNow, fert);
                    fert.LandUse = work.Fert.LandUse;
                    fert.OperationGroup = group;
                    fert.PerformedBy = ddPerformedBy.ContactId;
                    // In total mode the cost is shared by area; otherwise it is a per-hectare rate
                    // times area. Either result is divided by pnlStock.Count and rounded to 2
                    // places. For example, cost 20, area 5 of 10 and 2 products give 10/2 = 5.00
                    // in total mode and 100/2 = 50.00 per hectare.
                    fert.OperationCost = Math.Round((numOperationCost.IsTotalMode ? (work.AreaApplied / total * numOperationCost.RawValue) : (work.AreaApplied * numOperationCost.RawValue)) / pnlStock.Count , 2, MidpointRounding.AwayFromZero);
                    fert.OperationNotes = pnlNotes.Notes;
                    fert.OperationStatus = 3;
                    fert.UsedStock = true;
                    fert.HasPlan = isNvz;
                    fert.DataMode = 1;
                    fert.AreaApplied = work.AreaApplied;
                    fert.GrowthStage = work.GrowthStage;
                    fert.OperationDate = dtpApplication.Value;
                    fert.QtyApplied = applyNow;
                    fert.QtyAppliedUnit = panel.QtyUnit;
                    fert.RateApplied = panel.Rate;
                    fert.ProductOrAction = panel.StockName;
                    fert.FertiliserType = panel.GetFertiliserType();
                    fert.NitrogenContent = panel.NitrogenContent;
                    fert.PhosphateContent = panel.PhosphateContent;
                    fert.PotashContent = panel.PotashContent;
                    fert.CalciumContent = panel.CalciumContent;
                    fert.MagnesiumContent = panel.MagnesiumContent;
                    fert.SulfurContent = panel.SulfurContent;
                    fert.ApplicationMethod = ddApplicationMethod.Text;
                    fert.Incorporation = ddIncorporation.Value;
                    // Stores -1 when the chosen incorporation allows no delay, so a leftover delay
                    // selection is not saved.
                    fert.IncorporationDelay = !Incorporation.AllowDelay(fert.Incorporation) ? -1 : ddIncorporationDelay.Value;
                    // Weather values are copied only when the weather page is part of the wizard,
                    // which the user settings can switch off.
                    if (wizard.Contains(Page.Weather))
                    {
                        fert.Weather = ddWeather.Text;
                        fert.WindSpeed = trkWindSpeed.Value;
                        fert.WindDirection = ddWindDirection.Value;
                        fert.Temperature = trkTemperature.Value;
                        fert.Rainfall = trkRainfall.Value;
                    }

                    // nvz
                    if (isNvz) fert.CropAvailableNitrogen = panel.CropAvailable;

                    // DataMode stays 1 through the field setup and PlanToAction, then goes back to
                    // 0. The crop's land use has NoFertiliser cleared and is saved along with the
                    // Fert below.
                    fert.PlanToAction();
                    fert.DataMode = 0;
                    fert.LandUse.NoFertiliser = false;

                    Ferts.Add(fert);
                }

                // The discard runs after every crop has drawn from this panel, so only what is
                // left is discarded. It uses the application date and the discard reason from
                // settings.
                if(panel.DiscardRemainder) batch.DiscardLast(dtpApplication.Value, Settings.Stock.FertiliserDiscardReason);
            }

            // All writes share one connection opened with a transaction, and Commit is the last
            // step, after the Ferts, land uses, stock product managers and batch rows.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);
                Status = "Saving Fertiliser Applications";

                foreach (var fert in Ferts)
                {
                    fert.Update();
                    fert.LandUse.Update();
                }

                // Persists the stock changes made by Use and DiscardLast for each product.
                foreach (var panel in pnlStock.Panels) panel.ProductManager.Update();

                // Passes each crop as a field id and crop id pair to the batch actions chosen on
                // the summary page.
                chkBatch.SaveBatch(conn, 411, crops.Select(item => Tuple.Create(item.Fert.FieldId, item.Fert.CropId)));

                conn.Commit();
            }
        }

        /// <summary>
        /// Save fertiliser with lazy stock
        /// </summary>
        private void SaveLazy()
        {
            Status = "Preparing Save";
            var group = OperationFactory.NextGroupId();
            var total = crops.Sum(item => item.AreaApplied);
            // Running total of quantity handed out so far; rounding the running total rather than
            // each share keeps the parts summing to the whole.
            var applied = 0.0M;

            Ferts = new List<Fert>();
            foreach (var work in crops)
            {
                // Reuses each row's own Fert object rather than creating a new one, as only one
                // product is involved.
                var fert = work.Fert;
                var area = work.AreaApplied;
                var start = applied;
                // Example with three crops of 1 ha each and a total quantity of 10: the running
                // totals 3.333, 6.667 and 10 round to 3.33, 6.67 and 10.00. The shares are then
                // 3.33, 3.34 and 3.33, which add up to exactly 10.00.
                applied += area / total * rteQty.Total;
                var now = Math.Round(applied, 2, MidpointRounding.AwayFromZero) - Math.Round(start, 2, MidpointRounding.AwayFromZero);

                fert.OperationGroup = group;
                fert.PerformedBy = ddPerformedBy.ContactId;
                // Same cost split as SaveStock, but without dividing by a product count, since
                // there is one product.
                fert.OperationCost = Math.Round(numOperationCost.IsTotalMode ? (area / total * numOperationCost.RawValue) : (work.AreaApplied * numOperationCost.RawValue), 2, MidpointRounding.AwayFromZero);
                fert.OperationNotes = pnlNotes.Notes;
                fert.OperationStatus = 3;
                fert.UsedStock = false;
                fert.HasPlan = isNvz;
                fert.DataMode = 1;
                fert.AreaApplied = area;
                fert.OperationDate = dtpApplication.Value;
                fert.QtyApplied = now;
                // Unit and rate come from the rate editor; the unit list it offers was set by
                // ddFertiliserType_ValueChanged.
                fert.QtyAppliedUnit = rteQty.Unit;
                fert.RateApplied = rteQty.Rate;
                fert.ProductOrAction = ddProductName.Text;
                fert.FertiliserType = ddFertiliserType.Value;
                // Nutrient contents are taken as typed; only N, P and K can be filled by the find
                // button.
                fert.NitrogenContent = numNitrogen.AsDecimal;
                fert.PhosphateContent = numPhosphate.AsDecimal;
                fert.PotashContent = numPotash.AsDecimal;
                fert.CalciumContent = numCalcium.AsDecimal;
                fert.MagnesiumContent = numMagnesium.AsDecimal;
                fert.SulfurContent = numSulfur.AsDecimal;
                fert.ApplicationMethod = ddApplicationMethod.Text;
                fert.Incorporation = ddIncorporation.Value;
                fert.IncorporationDelay = !Incorporation.AllowDelay(work.Fert.Incorporation) ? -1 : ddIncorporationDelay.Value;
                if (wizard.Contains(Page.Weather))
                {
                    fert.Weather = ddWeather.Text;
                    fert.WindSpeed = trkWindSpeed.Value;
                    fert.WindDirection = ddWindDirection.Value;
                    fert.Temperature = trkTemperature.Value;
                    fert.Rainfall = trkRainfall.Value;
                }

                // nvz
                if (isNvz) fert.CropAvailableNitrogen = pnlCropAvailable.Value;

                fert.PlanToAction();
                fert.DataMode = 0;
                fert.LandUse.NoFertiliser = false;

                Ferts.Add(fert);
            }

            // Same single-transaction pattern as SaveStock, without stock updates because no stock
            // was drawn.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);
                Status = "Saving Fertiliser Applications";

                foreach (var fert in Ferts)
                {
                    fert.Update();
                    fert.LandUse.Update();
                }

                chkBatch.SaveBatch(conn, 411, crops.Select(item => Tuple.Create(item.Fert.FieldId, item.Fert.CropId)));

                conn.Commit();
            }
        }

        /// <summary>
        /// Gets the default layout of the grid
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            // Columns are numbered in the order they are added, via layout.Count. This table
            // serves as the fallback for LoadLayout and as the reset layout in frmSetup.
            var layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("FieldName", false, layout.Count, 135, "Field Name");
            layout.Add("CropType", true, layout.Count, 140, "Crop");
            layout.Add("SoilCategory", true, layout.Count, 110, "Soil");
            layout.Add("TotalArea", false, layout.Count, 95, "Total Area");
            layout.Add("AreaApplied", false, layout.Count, 95, "Area Applied");
            layout.Add("GrowthStage", true, layout.Count, 105, "Growth Stage");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        /// <summary>
        /// Key event for F4 to add areas
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // F4 does something only on the Area page (pick a crop) and the Stock page (add a
            // product tab).
            if (e.KeyCode == Keys.F4)
            {
                if (wizard.Current == Page.Area) AddArea();
                else if (wizard.Current == Page.Stock) pnlStock.AddTab();
            }
        }

        /// <summary>
        /// Show the settings and apply any changed defaults
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            // The settings dialog may change the stored defaults, so the open form is brought into
            // line when the dialog returns OK.
            using (var frm = new frmAddFertSettings())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                // A field is replaced only if it still holds the old default, so a value the user
                // already changed is kept.
                if (ddPerformedBy.ContactId == frm.OriginalOperator) ddPerformedBy.ContactId = Settings.Land.FertiliserOperator;
                if (ddApplicationMethod.Text == frm.OriginalApplicationMethod) ddApplicationMethod.Text = Settings.Land.FertiliserApplicationMethod;
                // Adds or removes the weather and notes pages to match the new settings.
                PageVisibility(Page.Weather, Settings.Land.WizardPage.FertiliserWeather, pnlWeather);
                PageVisibility(Page.Notes, Settings.Land.WizardPage.FertiliserNotes, pnlNotes);
            }
        }

        /// <summary>
        /// Save the layout on exit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves the grid layout and the user's choices on every close, whether or not anything
            // was saved.
            this.gridArea.SaveLayout();
            // Stores null when no stock choice was made, so the next form opens with the radio
            // empty.
            Settings.Land.FertiliserStockCupboard = this.radStockCupboard.IsEmpty ? (bool?) null : this.radStockCupboard.Value;
            // Remembers the rate-or-total preference from whichever page was in use.
            Settings.Land.FertiliserApplyRate = radStockCupboard.Value ? pnlStock.IsRate : this.rteQty.IsRate;
            Settings.Land.Save();
        }

        /// <summary>
        /// Setting validation for the particular page
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Weather, Notes and Summary have no checks in this switch.
            switch (e.Index)
            {
                case Page.Area:
                    e.Passed = ValidationArea();
                    break;

                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.NameOnly:
                    e.Passed = ValidationNameOnly();
                    break;

                case Page.Stock:
                    e.Passed = ValidationStock();
                    break;
            }
        }

        /// <summary>
        /// Looking after specific control focus
        /// </summary>
        /// <param name="e"></param>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.dtpApplication;
                    break;

                case Page.Area:
                    // Width is the larger of 384 and the band's combined width plus 135, 6 and 24.
                    // A combined width of 400 gives 565.
                    this.ReSizeForm(Math.Max(384, this.gridArea.DisplayLayout.Bands[0].CombinedWidth(new[] {"FieldName"}) + 135 + 6 + 24));
                    break;

                case Page.NameOnly:
                    this.ReSizeForm(384);
                    // Sets the rate editor's area to the current total area applied each time this
                    // page opens, so edits made on the Area page are picked up.
                    this.rteQty.Area = crops.Sum(item => item.AreaApplied);
                    // Reloaded on every visit because the crops, date and incorporation may have
                    // changed since the last one.
                    LoadCropAvailable();
                    this.ActiveControl = this.ddFertiliserType;
                    break;

                case Page.Stock:
                    ReSizeForm(712);
                    this.LoadCropAvailable();
                    this.ActiveControl = this.pnlStock;
                    break;

                case Page.Weather:
                    this.ReSizeForm(384);
                    this.ddWeather.Focus();
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    this.ReSizeForm(384);
                    this.LoadSummary();
                    break;
            }
        }

        /// <summary>
        /// Loads the summary page
        /// </summary>
        private void LoadSummary()
        {
            this.pnlOrganicManureWarning.Visible = false;
            // In stock mode the product line joins every panel's stock name with commas; otherwise
            // it shows the typed name.
            if (this.radStockCupboard.Value) this.summaryBox.Fill(crops.Count, $"Date: {dtpApplication.ShortDate}", $"Product: {string.Join(",",pnlStock.Panels.Select(item => item.StockName))}", $"Incorporation: {ddIncorporation.Text}");
            else this.summaryBox.Fill(crops.Count, $"Date: {dtpApplication.ShortDate}", $"Product: {ddProductName.Text}", $"Incorporation: {ddIncorporation.Text}");
        }

        /// <summary>
        /// Add an area to the grid
        /// </summary>
        private void AddArea()
        {
            using (var frm = new frmFindCrop())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                var crop = frm.Selected;

                // Duplicates are detected by CropId. The existing row is selected and a message
                // shown instead of adding the crop twice.
                if (crops.Any(item => item.Fert.CropId == crop.CropId))
                {
                    this.gridArea.SelectRow(item => ((FertExtension) item.ListObject).Fert.CropId == crop.CropId);
                    CyvirenMessageDialog.Show("Find Crop", $"Crop in {crop.FieldName} is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else crops.Add(new FertExtension(crop) { AreaApplied = crop.CropArea });

                // Runs on both paths so the grid reflects the list.
                view.UpdateView();
            }
        }

        /// <summary>
        /// Clear all areas
        /// </summary>
        private void ClearAreas()
        {
            // Clears the list itself; the view then refreshes to match.
            crops.Clear();
            view.UpdateView();
        }

        /// <summary>
        /// Load the cropAvailable panel
        /// </summary>
        private void LoadCropAvailable()
        {
            // An empty list falls back to a blank FertExtension. All() is then true, so the panels
            // are told that all crops share the same conditions.
            var sample = crops.FirstOrDefault() ?? new FertExtension();

            // The second argument is true only when every crop has the first crop's soil category
            // and crop type. The stock panel also gets the total area, while the name-only panel
            // gets the fertiliser type and only the month of the date.
            if(this.radStockCupboard.Value)
                pnlStock.LoadCropAvailable(isNvz, crops.All(item => item.SoilCategory == sample.SoilCategory && item.CropType == sample.CropType), crops.Sum(item => item.AreaApplied), sample.CropType, sample.SoilCategory, dtpApplication.Value, ddIncorporation.Value, ddIncorporationDelay.Value);
            else
                pnlCropAvailable.LoadConditions(isNvz, crops.All(item => item.SoilCategory == sample.SoilCategory && item.CropType == sample.CropType), sample.CropType, sample.SoilCategory, ddFertiliserType.Value, dtpApplication.Value.Month, ddIncorporation.Value, ddIncorporationDelay.Value);
        }

        #region [Events]

        #region [Wizard Buttons]

        /// <summary>
        /// Click the button to add an area
        /// </summary>
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            // Same action as pressing F4 on the Area page.
            AddArea();
        }

        /// <summary>
        /// Prints the grid
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridArea.PrintGrid();
        }

        /// <summary>
        /// Setup the grid
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // Errors and Remove are passed as columns the setup dialog leaves out. DefaultLayout
            // is passed as a method group so the dialog can rebuild the default layout.
            using (var frm = new frmSetup(gridArea, this.ftrArea, DefaultLayout, false, new[] { "Errors", "Remove" }))
            {
                frm.ShowDialog();
            }
            // Resizes after setup because columns may have been shown, hidden or resized; the same
            // width formula as on entering the Area page, with a floor of 374.
            this.ReSizeForm(Math.Max(374, this.gridArea.DisplayLayout.Bands[0].CombinedWidth(new[] { "FieldName" }) + 135 + 6 + 24));
        }

        /// <summary>
        /// Button to clear the current list of areas
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only after a Yes answer.
            if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.ClearAreas();
        }

        #endregion

        /// <summary>
        /// Setting up the columns of the grid
        /// </summary>
        private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Adds the Errors and Remove columns that DefaultLayout and the validation markers
            // refer to.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // Area applied is the only column given a decimal editor; the columns named in
            // ViewOnly below are read-only.
            band.Columns["AreaApplied"].EditorComponent = band.CreateDecimalEditor(false);
            band.Columns["FieldName"].Width = 135;
            band.Columns["TotalArea"].StaticWidth(95);
            band.Columns["AreaApplied"].StaticWidth(95);
            band.Columns["GrowthStage"].StaticWidth(110);
            band.Columns["CropType"].StaticWidth(140);
            band.Columns["SoilCategory"].StaticWidth(110);

            band.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["TotalArea"].Format = "#,##0.00";

            // Crop type and soil category show their display names through value lists, not their
            // raw values.
            band.Columns["CropType"].CreateValueList(CropTypeExtensions.ValuePairs(Globals.CropTypes));
            band.Columns["SoilCategory"].CreateValueList(SoilCategory.ValuePairs());

            band.CellAppearance(Settings.Application.EditColour, Infragistics.Win.HAlign.Left, "GrowthStage");
            band.CellAppearance(Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "AreaApplied");
            band.ViewOnly("FieldName", "TotalArea", "CropType", "SoilCategory");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The saved layout is applied after the columns are configured, with DefaultLayout
            // supplied for the default.
            this.gridArea.LoadLayout(true, DefaultLayout);
            // The filter strip is attached here, once the grid's columns exist.
            this.ftrArea.Grid = this.gridArea;
        }

        /// <summary>
        /// Clicking the cell in the grid, we handle the remove
        /// </summary>
        private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
        {
            // handle remove
            if (e.Cell.Column.Key == "Remove")
            {
                // Removal needs a Yes answer and is made on the crops list, followed by a view
                // refresh.
                var crop = (FertExtension) e.Cell.Row.ListObject;
                if (CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove {crop.FieldName} from the crop list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                crops.Remove(crop);
                view.UpdateView();
            }
            
        }

        /// <summary>
        /// After a value is selected, commit the row and return to edit mode
        /// </summary>
        private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Committing right after a drop-down closes writes the chosen value into the
            // FertExtension straight away; edit mode is then entered again so typing can continue.
            this.gridArea.PerformAction(UltraGridAction.CommitRow);
            this.gridArea.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// For Stock or Non-Stock pages
        /// </summary>
        private void radStockCupboard_ValueChanged(object sender, EventArgs e)
        {
            // Adding one page and removing the other leaves only the page for the chosen mode,
            // which Save and LoadSummary branch on as well.
            if (radStockCupboard.Value)
            {
                this.wizard.AddPanel(Page.Stock, this.pnlStock);
                this.wizard.RemovePanel(Page.NameOnly);
            }
            else
            {
                this.wizard.AddPanel(Page.NameOnly, this.pnlNameOnly);
                this.wizard.RemovePanel(Page.Stock);
            }
        }

        /// <summary>
        /// Fertiliser type change
        /// </summary>
        private void ddFertiliserType_ValueChanged(object sender, EventArgs e)
        {
            // The current unit is kept so it can survive the switch if the new type still offers
            // it.
            var unit = rteQty.Unit;

            this.pnlLiquidWarning.Visible = false;
            int[] units;
            // Types 1, 5, 6 and 7 also show the liquid-content warning. Values with no case, such
            // as 2, fall to the default list.
            switch (ddFertiliserType.Value)
            {
                case 0:
                    units = new[] { 103, 104, 105 };
                    break;

                case 1:
                    units = new[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 3:
                    units = new[] { 104, 103, 105 };
                    break;

                case 4:
                    units = new[] { 104, 103, 105 };
                    break;

                case 5:
                    units = new[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 6:
                    units = new[] { 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                case 7:
                    units = new[] { 103, 104, 105, 201, 204 };
                    this.pnlLiquidWarning.Visible = true;
                    break;

                default:
                    units = new[] { 103, 104 };
                    break;
            }

            rteQty.UnitsList = units;
            // Keeps the previous unit when allowed, else takes the first: unit 104 with type 1
            // (units 201, 204) becomes 201, while 104 with type 3 stays 104.
            rteQty.Unit = units.Contains(unit) ? unit : units[0];

            if (isNvz)
            {
                // The NVZ crop-available panel is told the new type so its values follow the
                // product.
                this.pnlCropAvailable.LoadFertiliserType(ddFertiliserType.Value);
            }
        }

        /// <summary>
        /// Show/hide incorporation delay
        /// </summary>
        private void ddIncorporation_ValueChanged(object sender, EventArgs e)
        {
            var val = this.ddIncorporation.Value;

            // Only values 1 to 4 show the delay row; any other value hides it.
            if(val == 1 || val == 2 || val == 3 || val == 4) this.pnlIncorporationDelay.Visible = true;
            else this.pnlIncorporationDelay.Visible = false;
        }

        /// <summary>
        /// Find the nitrogen content
        /// </summary>
        private void btnFindNitrogenContent_Click(object sender, EventArgs e)
        {
            using (var frm = new frmNitrogenContent())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                // Only nitrogen, phosphate and potash are filled; calcium, magnesium and sulfur
                // keep their values.
                numNitrogen.Value = frm.Fertiliser.Nitrogen;
                numPhosphate.Value = frm.Fertiliser.Phosphorus;
                numPotash.Value = frm.Fertiliser.Potassium;
            }
        }

        /// <summary>
        /// Change the filter to the grid
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter is applied to the view, so the grid rows and the counter both follow it.
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Handle validation for the fertiliser type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddFertiliserType_Validating(object sender, CancelEventArgs e)
        {
            // The Validating handlers call the same checks the page validators use, so errors show
            // when focus leaves a field without waiting for Next.
            FertiliserType_Validation();
        }

        /// <summary>
        /// Handle validation for the fertiliser name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        /// <summary>
        /// Handle validation for the rateEditor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rteQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        /// <summary>
        /// Handle validation for the person dropdown
        /// </summary>
        private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
        {
            PerformedBy_Validation();
        }

        /// <summary>
        /// Handle validation for the application method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddApplicationMethod_Validating(object sender, CancelEventArgs e)
        {
            ApplicationMethod_Validation();
        }

        /// <summary>
        /// Handle validation for the incorporation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddIncorporation_Validating(object sender, CancelEventArgs e)
        {
            Incorporation_Validation();
        }

        /// <summary>
        /// Handle validation for the incorporation delay
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddIncorporationDelay_Validating(object sender, CancelEventArgs e)
        {
            IncorporationDelay_Validation();
        }

        /// <summary>
        /// Handle validation for stock cupboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radStockCupboard_Validating(object sender, CancelEventArgs e)
        {
            StockCupboard_Validation();
        }

        /// <summary>
        /// Validate the fertiliser type
        /// </summary>
        private void FertiliserType_Validation()
        {
            // Each check clears its own control's error before testing, so repeated validation
            // never stacks duplicates.
            ClearError(Page.NameOnly, ddFertiliserType);
            if (ddFertiliserType.Empty) AddError(Page.NameOnly, ValidationMessage.MissingSelect("Fertiliser type"), ddFertiliserType, lblFertiliserType);
        }

        /// <summary>
        /// Validate the fertiliser name
        /// </summary>
        private void ProductName_Validation()
        {
            ClearError(Page.NameOnly, ddProductName);
            if (ddProductName.Empty()) AddError(Page.NameOnly, ValidationMessage.MissingEnter("Fertiliser name"), ddProductName, lblProductName);
        }

        /// <summary>
        /// Validate the quantity
        /// </summary>
        private void Qty_Validation()
        {
            ClearError(Page.NameOnly, rteQty);
            // The message reuses the editor's label with the colon trimmed; a label "Rate:" gives
            // "Rate".
            if (rteQty.IsZero) AddError(Page.NameOnly, ValidationMessage.MissingEnter(rteQty.GetLabel().Text.Trim(':')), rteQty, rteQty.GetLabel());
        }

        /// <summary>
        /// Validate the person
        /// </summary>
        private void PerformedBy_Validation()
        {
            ClearError(Page.BasicDetails, ddPerformedBy);
            if (ddPerformedBy.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Person who performed this application"), ddPerformedBy, lblPerformedBy);
        }

        /// <summary>
        /// Validate the application method
        /// </summary>
        private void ApplicationMethod_Validation()
        {
            ClearError(Page.BasicDetails, ddApplicationMethod);
            if (ddApplicationMethod.Empty()) AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Application method"), ddApplicationMethod, lblAppMethod);
        }

        /// <summary>
        /// Validate the incorporation
        /// </summary>
        private void Incorporation_Validation()
        {
            ClearError(Page.BasicDetails, ddIncorporation);
            if (ddIncorporation.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Incorporation method"), ddIncorporation, lblIncorporation);
        }

        /// <summary>
        /// Validate the incorporation delay
        /// </summary>
        private void IncorporationDelay_Validation()
        {
            ClearError(Page.BasicDetails, ddIncorporationDelay);
            // A delay is required only when the chosen incorporation allows one; otherwise an
            // empty delay is accepted.
            if (Incorporation.AllowDelay(ddIncorporation.Value) && ddIncorporationDelay.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Incorporation delay"), ddIncorporationDelay, lblIncorporationDelay);
        }

        /// <summary>
        /// Validate stock cupboard
        /// </summary>
        private void StockCupboard_Validation()
        {
            ClearError(Page.BasicDetails, radStockCupboard);
            // An unanswered yes/no radio is an error, since Save and page selection depend on its
            // value.
            if (radStockCupboard.IsEmpty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Stock cupboard"), radStockCupboard, lblStockCupboard);
        }

        /// <summary>
        /// Navigate the form when the enter key is pressed
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the editors, passing the key to the form's NavigateControl.
            this.NavigateControl(sender, e);
        }

        #endregion

        /// <summary>
        /// The pages that are in the form
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// Wizard page keys. Stock and NameOnly are alternatives, with only one registered at a
            /// time.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Area = 1;
            public const int NameOnly = 2;
            public const int Stock = 3;
            public const int Weather = 4;
            public const int Notes = 5;
            public const int Summary = 6;
        }
    }
}
