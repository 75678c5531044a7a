/*
 * Collects the inputs for a manure storage calculation across wizard pages and shows whether the
 * entered storage covers what the farm produces. Each constructor runs the designer setup and then
 * Preparation, which creates fresh Calculation and Slurry objects, binds three list views to the
 * livestock, reduction and vessel grids, fills the six winter rainfall months from the business
 * postcode, applies saved yes/no defaults and registers the wizard pages. Each validation method
 * clears its page's errors, re-checks the current inputs and reports through CheckValidation.
 * LoadSummary totals reductions and vessel capacity, hands their sum to the handler for the chosen
 * storage type, and writes the results into Calculation and the summary labels. The livestock,
 * revisions and vessels lists, Calculation and SlurryStorage are shared state read by validation
 * and by the summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Common;
using static RalveLia.Data.Globals;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;
using static RalveLia.Data.Settings;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Panels;
using ValraLin.Validation;

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddStorage : WizardForm
    {
        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel panel8;
        private NumberEditor numYear;
        private UltraLabel lblYear;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlSummary;
        private UltraLabel ultraLabel18;
        private PaddedDataLabel lblPoultryOther;
        private PaddedDataLabel lblPoultryHens;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel9;
        private UltraPanel pnlSummaryResult;
        private UltraFormattedLinkLabel lblResult;
        private Panel panel1;
        private PaddedDataLabel lblStorageCapacity;
        private UltraLabel ultraLabel10;
        private DialogSectionHeader dialogSectionHeader6;
        private UltraPanel pnlResultSlurry;
        private PaddedDataLabel lblReductions;
        private PaddedDataLabel lblSlurryWash;
        private PaddedDataLabel lblSlurryRain;
        private PaddedDataLabel lblSlurryProduced;
        private UltraLabel ultraLabel6;
        private UltraLabel lblMovedTo;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private DialogSectionHeader dialogSectionHeader4;
        private PaddedDataLabel lblOtherManure;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlRain;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel28;
        private UltraPanel pnlReductions;
        private PhsGrid gridReductions;
        private UltraPanel ultraPanel5;
        private DialogSectionHeader dialogSectionHeader10;
        private UltraPanel pnlVessels;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private PhsGrid gridVessels;
        private UltraPanel ultraPanel7;
        private DialogSectionHeader dialogSectionHeader12;
        private UltraCalcManager GridCalcManager;
        private ImageButton btnAddVessel;
        private ImageButton btnAddReduction;
        private UltraPanel pnlRainArea;
        private UltraPanel ultraPanel4;
        private FindButton btnFindRainfall;
        private UltraLabel ultraLabel29;
        private PaddedEditor numRainLivestockArea;
        private UltraLabel ultraLabel47;
        private PaddedEditor numRainPigsArea;
        private UltraLabel ultraLabel48;
        private PaddedEditor numWashPigs;
        private UltraLabel ultraLabel49;
        private PaddedEditor numWashLivestock;
        private PaddedDataLabel lblTotalRequired;
        private UltraLabel Total;
        private Panel pnlLivestockTypes;
        private UltraLabel ultraLabel2;
        private UltraLabel lblLivestockOther;
        private YesNoRadio chkLivestockOther;
        private UltraLabel lblPigs;
        private YesNoRadio chkPigs;
        private UltraLabel lblCattle;
        private YesNoRadio chkCattle;
        private UltraLabel lblStorageType;
        private IntDropDown ddStorageType;
        private ImageButton btnClearVessel;
        private ImageButton btnClearReduction;
        private UltraPanel pnlLivestock;
        private PhsEditGrid gridLivestock;
        private UltraPanel ultraPanel9;
        private ImageButton btnClearLivestock;
        private ImageButton btnPopulateLivestock;
        private UltraLabel ultraLabel52;
        private DialogSectionHeader hdrLivestock;
        private DialogSectionHeader hdrDefaults;
        private UltraLabel ultraLabel54;
        private NumberEditor numRainfallOct;
        private NumberEditor numRainfallMar;
        private NumberEditor numRainfallFeb;
        private NumberEditor numRainfallJan;
        private NumberEditor numRainfallDec;
        private NumberEditor numRainfallNov;
        private UltraPanel pnlRainfall;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel58;
        private UltraLabel ultraLabel59;
        private UltraLabel ultraLabel56;
        private UltraLabel ultraLabel57;
        private UltraLabel ultraLabel55;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraPictureBox picInfoRain;
        private DialogSectionHeader dialogSectionHeader15;
        private UltraPictureBox picInfoWash;
        private NotesSingle pnlNotes;
        private Panel panel2;
        private Panel pnlResultPoultry;
        private Panel pnlResultFarmyard;
        private ImageButton btnPopulateReduction;
        private ImageButton btnPopulateVessel;
        private UltraPanel pnlWashWaterPigs;
        private UltraPanel pnlRainWaterPigs;
        private UltraPanel ultraPanel2;
        private Panel pnlResultReductions;
        private UltraLabel lblRedutions;
        private YesNoRadio chkRedutions;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        /// <summary>
        /// Setups up the form.
        /// </summary>
        public frmAddStorage()
        {
            InitializeComponent();
            Preparation();
            // The year is set after Preparation because Preparation clears numYear; setting it
            // earlier would leave the editor blank.
            numYear.Value = DateTime.Today.Year;
        }
        /// <summary>
        /// Preselects the storage type in the dropdown and defaults the year to the current one;
        /// the dropdown is set after Preparation has populated it with the storage type choices.
        /// </summary>
        public frmAddStorage(int storageType)
        {
            InitializeComponent();
            Preparation();
            ddStorageType.Value = storageType;
            numYear.Value = DateTime.Today.Year;
        }

        /// <summary>
        /// Same as the storage type constructor, but opens on the given year instead of the current
        /// one.
        /// </summary>
        public frmAddStorage(int year, int storageType)
        {
            InitializeComponent();
            Preparation();
            ddStorageType.Value = storageType;
            numYear.Value = year;
        }

        /// <summary>
        /// Replaced with a new instance by Preparation; LoadSummary writes its reductions, capacity
        /// and production figures and reads NitrogenTotal back for display.
        /// </summary>
        public Calculation Calculation { get; private set; }
        /// <summary>
        /// Filled by LoadSummarySlurry with rainfall, rain areas and wash water; its rain and wash
        /// totals feed the slurry verdict.
        /// </summary>
        public Slurry SlurryStorage { get; private set; }

        #region Private Methods
        /// <summary>
        /// Bound to gridLivestock and starts with the rows from LivestockFactory.CreateAll, so
        /// validation and the summary filter it by livestock kind rather than adding rows.
        /// </summary>
        private BindingListView<Livestock> livestock;
        /// <summary>
        /// Holds the reduction rows from gridReductions; LoadSummary sums their Qty into
        /// Calculation.NitrogenReductions.
        /// </summary>
        private BindingListView<Reduction> revisions;
        /// <summary>
        /// Holds the vessel rows from gridVessels; LoadSummary sums their Capacity into
        /// Calculation.NitrogenCapacity.
        /// </summary>
        private BindingListView<Vessel> vessels;
        
        /// <summary>
        /// Setups up the data binding to the grids.
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add Manure Storage Calculation");
            ddStorageType.Populate(ManureStorageType.ValuePairs());
            Calculation = new Calculation();
            SlurryStorage = new Slurry();
            gridLivestock.DataSource = livestock = new BindingListView<Livestock>(LivestockFactory.CreateAll());
            gridReductions.DataSource = revisions = new BindingListView<Reduction>(new List<Reduction>());
            gridVessels.DataSource = vessels = new BindingListView<Vessel>(new List<Vessel>());

            // When no rainfall record is found for the postcode the six month editors keep their
            // designer values, so the user must enter rainfall by hand.
            var rainfall = Rainfall.Find(RalveLia.Data.Globals.BusinessDetails.Postcode);
            if (rainfall != null)
            {
                numRainfallOct.Value = rainfall.Oct;
                numRainfallNov.Value = rainfall.Nov;
                numRainfallDec.Value = rainfall.Dec;
                numRainfallJan.Value = rainfall.Jan;
                numRainfallFeb.Value = rainfall.Feb;
                numRainfallMar.Value = rainfall.Mar;
            }

            btnAddReduction.Appearance.Image = btnAddVessel.Appearance.Image = ValraLin.Images.Size24x24.Normal.Add;
            btnAddReduction.HotTrackAppearance.Image = btnAddVessel.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Add;

            btnPopulateLivestock.Appearance.Image = btnPopulateReduction.Appearance.Image = btnPopulateVessel.Appearance.Image = Common.Images.Size24x24.Normal.MagicWand;
            btnPopulateLivestock.HotTrackAppearance.Image = btnPopulateReduction.HotTrackAppearance.Image = btnPopulateVessel.HotTrackAppearance.Image = Common.Images.Size24x24.Hot.MagicWand;

            btnClearLivestock.Appearance.Image = btnClearReduction.Appearance.Image = btnClearVessel.Appearance.Image = ValraLin.Images.Size24x24.Normal.Clear;
            btnClearLivestock.HotTrackAppearance.Image = btnClearReduction.HotTrackAppearance.Image = btnClearVessel.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Clear;

            picInfoRain.Image = picInfoWash.Image = ValraLin.Images.Size16x16.Normal.Info;

            // Leaves the year empty; the constructors then assign the year they want.
            numYear.Clear();

            // Each saved setting is nullable and only copied when it has a value, otherwise the
            // radio keeps its designer state.
            if (RalveLia.Data.Settings.Nvz.NflCattle.HasValue)
            {
                chkCattle.Value = RalveLia.Data.Settings.Nvz.NflCattle.Value;
            }
            if (RalveLia.Data.Settings.Nvz.NflPigs.HasValue)
            {
                chkPigs.Value = RalveLia.Data.Settings.Nvz.NflPigs.Value;
            }
            if (RalveLia.Data.Settings.Nvz.NflOther.HasValue)
            {
                chkLivestockOther.Value = RalveLia.Data.Settings.Nvz.NflOther.Value;
            }
            // The reductions choice is a plain setting and is always copied.
            chkRedutions.Value = RalveLia.Data.Settings.Nvz.ManureStorageReductions;

            // Registers the pages the wizard steps through; BringToFront makes the basic details
            // panel the visible one when the form opens, with focus on the year.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Vessels, pnlVessels);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            pnlBasicDetails.BringToFront();
            ActiveControl = numYear;
        }
        /// <summary>
        /// Clearing the page's errors first keeps messages from an earlier attempt from blocking
        /// the page once the user has corrected the input.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            StorageType_Validation();
            Year_Validation();
            Redutions_Validation();
            Cattle_Validation();
            Pigs_Validation();
            LivestockOther_Validation();        

            return CheckValidation(Page.BasicDetails);
        }
        private bool ValidationCattle()
        {
            ClearErrors(Page.Cattle);

            // The cattle check applies only to slurry and farmyard manure storage; for poultry
            // storage the page always passes.
            if(ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {

                if (chkCattle.Value)
                {
                    // Sums Qty over all cattle rows, so the error appears only when cattle was
                    // answered yes and every cattle row is zero.
                    if (livestock.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).Sum(item => item.Qty) == 0)
                    {
                        AddError(Page.Cattle, new ValidationItem("You have not entered any cattle", 1));
                    }
                }
            }

            return CheckValidation(Page.Cattle);
        }
        private bool ValidationPigs()
        {
            ClearErrors(Page.Pigs);

            // Mirrors the cattle check for pigs: slurry or farmyard storage, the pigs option set
            // to yes, and a total pig Qty of zero gives the error.
            if(ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {

                if (chkPigs.Value)
                {
                    if (livestock.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.Qty) == 0)
                    {
                        AddError(Page.Pigs, new ValidationItem("You have not entered any pigs", 1));
                    }
                }
            }

            return CheckValidation(Page.Pigs);
        }

        private bool ValidationPoultry()
        {
            ClearErrors(Page.Poultry);

            // Poultry needs no yes/no option; choosing poultry manure storage alone requires at
            // least one poultry row with a quantity.
            if (ddStorageType.Value == ManureStorageType.PoultryManure)
            {
                if (livestock.Where(item => LivestockExcreta.IsPoultry(item.LivestockType)).Sum(item => item.Qty) == 0)
                {
                    AddError(Page.Poultry, new ValidationItem("You have not entered any poultry", 1));
                }
            }
            return CheckValidation(Page.Poultry);
        }

        private bool ValidationLivestock()
        {
            ClearErrors(Page.Livestock);

            // Mirrors the cattle check for the other livestock kinds, driven by chkLivestockOther.
            if (ddStorageType.Value == ManureStorageType.Slurry || ddStorageType.Value == ManureStorageType.FarmyardManure)
            {

                if (chkLivestockOther.Value)
                {
                    if (livestock.Where(item => LivestockExcreta.IsOther(item.LivestockType)).Sum(item => item.Qty) == 0)
                    {
                        AddError(Page.Livestock, new ValidationItem("You have not entered any livestock", 1));
                    }
                }
            }
            return CheckValidation(Page.Livestock);
        }
        
        /// <summary>
        /// Loads the summary.
        /// </summary>
        private void LoadSummary()
        {
            decimal production = 0M;
            // Exactly one result panel is shown when the type is slurry, farmyard or poultry
            // manure; any other value hides all three.
            pnlResultSlurry.Visible = ddStorageType.Value == ManureStorageType.Slurry;
            pnlResultFarmyard.Visible = ddStorageType.Value == ManureStorageType.FarmyardManure;
            pnlResultPoultry.Visible = ddStorageType.Value == ManureStorageType.PoultryManure;

            // Reductions are summed from the reduction rows' Qty and capacity from the vessel
            // rows' Capacity; both are 0 when their grids are empty.
            Calculation.NitrogenReductions = revisions.Sum(item => item.Qty);
            Calculation.NitrogenCapacity = vessels.Sum(item => item.Capacity);

            // Any other storage type leaves production at 0. Reductions lower the requirement,
            // so each verdict weighs production against the capacity plus the reductions.
            switch (ddStorageType.Value)
            {
                case ManureStorageType.Slurry:
                    production = LoadSummarySlurry(Calculation.NitrogenCapacity + Calculation.NitrogenReductions);
                    break;
                case ManureStorageType.FarmyardManure:
                    production = LoadSummaryFarmyard(Calculation.NitrogenCapacity + Calculation.NitrogenReductions);
                    break;
                case ManureStorageType.PoultryManure:
                    production = LoadSummaryPoultry(Calculation.NitrogenCapacity + Calculation.NitrogenReductions);
                    break;
            }
            // For slurry the returned figure already includes rain and wash water, so
            // NitrogenProduction holds the whole requirement for that type.
            Calculation.NitrogenProduction = production;

            // Reductions are shown negated because they lower the requirement; the format groups
            // thousands and rounds to whole units, so 1234.5 shows as 1,235 and 0 shows as 0.
            lblReductions.Text = (-Calculation.NitrogenReductions).ToString("##,###,##0");
            lblTotalRequired.Text = Calculation.NitrogenTotal.ToString("##,###,##0");
            lblStorageCapacity.Text = Calculation.NitrogenCapacity.ToString("##,###,##0");
        }

        #region Slurry

        /// <summary>
        /// Loads the resulting output if the slurry option is selected.
        /// </summary>
        private decimal LoadSummarySlurry(decimal capacity)
        {
            decimal production = 0M;

            // Rainfall is copied as whole numbers from the six month editors before the rain
            // totals are read below.
            SlurryStorage.RainOctober = numRainfallOct.AsInteger;
            SlurryStorage.RainNovember = numRainfallNov.AsInteger;
            SlurryStorage.RainDecember = numRainfallDec.AsInteger;
            SlurryStorage.RainJanuary = numRainfallJan.AsInteger;
            SlurryStorage.RainFebraury = numRainfallFeb.AsInteger;
            SlurryStorage.RainMarch = numRainfallMar.AsInteger;

            // Each enabled livestock kind adds its excreta times a fixed factor: 5 for cattle, 6
            // for pigs, 5 for other livestock; for example cattle with TotalExcreta 100 add 500.
            if (chkCattle.Value)
            {
                // Uses livestock.List, the rows behind the grid's view.
                production += livestock.List.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).Sum(item => item.TotalExcreta * 5);
            }
            if (chkPigs.Value)
            {
                production += livestock.List.Where(item => LivestockExcreta.IsPig(item.LivestockType)).Sum(item => item.TotalExcreta * 6);
            }
            if (chkLivestockOther.Value)
            {
                production += livestock.List.Where(item => LivestockExcreta.IsOther(item.LivestockType)).Sum(item => item.TotalExcreta * 5);
            }

            // Pig rain area and pig wash water count only when pigs were answered yes; otherwise
            // both are 0 even if the editors hold values.
            SlurryStorage.PigRainArea = chkPigs.Value ? numRainPigsArea.Value : 0;
            // Pig wash water takes the same factor of 6 as pig excreta, so a value of 10 becomes
            // 60.
            SlurryStorage.TotalPigWashWater = chkPigs.Value ? numWashPigs.Value * 6 : 0;
            
            // Unlike the pig figures, the other livestock rain area and wash water are taken
            // whatever chkLivestockOther says.
            SlurryStorage.OtherRainArea = numRainLivestockArea.Value;
            // Other livestock wash water uses the factor of 5, as their excreta does.
            SlurryStorage.TotalOtherWashWater = numWashLivestock.Value * 5;

            lblSlurryProduced.Text = production.ToString("#,###,##0");
            // The rain and wash totals are read only after every input above has been assigned to
            // SlurryStorage.
            lblSlurryRain.Text = SlurryStorage.TotalRainWater.ToString("#,###,##0");
            lblSlurryWash.Text = SlurryStorage.TotalWashWater.ToString("#,###,##0");

            // The requirement is excreta plus rain water plus wash water.
            var Total = production + SlurryStorage.TotalRainWater + SlurryStorage.TotalWashWater;
            // The check is strictly greater than, so a total equal to the figure passes: with 800
            // vessel capacity and 200 reductions, a total of 1000 passes and 1001 fails.
            lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + (Total > capacity ? "FAILED" : "PASSED") + "</span></p>";
            // The background colour follows the same comparison as the text, red for a failed
            // check and green for a passed one.
            lblResult.Appearance.BackColor = Total > capacity ? Color.Red : Color.Green;

            return Total;
        }
        #endregion
        #endregion
    }
}
