/*
 * Runs a multi-page wizard that turns a list of selected crops into harvest records, written over
 * one connection and committed once. The constructor wraps each crop in a HarvestExtension held in
 * harvests and shown on the Area grid through view. It also fills defaults from Settings and
 * Globals and registers the fixed pages. OnWizardValidation runs the page checks for BasicDetails,
 * Area and HarvestStorage, and the two Yes/No options add or remove the Feed and HarvestStorage
 * pages as they change. Save copies the shared page values onto every row, splits cost, weights
 * and price by harvested area, builds the optional Feed and Arrival, and writes everything.
 * OnFormClosing stores the chosen weight and price types in Settings for the next run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Data.Stock;
using RalveLia.Land.CropItems;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Db = RalveLia.Data.Db;
using Images = ValraLin.Images;

namespace RalveLia.Land.HarvestItems
{
    /// <summary>
    /// Wizard that records one Harvest per selected crop, all sharing one operation group. It can
    /// also add a feed record and a storage arrival in the same save. The Feed and HarvestStorage
    /// pages are part of the wizard only while their Yes/No options are set.
    /// </summary>
    public class frmAddHarvest : WizardForm
	{
        /// <summary>
        /// Source list for the grid. The grid edits these objects through view, so changes made
        /// here need view.UpdateView before they show.
        /// </summary>
        private readonly BindingList<HarvestExtension> harvests;
        /// <summary>
        /// Wraps harvests for the grid and the row counter, so both show the same rows. Removing or
        /// adding items in harvests does not reach the grid until UpdateView is called on this
        /// view.
        /// </summary>
        private readonly BindingListView<HarvestExtension> view;

        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private ValraLin.Controls.Editors.DateEditor dtpHarvest;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblHarvestProduce;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProduced;
        private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private ValraLin.Grid.CyvirenEditGrid gridArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddArea;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        /// <summary>
        /// Ticked by the designer. While ticked, Save sets every crop's land use status and writes
        /// it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkComplete;
        private Infragistics.Win.Misc.UltraPanel ultraPanel22;
        /// <summary>
        /// Starts on No in the designer, so the Feed page is only added once the user switches it
        /// to Yes.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio optFeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader hdrDairy;
        private Infragistics.Win.Misc.UltraPanel pnlFeed;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFeedNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.NumberEditors.QuantityEditor numFeedQty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFeedName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private System.Windows.Forms.Panel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numProtein;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numEnergy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDryMatterContent;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPurchaser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.QuantityEditor numWetWeight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlHarvest;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Editors.DateEditor dtpSaleDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.QuantityEditor numDryWeight;
        private ValraLin.Controls.NumberEditors.NumberEditor numSalePrice;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFeedWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.Labels.BindingListCounter ctrFields;
        private ValraLin.Filter.Strip ftrArea;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.SummaryBox summaryBox;
        /// <summary>
        /// Saves the batch through the open connection in Save, before Commit.
        /// </summary>
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private Infragistics.Win.Misc.UltraPanel pnlHarvestStore;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStoreNotes;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picStoreWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private ValraLin.Controls.NumberEditors.QuantityEditor numStoreQty;
        private Infragistics.Win.Misc.UltraLabel lblMoisture;
        private ValraLin.Controls.NumberEditors.PaddedEditor numStoreMoisture;
        private Infragistics.Win.Misc.UltraLabel lblStoreQty;
        /// <summary>
        /// Starts empty, with the designer placeholder "(harvest date)" and dtpHarvest set as its
        /// EmptyUse control.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpStoreArrival;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        /// <summary>
        /// Starts on No, so the HarvestStorage page and the store list are loaded only when the
        /// user picks Yes.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio optHarvestStorage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel lblHarvestStorage;
        /// <summary>
        /// Holds StoreId values. Its designer default is 0, and HarvestStorage_Validation checks it
        /// with Empty.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddHarvestStorage;
        private ValraLin.Controls.DropDowns.MiniDropDown ddSalePrice;
        private ValraLin.Controls.DropDowns.MiniDropDown ddWetWeight;
        private ValraLin.Controls.DropDowns.MiniDropDown ddDryWeight;

        /// <summary>
        /// Must be given a non-empty list. Feed and HarvestStorage pages are not registered here,
        /// because both options start on No and their ValueChanged handlers add the pages.
        /// </summary>
        public frmAddHarvest(List<Crop> selectedCrops)
        {
            // Creates the controls and wires their events, so it has to run before any line below
            // touches a control.
            InitializeComponent();

            // Each crop starts with its whole crop area as the harvested area, which the user can
            // lower on the Area page. selectedCrops must hold at least one crop, because the
            // Produced default below calls First on this list.
            harvests = new BindingList<HarvestExtension>(selectedCrops.Select(crop => new HarvestExtension(crop) { AreaApplied = crop.CropArea }).ToList());

            SetHeader("Add Harvest");

            // The saved grid layout is keyed by the form's type name plus ".Fields", so every
            // instance of this form shares one layout.
            gridArea.LayoutName = GetType()?.ToString() + ".Fields";
            // The grid binds to the view and not to harvests, so sorting or filtering in the grid
            // leaves the list itself in order.
            gridArea.DataSource = view = new BindingListView<HarvestExtension>(harvests);
            ctrFields.List = view;

            // Both warning pictures, on the Feed page and on the storage page, use the same image.
            picFeedWarning.Image = picStoreWarning.Image = Images.Size24x24.Normal.Warning;
            btnAddArea.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

            // The wet, dry and store quantity editors offer the same three units.
            numWetWeight.UnitsList = new[] { 104, 103, 105 };
            numDryWeight.UnitsList = new[] { 104, 103, 105 };
            numStoreQty.UnitsList = new[] { 104, 103, 105 };

            // Both weight drop-downs get the same choices. A value of 0 makes WetWeights and
            // DryWeights split the entered weight by area, and any other value copies it whole.
            ddWetWeight.AddItems(HarvestWeight.ValuePairs());
            ddDryWeight.AddItems(HarvestWeight.ValuePairs());
            // A value of 0 here makes SalePrices split the price by area.
            ddSalePrice.AddItems(HarvestPrice.ValuePairs());

            // dtpHarvest does not allow null, so every row always gets a harvest date.
            dtpHarvest.Value = DateTime.Today;
            // Throws if the list is empty or if no crop type matches the first crop's type.
            ddProduced.Text = Globals.CropTypes.First(item => item.TypeId == harvests.First().Harvest.CropType).CropName;
            // These defaults come from Settings. OnClickSettings later compares the fields with
            // the old defaults to decide whether to replace them.
            ddPerformedBy.ContactId = Settings.Land.HarvestOperator;
            // The designer puts the editor in Each mode ("per ha"), so this fixed cost is first
            // read as a per-hectare amount.
            numOperationCost.RawValue = Globals.BusinessDetails.Land.FixedCost.Harvest;
            // Restores the types that OnFormClosing stored on the last close.
            ddWetWeight.Value = Settings.Land.HarvestWetWeightType;
            ddDryWeight.Value = Settings.Land.HarvestDryWeightType;
            // The sale date starts empty and is optional, as its label style shows.
            dtpSaleDate.Clear();
            ddPurchaser.ContactId = Settings.Land.HarvestPurchaser;
            ddSalePrice.Value = Settings.Land.HarvestSaleType;
            dtpStoreArrival.Clear();
            
            // Pages are keyed by the Page constants. The option handlers add Feed and
            // HarvestStorage under keys 3 and 4, and PageVisibility handles Notes under key 5.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Area, pnlArea);
            wizard.AddPanel(Page.Harvest, pnlHarvest);
            // The Notes page is included only when the wizard setting asks for it. OnClickSettings
            // can show or hide it later.
            if (Settings.Land.WizardPage.HarvestNotes) { wizard.AddPanel(Page.Notes, pnlNotes); }
            wizard.AddPanel(Page.Summary, pnlSummary);

            // Focus starts on the harvest date, the first field of the first page.
            ActiveControl = dtpHarvest;
        }

        /// <summary>
        /// Builds a new list on every call. The Harvest objects in it are the same ones Save fills
        /// in.
        /// </summary>
        public List<Harvest> Harvests
        {
            get { return harvests.Select(item=>item.Harvest).ToList(); }
        }

        #region Validation Methods

        /// <summary>
        /// The same two field checks also run from the controls' Validating events, so errors show
        /// as the user leaves a field and again when the page is checked.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            // Page errors are cleared first so that problems already fixed do not stay in the
            // list.
            ClearErrors(Page.BasicDetails);

            Operation_Validation();
            PerformedBy_Validation();
           
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// The page fails if the list is empty, or if any row has zero area or more area than its
        /// crop. Each row error appears both in the page's error list and in that row's Errors
        /// column.
        /// </summary>
        private bool ValidationArea()
        {
            // The status text is shown while the rows are checked and cleared before the result is
            // returned.
            Status = "Validating";
            ClearErrors(Page.Area);
            // Old marks in the Errors column are cleared so that rows fixed since the last check
            // lose their error.
            gridArea.ClearErrors("Errors");

            // Save divides by the summed area and reads the first row, so an empty list must not
            // get past this page.
            if (!harvests.Any()) { AddError(Page.Area, ValidationMessage.Minimum("Crop", 0)); }
            else
            {
                foreach (var item in harvests)
                {
                    // Finds the grid row for this item by reference. When no row matches, row is
                    // null and the error shows only in the page list.
                    var row = gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));
                    // A zero area would give that row no share of weight, price or cost in Save.
                    if (item.AreaApplied == 0)
                    {
                        AddError(Page.Area, new ValidationItem($"{item.FieldName} - Please enter the area harvested", 0));
                        if (row != null) gridArea.AddError(row, 0, "Please enter the area harvested", "Errors");
                    }
                    else if (item.AreaApplied > item.Harvest.CropArea)
                    {
                        AddError(Page.Area, new ValidationItem($"{item.FieldName} - Area harvested cannot be greater than total area", 0));
                        if (row != null) gridArea.AddError(row, 0, "Harvested area cannot be greater than total area", "Errors");
                    }
                }
            }

            Status = string.Empty;
            return CheckValidation(Page.Area);
        }

        /// <summary>
        /// Runs only while the HarvestStorage page is in the wizard, which means only while
        /// optHarvestStorage is Yes.
        /// </summary>
        private bool ValidationHarvestStorage()
        {
            ClearErrors(Page.HarvestStorage);

            HarvestStorage_Validation();
            StoreQty_Validation();
           
            return CheckValidation(Page.HarvestStorage);
        }

        #endregion

        /// <summary>
        /// Copies the shared fields onto every row and splits weights, price and cost across rows
        /// by area. It then writes everything and commits once.
        /// </summary>
        protected override void Save()
        {
            // Shown to the user while the rows are prepared, before any write.
            Status = "Preparing Save";
            // One group id for all rows ties them together as a single harvest operation.
            int nextOperationGroup = OperationFactory.NextGroupId();
            // Used only by the cost split in the loop below. WetWeights, DryWeights and SalePrices
            // each sum the same rows again.
            decimal totalArea = harvests.Sum(item => item.AreaApplied);

            // Both stay null when their option is No, and the write block skips a null record.
            Feed newFeed = null;
            Arrival newStore = null;
            
            // Every row gets the same date, operator, notes, product text, sale date and
            // purchaser. Only the cost differs between rows.
            foreach (var row in harvests)
            {
                row.Harvest.OperationGroup = nextOperationGroup;
                row.Harvest.OperationDate = dtpHarvest.Value;
                row.Harvest.PerformedBy = ddPerformedBy.ContactId;
                // In total mode the entered cost is shared by area, so 300 across 2 ha and 1 ha
                // gives 200 and 100. In per-ha mode it is multiplied by each row's area, so 50 per
                // ha on 2.5 ha gives 125. Each row is rounded to two places on its own.
                row.Harvest.OperationCost = Math.Round(numOperationCost.IsTotalMode ? row.AreaApplied / totalArea * numOperationCost.RawValue : row.AreaApplied * numOperationCost.RawValue, 2, MidpointRounding.AwayFromZero);
                // Notes are read from pnlNotes even when the Notes page is not part of the wizard.
                row.Harvest.OperationNotes = pnlNotes.Notes;
                // The Produced text is stored as typed, so it does not have to match a crop type
                // name.
                row.Harvest.ProductOrAction = ddProduced.Text;
                row.Harvest.SaleDate = dtpSaleDate.Value;
                row.Harvest.SalePurchaser = ddPurchaser.ContactId;
            }

            // These run after the loop and take their area totals from the same rows.
            WetWeights(harvests);
            DryWeights(harvests);
            SalePrices(harvests);

            // Value is true only when the option is on Yes.
            if (optFeed.Value)
            {
                // The feed name falls back to the Produced text when left empty, matching the
                // "(harvest name)" placeholder on ddFeedName.
                newFeed = new Feed
                {
                    ProductName = ddFeedName.Empty() ? ddProduced.Text : ddFeedName.Text,
                    PurchaseDate = dtpHarvest.Value,
                    Qty = numFeedQty.Value,
                    PurchaseQty = numFeedQty.Value,
                    PurchaseUnit = numFeedQty.Unit,
                    DryMatterContent = numDryMatterContent.Value,
                    Noc = numNoc.Value,
                    Energy = numEnergy.Value,
                    Protein = numProtein.Value,
                    Notes = txtFeedNotes.Text
                };
            }
            
            // The storage arrival is built only when the option is Yes. In that case the storage
            // page checks have required a store and a quantity above zero.
            if (optHarvestStorage.Value)
            {
                // One arrival covers the whole harvest. It joins the field names and varieties of
                // all rows without repeats and takes the crop type of the first row.
                newStore = new Arrival
                {
                    StoreId = ddHarvestStorage.Value,
                    ArrivalDate = dtpStoreArrival.Value,
                    Qty = numStoreQty.Value,
                    QtyUnit = numStoreQty.Unit,
                    MoistureContent = numStoreMoisture.AsDecimal,
                    ArrivalNotes = txtStoreNotes.Text,
                    FieldName = string.Join(", ", harvests.Select(item => item.FieldName).Distinct()),
                    CropType = harvests.First().CropType,
                    CropVariety = string.Join(", ", harvests.Select(item => item.Harvest.LandUse.CropVariety).Distinct())
                };
            }

            // The feed and arrival objects are built before the connection opens, so only the
            // writes happen inside this block.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
               
                // Shown while the writes run.
                Status = "Recording Harvests";
                // Harvests are written first, then land use, feed, store and batch. Commit runs
                // only after all of them, so an exception in any write never reaches it.
                foreach (var row in harvests) { row.Harvest.Update(); }

                // Each crop's land use status is changed and written only when the Complete box is
                // ticked. The box is ticked by default.
                if (chkComplete.Checked) { foreach (var row in harvests) { row.Harvest.LandUse.CropStatus = 3; row.Harvest.LandUse.Update(); } }

                // The feed is written only when optFeed was Yes at save time.
                if (newFeed != null) { newFeed.Update(); }

                if (newStore != null) { newStore.Update(); }

                // Each row adds its (FieldId, CropId) pair. The open connection is passed so the
                // batch goes out before the single Commit below.
                chkBatch.SaveBatch(conn, 411, harvests.Select(item => Tuple.Create(item.Harvest.FieldId, item.Harvest.CropId)));

                // Nothing written above is committed until this line runs.
                conn.Commit();
            }
        }

        /// <summary>
        /// Default column order and widths, passed to LoadLayout and to grid setup. Errors and
        /// Remove are the extra columns added in InitializeLayout.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            // Each Add passes result.Count as the position, so the column order is the order of
            // these calls. Errors is at 0 and Remove at 5.
            var result = new GridLayoutTable();

            // Errors and Remove have no caption and a narrow width of 24, since they hold only a
            // mark or a button.
            result.Add("Errors", false, result.Count, 24, string.Empty);
            result.Add("FieldName", false, result.Count, 135, "Field Name");
            result.Add("CropType", false, result.Count, 100, "Crop Type");
            result.Add("TotalArea", false, result.Count, 80, "Total Area");
            result.Add("AreaApplied", false, result.Count, 80, "Harvest Area");
            result.Add("Remove", false, result.Count, 24, string.Empty);

            return result;
        }

        /// <summary>
        /// Type 0 splits the entered weight across rows by area share. Any other type copies the
        /// full value and that type to every row.
        /// </summary>
        private void WetWeights(BindingList<HarvestExtension> toConvert)
        {
            // Type 0 is the split mode. Every other type copies the entered weight to every row.
            if (ddWetWeight.Value == 0)
            {
                // The running total is kept unrounded, and only the values taken from it are
                // rounded.
                decimal total = 0;
                // Divides by the summed area, so this throws DivideByZeroException if the areas
                // sum to zero.
                var totalArea = toConvert.Sum(item => item.AreaApplied);
                foreach (HarvestExtension row in toConvert)
                {
                    // Each row takes the rounded running total minus the rounded previous total,
                    // so the parts add up exactly to the rounded whole. For 100 over three equal
                    // areas, the running totals 33.33, 66.67 and 100.00 give 33.33, 33.34 and
                    // 33.33.
                    var previousTotal = total;
                    total += row.AreaApplied / totalArea * numWetWeight.Value;
                    row.Harvest.WetWeight = Math.Round(total, 2, MidpointRounding.AwayFromZero) - Math.Round(previousTotal, 2, MidpointRounding.AwayFromZero);
                    row.Harvest.WetWeightUnit = numWetWeight.Unit;
                    // Each row stores type 0, so a split share stays marked as a share.
                    row.Harvest.WetWeightType = 0;
                }
            }
            else
            {
                // Every row gets the full entered weight and the chosen type. With two rows and
                // 100 entered, each row stores 100.
                foreach (HarvestExtension row in toConvert)
                {
                    row.Harvest.WetWeight = numWetWeight.Value;
                    row.Harvest.WetWeightUnit = numWetWeight.Unit;
                    row.Harvest.WetWeightType = ddWetWeight.Value;
                }
            }
        }

        /// <summary>
        /// Does the same as WetWeights for the dry weight fields, and throws the same
        /// DivideByZeroException when the areas sum to zero.
        /// </summary>
        private void DryWeights(BindingList<HarvestExtension> toConvert)
        {
            // Type 0 splits the dry weight by area, and any other type copies it to every row.
            if (ddDryWeight.Value == 0)
            {
                decimal total = 0;
                // The dry weight is divided by the summed area of the same rows that WetWeights
                // used.
                var totalArea = toConvert.Sum(item => item.AreaApplied);
                foreach (HarvestExtension row in toConvert)
                {
                    // Same running-total rounding as WetWeights, so the dry parts add up to the
                    // entered dry weight.
                    var previousTotal = total;
                    total += row.AreaApplied / totalArea * numDryWeight.Value;
                    row.Harvest.DryWeight = Math.Round(total, 2, MidpointRounding.AwayFromZero) - Math.Round(previousTotal, 2, MidpointRounding.AwayFromZero);
                    row.Harvest.DryWeightUnit = numDryWeight.Unit;
                    // Split rows store type 0, the same as in WetWeights.
                    row.Harvest.DryWeightType = 0;
                }
            }
            else
            {
                // Every row gets the full dry weight with the chosen type.
                foreach (HarvestExtension row in toConvert)
                {
                    row.Harvest.DryWeight = numDryWeight.Value;
                    row.Harvest.DryWeightUnit = numDryWeight.Unit;
                    row.Harvest.DryWeightType = ddDryWeight.Value;
                }
            }
        }

        /// <summary>
        /// The first branch shares the price by area, and the other gives every row the full price.
        /// Both copy the price drop-down value as the unit.
        /// </summary>
        private void SalePrices(BindingList<HarvestExtension> toConvert)
        {
            // A price unit of 0 splits the price by area, and in that branch SalePriceUnit is
            // stored as 0.
            if (ddSalePrice.Value == 0)
            {
                decimal total = 0;
                var totalArea = toConvert.Sum(item => item.AreaApplied);
                foreach (HarvestExtension row in toConvert)
                {
                    // Same running-total rounding as WetWeights, so the price parts add up to the
                    // entered price.
                    var previousTotal = total;
                    // The price editor is read through AsDecimal, while the weight editors use
                    // Value.
                    total += row.AreaApplied / totalArea * numSalePrice.AsDecimal;
                    row.Harvest.SalePrice = Math.Round(total, 2, MidpointRounding.AwayFromZero) - Math.Round(previousTotal, 2, MidpointRounding.AwayFromZero);
                    row.Harvest.SalePriceUnit = ddSalePrice.Value;
                }
            }
            else
            {
                // With two rows and 500 entered, each row stores 500 with the chosen unit.
                foreach (HarvestExtension row in toConvert)
                {
                    row.Harvest.SalePrice = numSalePrice.AsDecimal;
                    row.Harvest.SalePriceUnit = ddSalePrice.Value;
                }
            }
        }

        /// <summary>
        /// Fills the storage drop-down with all stores, keyed by StoreId.
        /// </summary>
        private void HarvestStorageDropDown()
        {
            // The list is cleared first so that a repeated call does not list stores twice.
            ddHarvestStorage.Items.Clear();
            foreach (Store row in StoreFactory.LoadAll())
            { ddHarvestStorage.Items.Add(row.StoreId, row.StoreName); }
        }

        #region Events

        /// <summary>
        /// F4 adds a crop only while the Area page, index 1, is showing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // F4 works only while the Area page is current. On any other page the key does nothing
            // here.
            if (e.KeyCode == Keys.F4 && wizard.Current == 1) { AddArea(); }
        }

        /// <summary>
        /// Remembers the chosen wet, dry and price types for next time. This runs on every close,
        /// cancel included.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The types are saved even when the wizard is cancelled. The constructor reads them
            // back on the next open.
            Settings.Land.HarvestWetWeightType = ddWetWeight.Value;
            Settings.Land.HarvestDryWeightType = ddDryWeight.Value;
            Settings.Land.HarvestSaleType = ddSalePrice.Value;

            // Saving here writes the three types along with any other pending Land settings.
            Settings.Land.Save();
        }

        /// <summary>
        /// Opens the harvest settings dialog. After OK it refreshes defaults and the Notes page
        /// from the new Settings.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            
            using (var frm = new frmAddHarvestSettings())
            {
                // Cancelling the dialog leaves every field and page as it is.
                if (frm.ShowDialog() != DialogResult.OK) { return; }

                // Each default is replaced only where the field still holds the old default, so
                // values the user changed survive a settings change.
                if (ddPerformedBy.ContactId == frm.OriginalOperator) { ddPerformedBy.ContactId = Settings.Land.HarvestOperator; }
                // The cost is reset only in per-ha mode, by comparing the single-unit amount with
                // the old fixed cost.
                if (numOperationCost.IsEachMode && numOperationCost.GetTotal(1) == frm.OriginalFixedCost) { numOperationCost.RawValue = Globals.BusinessDetails.Land.FixedCost.Harvest; }
                // The purchaser is replaced only when it still equals the purchaser default from
                // before the dialog.
                if (ddPurchaser.ContactId == frm.OriginalPurchaser) { ddPurchaser.ContactId = Settings.Land.HarvestPurchaser; }

                // Adds or removes the Notes page to match the new setting. Notes already typed
                // stay in pnlNotes.
                PageVisibility(Page.Notes, Settings.Land.WizardPage.HarvestNotes, pnlNotes);
            }
        }

        /// <summary>
        /// Sets e.Passed only for the pages that have checks. Other pages keep whatever the base
        /// call left in e.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            
            // Only these three pages have checks of their own.
            switch (e.Index)
            {
                case Page.BasicDetails: e.Passed = ValidationBasicDetails(); break;
                case Page.Area: e.Passed = ValidationArea(); break;
                case Page.HarvestStorage: e.Passed = ValidationHarvestStorage(); break;
            }
        }

        /// <summary>
        /// On each page arrival the form width is set and focus moves to that page's first field.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    // 384 is the standard width used by every page except Area.
                    ReSizeForm(384);
                    ActiveControl = dtpHarvest;
                    break;
                case Page.Area:
                    // Widens the form to fit the grid columns, never narrower than 384.
                    ReSizeForm(Math.Max(384, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                    break;
                case Page.Harvest:
                    ReSizeForm(384);
                    ActiveControl = numWetWeight;
                    break;
                case Page.HarvestStorage:
                    ReSizeForm(384);
                    ActiveControl = ddHarvestStorage;
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    // The summary figures are rebuilt on every visit, so it shows changes made on
                    // earlier pages.
                    ReSizeForm(384);
                    // The area total is shown in hectares with two decimals.
                    summaryBox.Fill(harvests.Count, "Date: " + dtpHarvest.ShortDate, "Harvested: " + ddProduced.Text, "Area: " + harvests.Sum(item => item.AreaApplied).ToString("#,##0.00") + " ha");
                    break;
            }
        }

        /// <summary>
        /// Opens the crop finder and adds the chosen crop with its whole area. It is shared by the
        /// Add button and F4.
        /// </summary>
        private void AddArea()
        {
            using (var frm = new frmFindCrop())
            {
                // Nothing changes if the finder is cancelled.
                if (frm.ShowDialog() != DialogResult.OK) { return; }

                var crop = frm.Selected;
                // A crop already in the list is not added again. Its row is selected and the user
                // is told instead.
                if (harvests.Any(item => item.Harvest.CropId == crop.CropId))
                {
                    // Selects the row that already holds this crop so the user can see it.
                    gridArea.SelectRow(item => ((HarvestExtension)item.ListObject).Harvest.CropId == crop.CropId);
                    CyvirenMessageDialog.Show("Find Crop", $"Crop in {crop.FieldName} is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else { harvests.Add(new HarvestExtension(crop) { AreaApplied = crop.CropArea }); }
                // Refreshes after either branch so the grid and counter match the list.
                view.UpdateView();
            }
        }

        /// <summary>
        /// Empties the list. The Area page then fails validation until a crop is added again.
        /// </summary>
        private void ClearAreas()
        {
            harvests.Clear();
            view.UpdateView();
        }

        private void btnAddArea_Click(object sender, EventArgs e) { AddArea(); }

        /// <summary>
        /// Prints the grid as it is shown, with the current filter and layout.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) { gridArea.PrintGrid(); }

        /// <summary>
        /// The setup dialog gets DefaultLayout for a reset, and the Errors and Remove column keys.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (var frm = new ValraLin.Grid.Layout.frmSetup(gridArea, ftrArea, DefaultLayout, false, "Errors", "Remove"))
            { frm.ShowDialog(); }

            // The form is resized again, because the setup dialog can change column widths.
            ReSizeForm(Math.Max(374, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
        }

        /// <summary>
        /// The list is cleared only after the user answers Yes.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current list of areas?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) { ClearAreas(); }
        }

        /// <summary>
        /// Adds the Errors and Remove columns, sets widths, captions and formats, makes only
        /// AreaApplied editable, then applies the saved or default layout.
        /// </summary>
        private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // These add the Errors and Remove columns that DefaultLayout and the setup dialog
            // refer to by key.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // AreaApplied gets a decimal editor so harvested areas can hold fractions of a
            // hectare.
            band.Columns["AreaApplied"].EditorComponent = band.CreateDecimalEditor(false);

            // Hides the column for the Harvest object each row wraps.
            band.Columns["Harvest"].Hidden = true;

            // FieldName keeps a normal width while the other three are static, so with
            // ResizeAllColumns set below FieldName is the column that takes up width changes.
            band.Columns["FieldName"].Width = 135;
            band.Columns["CropType"].StaticWidth(100);
            // These widths are set before LoadLayout, so a saved layout or DefaultLayout applied
            // at the end can change them.
            band.Columns["TotalArea"].StaticWidth(95);
            band.Columns["AreaApplied"].StaticWidth(95);

            band.Columns["FieldName"].Header.Caption = "Field Name";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["TotalArea"].Header.Caption = "Total Area";
            band.Columns["AreaApplied"].Header.Caption = "Harvest Area";

            // Total area is shown with a thousands separator and two decimals, so 1234.5 shows as
            // 1,234.50.
            band.Columns["TotalArea"].Format = "#,##0.00";

            // Crop type values are shown through a value list built from Globals.CropTypes.
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());
            // The edit colour marks AreaApplied as the one cell the user is expected to change.
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "AreaApplied");
            band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;
            // Only the harvest area column stays editable.
            band.ViewOnly("FieldName", "CropType", "TotalArea");

            // Columns are stretched or shrunk to fill the grid width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The saved layout is applied after the columns are set up, with DefaultLayout as the
            // fallback.
            gridArea.LoadLayout(true, DefaultLayout);
            // The filter strip is bound only once the columns exist.
            ftrArea.Grid = gridArea;
        }

        /// <summary>
        /// Clicks on cells other than Remove do nothing here.
        /// </summary>
        private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                // ListObject is the HarvestExtension behind the row, the same object held in
                // harvests.
                var item = (HarvestExtension)e.Cell.Row.ListObject;
                if (CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove area " + item.FieldName + " from the harvest list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) { return; }

                // The item is removed from the list, and UpdateView then drops its row from the
                // grid and the counter.
                harvests.Remove(item);
                view.UpdateView();
            }
        }

        /// <summary>
        /// Commits the row and moves on once a cell's list closes, so the chosen value reaches the
        /// row object at once.
        /// </summary>
        private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            gridArea.PerformAction(UltraGridAction.CommitRow);
            gridArea.PerformAction(UltraGridAction.NextCellByTab);
        }

        /// <summary>
        /// The designer wires this after setting the starting value, so it runs only when the user
        /// changes the option.
        /// </summary>
        private void optFeed_ValueChanged(object sender, EventArgs e)
        {
            // Adding and removing the panel keeps the Feed page in the wizard only while the
            // option is Yes.
            if (optFeed.Value) { wizard.AddPanel(Page.Feed, pnlFeed); }
            else { wizard.RemovePanel(Page.Feed); }
        }

        /// <summary>
        /// Adds or removes the HarvestStorage page to match the option.
        /// </summary>
        private void optHarvestStorage_ValueChanged(object sender, EventArgs e)
        {
            if (optHarvestStorage.Value)
            {
                // The page is added before the store list is filled, so the list is ready when the
                // page is reached.
                wizard.AddPanel(Page.HarvestStorage, pnlHarvestStore);
                // Stores are loaded the first time the option is switched on and kept after that.
                if (ddHarvestStorage.Items.Count == 0) { HarvestStorageDropDown(); }
            }
            else { wizard.RemovePanel(Page.HarvestStorage); }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Field-level checks run as each control loses focus. None of them sets e.Cancel, so focus
        /// can always move on.
        /// </summary>
        private void ddOperation_Validating(object sender, System.ComponentModel.CancelEventArgs e) { Operation_Validation(); }

        private void ddPerformedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e) { PerformedBy_Validation(); }

        private void ddHarvestStorage_Validating(object sender, System.ComponentModel.CancelEventArgs e) { HarvestStorage_Validation(); }

        private void numStoreQty_Validating(object sender, System.ComponentModel.CancelEventArgs e) { StoreQty_Validation(); }

        /// <summary>
        /// Only this control's error is cleared, so other errors on the page stay in place.
        /// </summary>
        private void Operation_Validation()
        {
            ClearError(Page.BasicDetails, ddProduced);

            // ddProduced is checked through an Empty method, while the person and store drop-downs
            // use an Empty property.
            if (ddProduced.Empty()) { AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operation performed", 0), ddProduced, lblHarvestProduce); }
        }

        /// <summary>
        /// The person who performed the harvest is required, matching the mandatory label style.
        /// </summary>
        private void PerformedBy_Validation()
        {
            ClearError(Page.BasicDetails, ddPerformedBy);

            // The drop-down is limited to employees and contractors by its designer filter.
            if (ddPerformedBy.Empty) { AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Person who performed this harvest", 0), ddPerformedBy, lblPerformedBy); }
        }

        /// <summary>
        /// A storage unit is required whenever the storage page is in the wizard.
        /// </summary>
        private void HarvestStorage_Validation()
        {
            ClearError(Page.HarvestStorage, ddHarvestStorage);

            // The drop-down starts at its designer value of 0, so a store has to be picked before
            // the page passes.
            if (ddHarvestStorage.Empty) { AddError(Page.HarvestStorage, ValidationMessage.MissingSelect("Storage unit", 0), ddHarvestStorage, lblHarvestStorage); }
        }

        /// <summary>
        /// The arrival quantity is required, matching the mandatory label style.
        /// </summary>
        private void StoreQty_Validation()
        {
            ClearError(Page.HarvestStorage, numStoreQty);

            // A quantity of zero counts as not entered.
            if (numStoreQty.Value == 0) { AddError(Page.HarvestStorage, ValidationMessage.MissingEnter("Qty", 0), numStoreQty, lblStoreQty); }
        }

        #endregion

        /// <summary>
        /// One shared KeyUp handler for many editors, handing the key to NavigateControl for
        /// movement between fields.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) { this.NavigateControl(sender, e); }

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. Every page panel except pnlBasicDetails starts hidden,
        /// and the wizard shows the current page.
        /// </summary>
        private void InitializeComponent()
        {
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance5 = new Infragistics.Win.Appearance();
            var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance6 = new Infragistics.Win.Appearance();
            var ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance7 = new Infragistics.Win.Appearance();
            var ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Dry matter content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance8 = new Infragistics.Win.Appearance();
            var dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            var dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel22 = new Infragistics.Win.Misc.UltraPanel();
            optHarvestStorage = new ValraLin.Controls.Editors.YesNoRadio();
            ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            optFeed = new ValraLin.Controls.Editors.YesNoRadio();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            hdrDairy = new ValraLin.Controls.DialogSectionHeader();
            panel8 = new Infragistics.Win.Misc.UltraPanel();
            numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ddProduced = new ValraLin.Controls.DropDowns.MemoryDropDown();
            ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            dtpHarvest = new ValraLin.Controls.Editors.DateEditor();
            lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            lblHarvestProduce = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            pnlArea = new Infragistics.Win.Misc.UltraPanel();
            gridArea = new ValraLin.Grid.CyvirenEditGrid();
            ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
            ftrArea = new ValraLin.Filter.Strip();
            ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            btnClear = new ValraLin.Controls.Buttons.ImageButton();
            btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
            dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            pnlNotes = new ValraLin.Panels.NotesSingle();
            pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            chkComplete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            summaryBox = new ValraLin.Controls.SummaryBox();
            dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            pnlFeed = new Infragistics.Win.Misc.UltraPanel();
            txtFeedNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            picFeedWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            pnlDefaults = new System.Windows.Forms.Panel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            numProtein = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            numEnergy = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            numNoc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            numDryMatterContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            ddFeedName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            lblProductName = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            numFeedQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            numDryWeight = new ValraLin.Controls.NumberEditors.QuantityEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            numWetWeight = new ValraLin.Controls.NumberEditors.QuantityEditor();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            pnlHarvest = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            numSalePrice = new ValraLin.Controls.NumberEditors.NumberEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            dtpSaleDate = new ValraLin.Controls.Editors.DateEditor();
            ddPurchaser = new RalveLia.Contacts.PersonItems.PersonDropDown();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            pnlHarvestStore = new Infragistics.Win.Misc.UltraPanel();
            txtStoreNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            picStoreWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            ddHarvestStorage = new ValraLin.Controls.DropDowns.IntDropDown();
            lblHarvestStorage = new Infragistics.Win.Misc.UltraLabel();
            numStoreQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            lblMoisture = new Infragistics.Win.Misc.UltraLabel();
            numStoreMoisture = new ValraLin.Controls.NumberEditors.PaddedEditor();
            lblStoreQty = new Infragistics.Win.Misc.UltraLabel();
            dtpStoreArrival = new ValraLin.Controls.Editors.DateEditor();
            lblDate = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            ddSalePrice = new ValraLin.Controls.DropDowns.MiniDropDown();
            ddDryWeight = new ValraLin.Controls.DropDowns.MiniDropDown();
            ddWetWeight = new ValraLin.Controls.DropDowns.MiniDropDown();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel22.ClientArea.SuspendLayout();
            ultraPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(optHarvestStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optFeed)).BeginInit();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddProduced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpHarvest)).BeginInit();
            pnlArea.ClientArea.SuspendLayout();
            pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridArea)).BeginInit();
            ultraPanel6.ClientArea.SuspendLayout();
            ultraPanel6.SuspendLayout();
            pnlSummary.ClientArea.SuspendLayout();
            pnlSummary.SuspendLayout();
            ultraPanel10.ClientArea.SuspendLayout();
            ultraPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkComplete)).BeginInit();
            pnlFeed.ClientArea.SuspendLayout();
            pnlFeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtFeedNotes)).BeginInit();
            ultraPanel4.ClientArea.SuspendLayout();
            ultraPanel4.SuspendLayout();
            pnlDefaults.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddFeedName)).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            pnlHarvest.ClientArea.SuspendLayout();
            pnlHarvest.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpSaleDate)).BeginInit();
            pnlHarvestStore.ClientArea.SuspendLayout();
            pnlHarvestStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtStoreNotes)).BeginInit();
            ultraPanel7.ClientArea.SuspendLayout();
            ultraPanel7.SuspendLayout();
            ultraPanel8.ClientArea.SuspendLayout();
            ultraPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddHarvestStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpStoreArrival)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 471);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel22);
            pnlBasicDetails.ClientArea.Controls.Add(hdrDairy);
            pnlBasicDetails.ClientArea.Controls.Add(panel8);
            pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 130;
            pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel22
            // 
            ultraPanel22.ClientArea.Controls.Add(optHarvestStorage);
            ultraPanel22.ClientArea.Controls.Add(ultraLabel18);
            ultraPanel22.ClientArea.Controls.Add(optFeed);
            ultraPanel22.ClientArea.Controls.Add(ultraLabel11);
            ultraPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel22.Location = new System.Drawing.Point(0, 160);
            ultraPanel22.Name = "ultraPanel22";
            ultraPanel22.Size = new System.Drawing.Size(368, 72);
            ultraPanel22.TabIndex = 2;
            ultraPanel22.TabStop = false;
            // 
            // optHarvestStorage
            // 
            optHarvestStorage.CheckedIndex = 1;
            optHarvestStorage.Location = new System.Drawing.Point(128, 32);
            optHarvestStorage.Name = "optHarvestStorage";
            optHarvestStorage.Size = new System.Drawing.Size(168, 23);
            optHarvestStorage.TabIndex = 2;
            optHarvestStorage.Text = "No";
            optHarvestStorage.ValueChanged += new System.EventHandler(optHarvestStorage_ValueChanged);
            optHarvestStorage.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel18
            // 
            ultraLabel18.Location = new System.Drawing.Point(0, 32);
            ultraLabel18.Name = "ultraLabel18";
            ultraLabel18.Size = new System.Drawing.Size(120, 23);
            ultraLabel18.StyleSetName = "OptionalLabel";
            ultraLabel18.TabIndex = 640;
            ultraLabel18.Text = "Harvest Storage:";
            // 
            // optFeed
            // 
            optFeed.CheckedIndex = 1;
            optFeed.Location = new System.Drawing.Point(128, 8);
            optFeed.Name = "optFeed";
            optFeed.Size = new System.Drawing.Size(168, 23);
            optFeed.TabIndex = 1;
            optFeed.Text = "No";
            optFeed.ValueChanged += new System.EventHandler(optFeed_ValueChanged);
            optFeed.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel11
            // 
            ultraLabel11.Location = new System.Drawing.Point(0, 8);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(120, 23);
            ultraLabel11.StyleSetName = "OptionalLabel";
            ultraLabel11.TabIndex = 639;
            ultraLabel11.Text = "Create Feed:";
            // 
            // hdrDairy
            // 
            hdrDairy.Dock = System.Windows.Forms.DockStyle.Top;
            hdrDairy.Location = new System.Drawing.Point(0, 136);
            hdrDairy.Name = "hdrDairy";
            hdrDairy.Size = new System.Drawing.Size(368, 24);
            hdrDairy.TabIndex = 650;
            hdrDairy.Title = "Additional records";
            // 
            // panel8
            // 
            panel8.ClientArea.Controls.Add(numOperationCost);
            panel8.ClientArea.Controls.Add(ultraLabel9);
            panel8.ClientArea.Controls.Add(ddProduced);
            panel8.ClientArea.Controls.Add(ddPerformedBy);
            panel8.ClientArea.Controls.Add(dtpHarvest);
            panel8.ClientArea.Controls.Add(lblPerformedBy);
            panel8.ClientArea.Controls.Add(lblSaleDate);
            panel8.ClientArea.Controls.Add(lblHarvestProduce);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(368, 112);
            panel8.TabIndex = 1;
            // 
            // numOperationCost
            // 
            numOperationCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            numOperationCost.Cursor = System.Windows.Forms.Cursors.Hand;
            numOperationCost.EachText = "per ha";
            numOperationCost.Location = new System.Drawing.Point(128, 80);
            numOperationCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each;
            numOperationCost.Name = "numOperationCost";
            numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numOperationCost.Size = new System.Drawing.Size(200, 23);
            numOperationCost.TabIndex = 702;
            numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel9
            // 
            ultraLabel9.Location = new System.Drawing.Point(8, 80);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(112, 23);
            ultraLabel9.StyleSetName = "OptionalLabel";
            ultraLabel9.TabIndex = 701;
            ultraLabel9.Text = "Fixed Cost:";
            // 
            // ddProduced
            // 
            ddProduced.AutoSize = false;
            ddProduced.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddProduced.Key = "RalveLia.Land.HarvestProduced";
            ddProduced.Location = new System.Drawing.Point(128, 32);
            ddProduced.MaxLength = 35;
            ddProduced.Name = "ddProduced";
            ddProduced.Size = new System.Drawing.Size(200, 23);
            ddProduced.TabIndex = 2;
            ddProduced.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            ddProduced.Validating += new System.ComponentModel.CancelEventHandler(ddOperation_Validating);
            // 
            // ddPerformedBy
            // 
            ddPerformedBy.Location = new System.Drawing.Point(128, 56);
            ddPerformedBy.Name = "ddPerformedBy";
            ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
            ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            ddPerformedBy.TabIndex = 4;
            ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(ddPerformedBy_Validating);
            // 
            // dtpHarvest
            // 
            dtpHarvest.AllowNull = false;
            dtpHarvest.AutoSize = false;
            dtpHarvest.DateButtons.Add(dateButton1);
            dtpHarvest.Location = new System.Drawing.Point(128, 8);
            dtpHarvest.Name = "dtpHarvest";
            dtpHarvest.NonAutoSizeHeight = 21;
            dtpHarvest.Size = new System.Drawing.Size(200, 23);
            dtpHarvest.TabIndex = 1;
            dtpHarvest.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // lblPerformedBy
            // 
            lblPerformedBy.Location = new System.Drawing.Point(16, 56);
            lblPerformedBy.Name = "lblPerformedBy";
            lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            lblPerformedBy.StyleSetName = "MandatoryLabel";
            lblPerformedBy.TabIndex = 605;
            lblPerformedBy.Text = "Performed By:";
            // 
            // lblSaleDate
            // 
            lblSaleDate.Location = new System.Drawing.Point(0, 8);
            lblSaleDate.Name = "lblSaleDate";
            lblSaleDate.Size = new System.Drawing.Size(120, 23);
            lblSaleDate.StyleSetName = "MandatoryLabel";
            lblSaleDate.TabIndex = 587;
            lblSaleDate.Text = "Harvest Date:";
            // 
            // lblHarvestProduce
            // 
            lblHarvestProduce.Location = new System.Drawing.Point(8, 32);
            lblHarvestProduce.Name = "lblHarvestProduce";
            lblHarvestProduce.Size = new System.Drawing.Size(112, 23);
            lblHarvestProduce.StyleSetName = "MandatoryLabel";
            lblHarvestProduce.TabIndex = 587;
            lblHarvestProduce.Text = "Produced:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 647;
            hdrPedigree.Title = "Harvest details";
            // 
            // pnlArea
            // 
            pnlArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlArea.ClientArea.Controls.Add(gridArea);
            pnlArea.ClientArea.Controls.Add(ctrFields);
            pnlArea.ClientArea.Controls.Add(ftrArea);
            pnlArea.ClientArea.Controls.Add(ultraPanel6);
            pnlArea.ClientArea.Controls.Add(dialogSectionHeader6);
            pnlArea.Location = new System.Drawing.Point(0, 48);
            pnlArea.Name = "pnlArea";
            pnlArea.Size = new System.Drawing.Size(368, 424);
            pnlArea.StyleSetName = "DialogPanel";
            pnlArea.TabIndex = 132;
            pnlArea.Tag = "1";
            pnlArea.Visible = false;
            // 
            // gridArea
            // 
            gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            gridArea.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridArea.DisplayLayout.MaxColScrollRegions = 1;
            gridArea.DisplayLayout.MaxRowScrollRegions = 1;
            gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
            gridArea.LayoutName = null;
            gridArea.Location = new System.Drawing.Point(0, 78);
            gridArea.Name = "gridArea";
            gridArea.CyvirenLayout = null;
            gridArea.Size = new System.Drawing.Size(368, 322);
            gridArea.TabIndex = 14;
            gridArea.Text = "grid1";
            gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridArea_InitializeLayout);
            gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridArea_AfterCellListCloseUp);
            gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridArea_ClickCell);
            // 
            // ctrFields
            // 
            ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            ctrFields.Location = new System.Drawing.Point(0, 400);
            ctrFields.Name = "ctrFields";
            ctrFields.Size = new System.Drawing.Size(368, 24);
            ctrFields.TabIndex = 665;
            ctrFields.Text = "Crops";
            // 
            // ftrArea
            // 
            ftrArea.BackColor = System.Drawing.Color.White;
            ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
            ftrArea.FixedFilter = "";
            ftrArea.Location = new System.Drawing.Point(0, 56);
            ftrArea.Name = "ftrArea";
            ftrArea.Size = new System.Drawing.Size(368, 22);
            ftrArea.TabIndex = 664;
            // 
            // ultraPanel6
            // 
            ultraPanel6.ClientArea.Controls.Add(btnPrint);
            ultraPanel6.ClientArea.Controls.Add(btnGridSetup);
            ultraPanel6.ClientArea.Controls.Add(btnClear);
            ultraPanel6.ClientArea.Controls.Add(btnAddArea);
            ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel6.Location = new System.Drawing.Point(0, 24);
            ultraPanel6.Name = "ultraPanel6";
            ultraPanel6.Size = new System.Drawing.Size(368, 32);
            ultraPanel6.StyleSetName = "Toolbar";
            ultraPanel6.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnPrint.Appearance = appearance4;
            btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            btnPrint.Location = new System.Drawing.Point(32, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.RightLine = true;
            btnPrint.Size = new System.Drawing.Size(32, 32);
            btnPrint.StyleSetName = "Toolbar";
            btnPrint.TabIndex = 676;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(btnPrint, ultraToolTipInfo1);
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnGridSetup
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnGridSetup.Appearance = appearance5;
            btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            btnGridSetup.LeftLine = true;
            btnGridSetup.Location = new System.Drawing.Point(304, 0);
            btnGridSetup.Name = "btnGridSetup";
            btnGridSetup.Size = new System.Drawing.Size(32, 32);
            btnGridSetup.StyleSetName = "Toolbar";
            btnGridSetup.TabIndex = 675;
            btnGridSetup.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip(btnGridSetup, ultraToolTipInfo2);
            btnGridSetup.Click += new System.EventHandler(btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnClear.Appearance = appearance6;
            btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            btnClear.ImageSize = new System.Drawing.Size(24, 24);
            btnClear.LeftLine = true;
            btnClear.Location = new System.Drawing.Point(336, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(32, 32);
            btnClear.StyleSetName = "Toolbar";
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Crops";
            ToolTipController.SetUltraToolTip(btnClear, ultraToolTipInfo3);
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnAddArea
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnAddArea.Appearance = appearance7;
            btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
            btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
            btnAddArea.Location = new System.Drawing.Point(0, 0);
            btnAddArea.Name = "btnAddArea";
            btnAddArea.RightLine = true;
            btnAddArea.Size = new System.Drawing.Size(32, 32);
            btnAddArea.StyleSetName = "Toolbar";
            btnAddArea.TabIndex = 0;
            ultraToolTipInfo4.ToolTipText = "Add Crop";
            ToolTipController.SetUltraToolTip(btnAddArea, ultraToolTipInfo4);
            btnAddArea.Click += new System.EventHandler(btnAddArea_Click);
            // 
            // dialogSectionHeader6
            // 
            dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader6.Name = "dialogSectionHeader6";
            dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader6.TabIndex = 649;
            dialogSectionHeader6.Title = "Crops";
            // 
            // pnlNotes
            // 
            pnlNotes.Location = new System.Drawing.Point(0, 48);
            pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(368, 424);
            pnlNotes.TabIndex = 657;
            pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            pnlSummary.ClientArea.Controls.Add(ultraPanel10);
            pnlSummary.ClientArea.Controls.Add(summaryBox);
            pnlSummary.ClientArea.Controls.Add(dialogSectionHeader10);
            pnlSummary.Location = new System.Drawing.Point(0, 48);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new System.Drawing.Size(368, 424);
            pnlSummary.StyleSetName = "DialogPanel";
            pnlSummary.TabIndex = 658;
            pnlSummary.Tag = "1";
            pnlSummary.Visible = false;
            // 
            // ultraPanel10
            // 
            ultraPanel10.ClientArea.Controls.Add(chkBatch);
            ultraPanel10.ClientArea.Controls.Add(ultraLabel16);
            ultraPanel10.ClientArea.Controls.Add(chkComplete);
            ultraPanel10.ClientArea.Controls.Add(dialogSectionHeader8);
            ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel10.Location = new System.Drawing.Point(0, 111);
            ultraPanel10.Name = "ultraPanel10";
            ultraPanel10.Size = new System.Drawing.Size(368, 87);
            ultraPanel10.TabIndex = 631;
            // 
            // chkBatch
            // 
            chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkBatch.Location = new System.Drawing.Point(0, 56);
            chkBatch.Name = "chkBatch";
            chkBatch.Size = new System.Drawing.Size(368, 24);
            chkBatch.TabIndex = 2;
            chkBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel16
            // 
            ultraLabel16.Location = new System.Drawing.Point(40, 31);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(320, 23);
            ultraLabel16.StyleSetName = "DialogPanel";
            ultraLabel16.TabIndex = 700;
            ultraLabel16.Text = "Mark crop cycle as complete";
            // 
            // chkComplete
            // 
            chkComplete.Checked = true;
            chkComplete.CheckState = System.Windows.Forms.CheckState.Checked;
            chkComplete.Location = new System.Drawing.Point(16, 32);
            chkComplete.Name = "chkComplete";
            chkComplete.Size = new System.Drawing.Size(16, 23);
            chkComplete.TabIndex = 1;
            chkComplete.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader8
            // 
            dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader8.Name = "dialogSectionHeader8";
            dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader8.TabIndex = 649;
            dialogSectionHeader8.Title = "Actions";
            // 
            // summaryBox
            // 
            summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            summaryBox.Location = new System.Drawing.Point(0, 24);
            summaryBox.Name = "summaryBox";
            summaryBox.QtyFontSize = 20F;
            summaryBox.Size = new System.Drawing.Size(368, 87);
            summaryBox.TabIndex = 702;
            summaryBox.Unit = "crops";
            // 
            // dialogSectionHeader10
            // 
            dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader10.Name = "dialogSectionHeader10";
            dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader10.TabIndex = 648;
            dialogSectionHeader10.Title = "Summary";
            // 
            // pnlFeed
            // 
            pnlFeed.ClientArea.Controls.Add(txtFeedNotes);
            pnlFeed.ClientArea.Controls.Add(ultraPanel4);
            pnlFeed.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlFeed.ClientArea.Controls.Add(pnlDefaults);
            pnlFeed.ClientArea.Controls.Add(hdrDefaults);
            pnlFeed.ClientArea.Controls.Add(ultraPanel2);
            pnlFeed.ClientArea.Controls.Add(dialogSectionHeader4);
            pnlFeed.Location = new System.Drawing.Point(0, 48);
            pnlFeed.Name = "pnlFeed";
            pnlFeed.Size = new System.Drawing.Size(368, 424);
            pnlFeed.StyleSetName = "DialogPanel";
            pnlFeed.TabIndex = 671;
            pnlFeed.Tag = "1";
            pnlFeed.Visible = false;
            // 
            // txtFeedNotes
            // 
            txtFeedNotes.AutoSize = false;
            txtFeedNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFeedNotes.Location = new System.Drawing.Point(0, 248);
            txtFeedNotes.MaxLength = 255;
            txtFeedNotes.Multiline = true;
            txtFeedNotes.Name = "txtFeedNotes";
            txtFeedNotes.Size = new System.Drawing.Size(368, 137);
            txtFeedNotes.StyleSetName = "Borderless";
            txtFeedNotes.TabIndex = 651;
            // 
            // ultraPanel4
            // 
            ultraPanel4.ClientArea.Controls.Add(ultraLabel8);
            ultraPanel4.ClientArea.Controls.Add(picFeedWarning);
            ultraPanel4.ClientArea.Controls.Add(ultraLabel7);
            ultraPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraPanel4.Location = new System.Drawing.Point(0, 385);
            ultraPanel4.Name = "ultraPanel4";
            ultraPanel4.Size = new System.Drawing.Size(368, 39);
            ultraPanel4.TabIndex = 654;
            // 
            // ultraLabel8
            // 
            ultraLabel8.Location = new System.Drawing.Point(40, 8);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(336, 23);
            ultraLabel8.StyleSetName = "DialogPanel";
            ultraLabel8.TabIndex = 649;
            ultraLabel8.Text = "Undoing harvest will not remove the feed from stock";
            // 
            // picFeedWarning
            // 
            picFeedWarning.BorderShadowColor = System.Drawing.Color.Empty;
            picFeedWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            picFeedWarning.Location = new System.Drawing.Point(8, 8);
            picFeedWarning.Name = "picFeedWarning";
            picFeedWarning.Size = new System.Drawing.Size(24, 24);
            picFeedWarning.TabIndex = 648;
            picFeedWarning.UseAppStyling = false;
            picFeedWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            ultraLabel7.Location = new System.Drawing.Point(0, 0);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(368, 1);
            ultraLabel7.StyleSetName = "CustomControlDivider";
            ultraLabel7.TabIndex = 647;
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 224);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 650;
            dialogSectionHeader3.Title = "Feed Notes";
            // 
            // pnlDefaults
            // 
            pnlDefaults.Controls.Add(ultraLabel4);
            pnlDefaults.Controls.Add(numProtein);
            pnlDefaults.Controls.Add(ultraLabel6);
            pnlDefaults.Controls.Add(numEnergy);
            pnlDefaults.Controls.Add(ultraLabel10);
            pnlDefaults.Controls.Add(numNoc);
            pnlDefaults.Controls.Add(ultraLabel13);
            pnlDefaults.Controls.Add(numDryMatterContent);
            pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDefaults.Location = new System.Drawing.Point(0, 112);
            pnlDefaults.Name = "pnlDefaults";
            pnlDefaults.Size = new System.Drawing.Size(368, 112);
            pnlDefaults.TabIndex = 652;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(16, 80);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(104, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 650;
            ultraLabel4.Text = "Protein:";
            // 
            // numProtein
            // 
            numProtein.Location = new System.Drawing.Point(128, 80);
            numProtein.Name = "numProtein";
            numProtein.RightText = "g/Kg";
            numProtein.Size = new System.Drawing.Size(200, 23);
            numProtein.TabIndex = 4;
            numProtein.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel6
            // 
            ultraLabel6.Location = new System.Drawing.Point(16, 56);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(104, 23);
            ultraLabel6.StyleSetName = "OptionalLabel";
            ultraLabel6.TabIndex = 648;
            ultraLabel6.Text = "Energy:";
            // 
            // numEnergy
            // 
            numEnergy.Location = new System.Drawing.Point(128, 56);
            numEnergy.Name = "numEnergy";
            numEnergy.RightText = "M/kg";
            numEnergy.Size = new System.Drawing.Size(200, 23);
            numEnergy.TabIndex = 3;
            numEnergy.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel10
            // 
            ultraLabel10.Location = new System.Drawing.Point(16, 32);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(104, 23);
            ultraLabel10.StyleSetName = "OptionalLabel";
            ultraLabel10.TabIndex = 646;
            ultraLabel10.Text = "NOC:";
            // 
            // numNoc
            // 
            numNoc.Location = new System.Drawing.Point(128, 32);
            numNoc.Name = "numNoc";
            numNoc.RightText = "%";
            numNoc.Size = new System.Drawing.Size(200, 23);
            numNoc.TabIndex = 2;
            numNoc.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel13
            // 
            ultraLabel13.Location = new System.Drawing.Point(16, 8);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(104, 23);
            ultraLabel13.StyleSetName = "OptionalLabel";
            ultraLabel13.TabIndex = 644;
            ultraLabel13.Text = "DMC:";
            ultraToolTipInfo5.ToolTipText = "Dry matter content";
            ToolTipController.SetUltraToolTip(ultraLabel13, ultraToolTipInfo5);
            // 
            // numDryMatterContent
            // 
            numDryMatterContent.Location = new System.Drawing.Point(128, 8);
            numDryMatterContent.Name = "numDryMatterContent";
            numDryMatterContent.RightText = "%";
            numDryMatterContent.Size = new System.Drawing.Size(200, 23);
            numDryMatterContent.TabIndex = 1;
            numDryMatterContent.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // hdrDefaults
            // 
            hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            hdrDefaults.Location = new System.Drawing.Point(0, 88);
            hdrDefaults.Name = "hdrDefaults";
            hdrDefaults.Size = new System.Drawing.Size(368, 24);
            hdrDefaults.TabIndex = 653;
            hdrDefaults.Title = "Feed content";
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(ddFeedName);
            ultraPanel2.ClientArea.Controls.Add(lblProductName);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel12);
            ultraPanel2.ClientArea.Controls.Add(numFeedQty);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 64);
            ultraPanel2.TabIndex = 1;
            // 
            // ddFeedName
            // 
            ddFeedName.AutoSize = false;
            ddFeedName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddFeedName.Key = "RalveLia.Medical.FeedName";
            ddFeedName.Location = new System.Drawing.Point(128, 8);
            ddFeedName.MaxLength = 20;
            ddFeedName.Name = "ddFeedName";
            ddFeedName.NullText = "(harvest name)";
            ddFeedName.Size = new System.Drawing.Size(200, 23);
            ddFeedName.TabIndex = 1;
            ddFeedName.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // lblProductName
            // 
            lblProductName.Location = new System.Drawing.Point(0, 8);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(120, 23);
            lblProductName.StyleSetName = "MandatoryLabel";
            lblProductName.TabIndex = 706;
            lblProductName.Text = "Feed Name:";
            // 
            // ultraLabel12
            // 
            ultraLabel12.Location = new System.Drawing.Point(8, 32);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(112, 23);
            ultraLabel12.StyleSetName = "MandatoryLabel";
            ultraLabel12.TabIndex = 704;
            ultraLabel12.Text = "Qty:";
            // 
            // numFeedQty
            // 
            numFeedQty.BackColor = System.Drawing.Color.White;
            numFeedQty.DecimalLength = 2;
            numFeedQty.Location = new System.Drawing.Point(128, 32);
            numFeedQty.Name = "numFeedQty";
            numFeedQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numFeedQty.Size = new System.Drawing.Size(200, 23);
            numFeedQty.TabIndex = 2;
            numFeedQty.Unit = 0;
            numFeedQty.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader4.TabIndex = 647;
            dialogSectionHeader4.Title = "Feed details";
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 647;
            dialogSectionHeader2.Title = "Harvest weights";
            // 
            // ultraPanel3
            // 
            ultraPanel3.ClientArea.Controls.Add(ultraLabel5);
            ultraPanel3.ClientArea.Controls.Add(numDryWeight);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel3.ClientArea.Controls.Add(numWetWeight);
            ultraPanel3.ClientArea.Controls.Add(ddWetWeight);
            ultraPanel3.ClientArea.Controls.Add(ddDryWeight);
            ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel3.Location = new System.Drawing.Point(0, 24);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(368, 64);
            ultraPanel3.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            ultraLabel5.Location = new System.Drawing.Point(8, 32);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(112, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 707;
            ultraLabel5.Text = "Dry Weight:";
            // 
            // numDryWeight
            // 
            numDryWeight.DecimalLength = 2;
            numDryWeight.Location = new System.Drawing.Point(128, 32);
            numDryWeight.Name = "numDryWeight";
            numDryWeight.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numDryWeight.Size = new System.Drawing.Size(161, 23);
            numDryWeight.TabIndex = 2;
            numDryWeight.Unit = 0;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(8, 8);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(112, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 704;
            ultraLabel3.Text = "Wet Weight:";
            // 
            // numWetWeight
            // 
            numWetWeight.DecimalLength = 2;
            numWetWeight.Location = new System.Drawing.Point(128, 8);
            numWetWeight.Name = "numWetWeight";
            numWetWeight.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numWetWeight.Size = new System.Drawing.Size(161, 23);
            numWetWeight.TabIndex = 1;
            numWetWeight.Unit = 0;
            numWetWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 650;
            dialogSectionHeader1.Title = "Sale details";
            // 
            // pnlHarvest
            // 
            pnlHarvest.ClientArea.Controls.Add(ultraPanel1);
            pnlHarvest.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlHarvest.ClientArea.Controls.Add(ultraPanel3);
            pnlHarvest.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlHarvest.Location = new System.Drawing.Point(0, 48);
            pnlHarvest.Name = "pnlHarvest";
            pnlHarvest.Size = new System.Drawing.Size(368, 424);
            pnlHarvest.StyleSetName = "DialogPanel";
            pnlHarvest.TabIndex = 670;
            pnlHarvest.Tag = "1";
            pnlHarvest.Visible = false;
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(numSalePrice);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel1.ClientArea.Controls.Add(dtpSaleDate);
            ultraPanel1.ClientArea.Controls.Add(ddPurchaser);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel14);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel15);
            ultraPanel1.ClientArea.Controls.Add(ddSalePrice);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 112);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 88);
            ultraPanel1.TabIndex = 651;
            // 
            // numSalePrice
            // 
            appearance8.TextHAlignAsString = "Right";
            numSalePrice.Appearance = appearance8;
            numSalePrice.AutoSize = false;
            numSalePrice.DecimalLength = 2;
            numSalePrice.Location = new System.Drawing.Point(128, 56);
            numSalePrice.Name = "numSalePrice";
            numSalePrice.Size = new System.Drawing.Size(161, 23);
            numSalePrice.TabIndex = 702;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(8, 56);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(112, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 701;
            ultraLabel2.Text = "Price:";
            // 
            // dtpSaleDate
            // 
            dtpSaleDate.AutoSize = false;
            dtpSaleDate.DateButtons.Add(dateButton2);
            dtpSaleDate.Location = new System.Drawing.Point(128, 8);
            dtpSaleDate.Name = "dtpSaleDate";
            dtpSaleDate.NonAutoSizeHeight = 21;
            dtpSaleDate.Size = new System.Drawing.Size(200, 23);
            dtpSaleDate.TabIndex = 1;
            // 
            // ddPurchaser
            // 
            ddPurchaser.Location = new System.Drawing.Point(128, 32);
            ddPurchaser.Name = "ddPurchaser";
            ddPurchaser.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Purchaser;
            ddPurchaser.Size = new System.Drawing.Size(232, 23);
            ddPurchaser.TabIndex = 3;
            ddPurchaser.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel14
            // 
            ultraLabel14.Location = new System.Drawing.Point(0, 8);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(120, 23);
            ultraLabel14.StyleSetName = "OptionalLabel";
            ultraLabel14.TabIndex = 587;
            ultraLabel14.Text = "Sale Date:";
            // 
            // ultraLabel15
            // 
            ultraLabel15.Location = new System.Drawing.Point(8, 32);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(112, 23);
            ultraLabel15.StyleSetName = "OptionalLabel";
            ultraLabel15.TabIndex = 587;
            ultraLabel15.Text = "Purchaser:";
            // 
            // pnlHarvestStore
            // 
            pnlHarvestStore.ClientArea.Controls.Add(txtStoreNotes);
            pnlHarvestStore.ClientArea.Controls.Add(ultraPanel7);
            pnlHarvestStore.ClientArea.Controls.Add(dialogSectionHeader5);
            pnlHarvestStore.ClientArea.Controls.Add(ultraPanel8);
            pnlHarvestStore.ClientArea.Controls.Add(dialogSectionHeader9);
            pnlHarvestStore.Location = new System.Drawing.Point(0, 48);
            pnlHarvestStore.Name = "pnlHarvestStore";
            pnlHarvestStore.Size = new System.Drawing.Size(368, 424);
            pnlHarvestStore.StyleSetName = "DialogPanel";
            pnlHarvestStore.TabIndex = 677;
            pnlHarvestStore.Tag = "1";
            pnlHarvestStore.Visible = false;
            // 
            // txtStoreNotes
            // 
            txtStoreNotes.AutoSize = false;
            txtStoreNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            txtStoreNotes.Location = new System.Drawing.Point(0, 160);
            txtStoreNotes.MaxLength = 255;
            txtStoreNotes.Multiline = true;
            txtStoreNotes.Name = "txtStoreNotes";
            txtStoreNotes.Size = new System.Drawing.Size(368, 225);
            txtStoreNotes.StyleSetName = "Borderless";
            txtStoreNotes.TabIndex = 2;
            // 
            // ultraPanel7
            // 
            ultraPanel7.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel7.ClientArea.Controls.Add(picStoreWarning);
            ultraPanel7.ClientArea.Controls.Add(ultraLabel17);
            ultraPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraPanel7.Location = new System.Drawing.Point(0, 385);
            ultraPanel7.Name = "ultraPanel7";
            ultraPanel7.Size = new System.Drawing.Size(368, 39);
            ultraPanel7.TabIndex = 654;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(40, 8);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(336, 23);
            ultraLabel1.StyleSetName = "DialogPanel";
            ultraLabel1.TabIndex = 649;
            ultraLabel1.Text = "Undoing harvest will not remove the store input";
            // 
            // picStoreWarning
            // 
            picStoreWarning.BorderShadowColor = System.Drawing.Color.Empty;
            picStoreWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            picStoreWarning.Location = new System.Drawing.Point(8, 8);
            picStoreWarning.Name = "picStoreWarning";
            picStoreWarning.Size = new System.Drawing.Size(24, 24);
            picStoreWarning.TabIndex = 648;
            picStoreWarning.UseAppStyling = false;
            picStoreWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel17
            // 
            ultraLabel17.Dock = System.Windows.Forms.DockStyle.Top;
            ultraLabel17.Location = new System.Drawing.Point(0, 0);
            ultraLabel17.Name = "ultraLabel17";
            ultraLabel17.Size = new System.Drawing.Size(368, 1);
            ultraLabel17.StyleSetName = "CustomControlDivider";
            ultraLabel17.TabIndex = 647;
            // 
            // dialogSectionHeader5
            // 
            dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader5.Location = new System.Drawing.Point(0, 136);
            dialogSectionHeader5.Name = "dialogSectionHeader5";
            dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader5.TabIndex = 650;
            dialogSectionHeader5.Title = "Input Notes";
            // 
            // ultraPanel8
            // 
            ultraPanel8.ClientArea.Controls.Add(ddHarvestStorage);
            ultraPanel8.ClientArea.Controls.Add(lblHarvestStorage);
            ultraPanel8.ClientArea.Controls.Add(numStoreQty);
            ultraPanel8.ClientArea.Controls.Add(lblMoisture);
            ultraPanel8.ClientArea.Controls.Add(numStoreMoisture);
            ultraPanel8.ClientArea.Controls.Add(lblStoreQty);
            ultraPanel8.ClientArea.Controls.Add(dtpStoreArrival);
            ultraPanel8.ClientArea.Controls.Add(lblDate);
            ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel8.Location = new System.Drawing.Point(0, 24);
            ultraPanel8.Name = "ultraPanel8";
            ultraPanel8.Size = new System.Drawing.Size(368, 112);
            ultraPanel8.TabIndex = 1;
            // 
            // ddHarvestStorage
            // 
            ddHarvestStorage.AutoSize = false;
            ddHarvestStorage.DefaultValue = 0;
            ddHarvestStorage.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddHarvestStorage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ddHarvestStorage.Location = new System.Drawing.Point(128, 32);
            ddHarvestStorage.Name = "ddHarvestStorage";
            ddHarvestStorage.Size = new System.Drawing.Size(200, 23);
            ddHarvestStorage.TabIndex = 2;
            ddHarvestStorage.Value = 0;
            ddHarvestStorage.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            ddHarvestStorage.Validating += new System.ComponentModel.CancelEventHandler(ddHarvestStorage_Validating);
            // 
            // lblHarvestStorage
            // 
            lblHarvestStorage.Location = new System.Drawing.Point(0, 32);
            lblHarvestStorage.Name = "lblHarvestStorage";
            lblHarvestStorage.Size = new System.Drawing.Size(116, 23);
            lblHarvestStorage.StyleSetName = "MandatoryLabel";
            lblHarvestStorage.TabIndex = 619;
            lblHarvestStorage.Text = "Storage Unit:";
            // 
            // numStoreQty
            // 
            numStoreQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            numStoreQty.DecimalLength = 2;
            numStoreQty.Location = new System.Drawing.Point(128, 56);
            numStoreQty.Name = "numStoreQty";
            numStoreQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            numStoreQty.Size = new System.Drawing.Size(200, 23);
            numStoreQty.TabIndex = 3;
            numStoreQty.Unit = 0;
            numStoreQty.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            numStoreQty.Validating += new System.ComponentModel.CancelEventHandler(numStoreQty_Validating);
            // 
            // lblMoisture
            // 
            lblMoisture.Location = new System.Drawing.Point(0, 80);
            lblMoisture.Name = "lblMoisture";
            lblMoisture.Size = new System.Drawing.Size(120, 23);
            lblMoisture.StyleSetName = "OptionalLabel";
            lblMoisture.TabIndex = 618;
            lblMoisture.Text = "Moisture Content:";
            // 
            // numStoreMoisture
            // 
            numStoreMoisture.DecimalLength = 1;
            numStoreMoisture.Location = new System.Drawing.Point(128, 80);
            numStoreMoisture.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numStoreMoisture.Name = "numStoreMoisture";
            numStoreMoisture.RightText = "%";
            numStoreMoisture.Size = new System.Drawing.Size(200, 23);
            numStoreMoisture.TabIndex = 4;
            numStoreMoisture.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // lblStoreQty
            // 
            lblStoreQty.Location = new System.Drawing.Point(16, 56);
            lblStoreQty.Name = "lblStoreQty";
            lblStoreQty.Size = new System.Drawing.Size(104, 23);
            lblStoreQty.StyleSetName = "MandatoryLabel";
            lblStoreQty.TabIndex = 615;
            lblStoreQty.Text = "Qty:";
            // 
            // dtpStoreArrival
            // 
            dtpStoreArrival.AutoSize = false;
            dtpStoreArrival.DateButtons.Add(dateButton3);
            dtpStoreArrival.EmptyUse = dtpHarvest;
            dtpStoreArrival.Location = new System.Drawing.Point(128, 8);
            dtpStoreArrival.Name = "dtpStoreArrival";
            dtpStoreArrival.NonAutoSizeHeight = 21;
            dtpStoreArrival.NullDateLabel = "(harvest date)";
            dtpStoreArrival.Size = new System.Drawing.Size(200, 23);
            dtpStoreArrival.TabIndex = 1;
            dtpStoreArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // lblDate
            // 
            lblDate.Location = new System.Drawing.Point(0, 8);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(116, 23);
            lblDate.StyleSetName = "OptionalLabel";
            lblDate.TabIndex = 613;
            lblDate.Text = "Date Arrived:";
            // 
            // dialogSectionHeader9
            // 
            dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader9.Name = "dialogSectionHeader9";
            dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader9.TabIndex = 647;
            dialogSectionHeader9.Title = "Harvest storage input details";
            // 
            // ddSalePrice
            // 
            ddSalePrice.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            ddSalePrice.Location = new System.Drawing.Point(288, 56);
            ddSalePrice.Name = "ddSalePrice";
            ddSalePrice.Size = new System.Drawing.Size(40, 23);
            ddSalePrice.TabIndex = 708;
            // 
            // ddDryWeight
            // 
            ddDryWeight.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            ddDryWeight.Location = new System.Drawing.Point(288, 32);
            ddDryWeight.Name = "ddDryWeight";
            ddDryWeight.Size = new System.Drawing.Size(40, 23);
            ddDryWeight.TabIndex = 709;
            // 
            // ddWetWeight
            // 
            ddWetWeight.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            ddWetWeight.Location = new System.Drawing.Point(288, 8);
            ddWetWeight.Name = "ddWetWeight";
            ddWetWeight.Size = new System.Drawing.Size(40, 23);
            ddWetWeight.TabIndex = 709;
            // 
            // frmAddHarvest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 519);
            Controls.Add(pnlHarvest);
            Controls.Add(pnlHarvestStore);
            Controls.Add(pnlBasicDetails);
            Controls.Add(pnlArea);
            Controls.Add(pnlSummary);
            Controls.Add(pnlNotes);
            Controls.Add(pnlFeed);
            Name = "frmAddHarvest";
            ShowSettings = true;
            Text = "Add Harvest";
            Controls.SetChildIndex(pnlFeed, 0);
            Controls.SetChildIndex(pnlNotes, 0);
            Controls.SetChildIndex(pnlSummary, 0);
            Controls.SetChildIndex(pnlArea, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlHarvestStore, 0);
            Controls.SetChildIndex(pnlHarvest, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel22.ClientArea.ResumeLayout(false);
            ultraPanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(optHarvestStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(optFeed)).EndInit();
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddProduced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpHarvest)).EndInit();
            pnlArea.ClientArea.ResumeLayout(false);
            pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridArea)).EndInit();
            ultraPanel6.ClientArea.ResumeLayout(false);
            ultraPanel6.ResumeLayout(false);
            pnlSummary.ClientArea.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            ultraPanel10.ClientArea.ResumeLayout(false);
            ultraPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkComplete)).EndInit();
            pnlFeed.ClientArea.ResumeLayout(false);
            pnlFeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtFeedNotes)).EndInit();
            ultraPanel4.ClientArea.ResumeLayout(false);
            ultraPanel4.ResumeLayout(false);
            pnlDefaults.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddFeedName)).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            pnlHarvest.ClientArea.ResumeLayout(false);
            pnlHarvest.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpSaleDate)).EndInit();
            pnlHarvestStore.ClientArea.ResumeLayout(false);
            pnlHarvestStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtStoreNotes)).EndInit();
            ultraPanel7.ClientArea.ResumeLayout(false);
            ultraPanel7.ResumeLayout(false);
            ultraPanel8.ClientArea.ResumeLayout(false);
            ultraPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddHarvestStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpStoreArrival)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Wizard page keys. Feed, HarvestStorage and Notes are present only when enabled, and
        /// OnKeyUp compares with Area as the literal 1.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Area = 1;
            public const int Harvest = 2;
            /// <summary>
            /// Used by optFeed_ValueChanged to add or remove the Feed page.
            /// </summary>
            public const int Feed = 3;
            /// <summary>
            /// Used by optHarvestStorage_ValueChanged and by OnWizardValidation for the storage
            /// checks.
            /// </summary>
            public const int HarvestStorage = 4;
            /// <summary>
            /// Used by the constructor and OnClickSettings to include or drop the Notes page.
            /// </summary>
            public const int Notes = 5;
            /// <summary>
            /// The summary page, filled from the current rows each time it is shown.
            /// </summary>
            public const int Summary = 6;
        }
    }
}
