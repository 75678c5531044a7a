/*
 * Runs a wizard that estimates soil nitrogen supply (SNS) and a nitrogen recommendation for one
 * crop type fixed at construction. The constructor fills the dropdowns, restores the last rainfall
 * band, shows only the panels that fit the crop, and registers a first page, a grass page for
 * grass only, and a results page. Each field's Validating handler and the page checks share the
 * same *_Validation methods, which clear and record errors under a page index. Reaching results
 * runs LoadSummary, which gets an SNS index and hands it to NitrogenRequired, a switch from crop
 * id to calculator. Callers read results through the properties, and closing saves the rainfall
 * band.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Nvz;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using System.ComponentModel;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using System.Windows.Forms;
using RalveLia.Data.Land;
using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Common.Dialogs;
using Enums = RalveLia.Data.Nvz.Enums;

namespace RalveLia.Land.CropItems
{
    /// <summary>
    /// Apart from three readonly constructor arguments, all state lives in the controls. The public
    /// properties therefore read live control values. Sns and Nitrogen come from the results fields
    /// that LoadSummary writes, so they carry calculated figures only after that page has been
    /// shown.
    /// </summary>
    public class frmFindSns : WizardForm
    {
        /// <summary>
        /// Page indexes passed to AddPanel and compared in OnWizardValidation and
        /// OnWizardAfterNavigation. Results stays 2 even when the Grass page is not added.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// The first page holds rainfall, previous crop, the grass summary fields and every
            /// per-crop panel, so all first-page checks file their errors under 0.
            /// </summary>
            public const int BasicDetails = 0;
            /// <summary>
            /// Errors for the dairy, beef, sheep and establishment fields are filed under this
            /// index because their controls sit on pnlGrassProduction, the panel registered under
            /// it.
            /// </summary>
            public const int Grass = 1;
            public const int Results = 2;
        }

        /// <summary>
        /// Ids compared with cropType and ddPreviousCrop.TypeId, so each must equal the id those
        /// values carry. Only ids named here can reach a calculator in NitrogenRequired.
        /// </summary>
        private static class CropType
        {
            /// <summary>
            /// Values are negative and not contiguous. An id in a gap, such as -111 or -115, or any
            /// id outside this list, matches no case in NitrogenRequired and gets the default
            /// result.
            /// </summary>
            public const int WheatWinter = -100;
            public const int WheatSpring = -101;
            public const int BarleyWinter = -102;
            public const int BarleySpring = -103;
            public const int WinterOilseedRape = -104;
            public const int SpringOilseedRape = -105;
            public const int SugarBeet = -106;
            public const int Potatoes = -107;
            public const int MaizeForage = -108;
            public const int FieldBeans = -109;
            public const int Peas = -110;
            /// <summary>
            /// Grass changes more than its calculator. It adds the grass page, shows pnlGrass,
            /// hides the results SNS panel and makes Sns return the dropdown index. As a previous
            /// crop, it brings up pnlLey for any crop other than grass.
            /// </summary>
            public const int Grass = -112;
            public const int RedClover = -113;
            public const int Asparagus = -114;
            public const int BulbOnionsSpring = -116;
            public const int SaladOnionsWinter = -117;
            public const int OatsWinter = -120;
            public const int OatsSpring = -121;
            public const int RyeWinter = -122;
            public const int RyeSpring = -123;
            public const int TriticaleWinter = -124;
            public const int TriticaleSpring = -125;
            public const int SpringLinseed = -126;
            public const int RyegrassForSeed = -128;
            public const int CabbageMidSeason = -129;
            public const int Cauliflowers = -130;
            public const int Calabrese = -131;
            public const int Celery = -132;
            public const int LettuceGreenhouse = -133;
            public const int Radish = -134;
            public const int Sweetcorn = -135;
            public const int Courgettes = -136;
            public const int Leeks = -137;
            public const int SaladOnionsSummer = -138;
            public const int BulbOnionsAutumn = -139;
            public const int DaffodilsForForcing = -140;
            public const int DessertApplesPriorToDecember31 = -141;
            public const int DessertApplesAfterDecember31 = -142;
            public const int Pears = -144;
            public const int Cherries = -145;
            public const int Plums = -146;
            public const int Blackcurrants = -147;
            public const int Redcurrants = -148;
            public const int Gooseberries = -149;
            public const int Raspberries = -150;
            public const int Loganberries = -151;
            public const int Tayberries = -152;
            public const int Blackberries = -153;
            public const int Vines = -154;
            public const int Strawberries = -155;
            public const int DwarfBeans = -156;
            public const int RunnerBeans = -157;
            public const int Lucerne = -158;
            public const int BrusselSprouts = -159;
            public const int Collards = -160;
            public const int Hops = -161;
            public const int Carrots = -162;
            public const int Beetroot = -163;
            public const int SwedesForHarvest = -164;
            public const int TurnipsForHarvest = -165;
            public const int Parsnips = -166;
            public const int FodderBeet = -171;
            public const int Mangels = -172;
            public const int Kale = -173;
            public const int SwedesForage = -174;
            public const int RapeForage = -176;
            public const int TurnipForage = -177;
            public const int RyeForage = -178;
            public const int TriticaleForage = -179;
            public const int Miscanthus = -180;
            public const int WillowPlantation = -181;
        }

        /// <summary>
        /// Set once in the constructor. grassManagement is used only by the dairy, beef and sheep
        /// calculations.
        /// </summary>
        private readonly int soilCategory;
        /// <summary>
        /// Read by the constructor's panel visibility, by most validation gates, by the Sns and
        /// IsHay getters and by the NitrogenRequired switch. Because it is readonly, all of these
        /// see the same crop for the dialog's whole life.
        /// </summary>
        private readonly int cropType;
        /// <summary>
        /// Passed unchanged to the three livestock grass calculators. This form never validates or
        /// edits it.
        /// </summary>
        private readonly int grassManagement;

        /// <summary>
        /// Dispose releases it only when it is non-null. The InitializeComponent shown here never
        /// assigns it.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlLey;
        private Infragistics.Win.Misc.UltraLabel lblLey;
        private Infragistics.Win.Misc.UltraLabel lblLeyNitrogen;
        private Infragistics.Win.Misc.UltraLabel lblLeyCuts;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblPreviousCrop;
        /// <summary>
        /// Its TypeId uses the same id space as CropType. That is why ddPreviousCrop_ValueChanged,
        /// Ley_Validation and LeyNitrogen_Validation can compare it with CropType.Grass.
        /// </summary>
        private CropTypeDropDown ddPreviousCrop;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddRainfall;
        private Infragistics.Win.Misc.UltraLabel lblRainfall;
        private ValraLin.Controls.Buttons.FindButton btnFindRainfall;
        private ValraLin.Controls.DialogSectionHeader hdrSowSeed;
        /// <summary>
        /// Its items carry bool data values, true for High and false for Low. Value is a boxed
        /// bool, or null when nothing is picked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optLeyNitrogen;
        private Infragistics.Win.Misc.UltraPanel pnlBarley;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Its Checked state is passed as the last argument to both barley calculators and is not
        /// read for any other crop.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMaltingBarley;
        private ValraLin.Controls.DropDowns.IntDropDown ddLey;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLeyCuts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel pnlAsparagus;
        private ValraLin.Controls.DropDowns.IntDropDown ddAsparagus;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel lblAsparagus;
        private Infragistics.Win.Misc.UltraPanel pnlCabbage;
        private ValraLin.Controls.DropDowns.IntDropDown ddCabbage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblCabbage;
        private Infragistics.Win.Misc.UltraPanel pnlCollards;
        private ValraLin.Controls.DropDowns.IntDropDown ddCollards;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblCollards;
        private Infragistics.Win.Misc.UltraPanel pnlCauliflower;
        private ValraLin.Controls.DropDowns.IntDropDown ddCauliflower;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel lblCauliflower;
        private Infragistics.Win.Misc.UltraPanel pnlTopFruit;
        private ValraLin.Controls.DropDowns.IntDropDown ddTopFruit;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel lblTopFruit;
        private Infragistics.Win.Misc.UltraPanel pnlStrawberries;
        private ValraLin.Controls.DropDowns.IntDropDown ddStrawberries;
        private Infragistics.Win.Misc.UltraLabel lblStrawberries;
        private Infragistics.Win.Misc.UltraPanel pnlGrass;
        /// <summary>
        /// For grass this holds the SNS index itself. The Sns getter, LoadSummary and all four
        /// grass calculator calls read it directly.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassSns;
        private ValraLin.Controls.DropDowns.IntDropDown ddDairyGrowthClass;
        private Infragistics.Win.Misc.UltraLabel lblDairyGrowthClass;
        private Infragistics.Win.Misc.UltraLabel lblGrassSns;
        private Infragistics.Win.Misc.UltraPanel pnlGrassProduction;
        private Infragistics.Win.Misc.UltraPanel pnlGrassDairy;
        private ValraLin.Controls.DropDowns.IntDropDown ddDairyConcentrate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
        private Infragistics.Win.Misc.UltraLabel lblDairyConcentrate;
        private Infragistics.Win.Misc.UltraLabel lblDairyStockingRate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassProductionType;
        private Infragistics.Win.Misc.UltraLabel lblGrassProductionType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel pnlGrassEstablishment;
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassEstablishmentSeason;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraLabel lblGrassEstablishmentSeason;
        private Infragistics.Win.Misc.UltraPanel pnlGrassHay;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.NumberEditors.PaddedEditor numGrassHayCuts;
        private Infragistics.Win.Misc.UltraPanel pnlGrassBeef;
        private Infragistics.Win.Misc.UltraLabel lblBeefStockingRate;
        private ValraLin.Controls.DropDowns.IntDropDown ddBeefGrowthClass;
        private ValraLin.Controls.DropDowns.IntDropDown ddBeefGrazing;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private Infragistics.Win.Misc.UltraLabel lblBeefGrowthClass;
        private Infragistics.Win.Misc.UltraLabel lblBeefGrazing;
        private Infragistics.Win.Misc.UltraPanel pnlGrassSheep;
        private Infragistics.Win.Misc.UltraLabel lblSheepStockingRate;
        private ValraLin.Controls.DropDowns.IntDropDown ddSheepGrowthClass;
        private ValraLin.Controls.DropDowns.IntDropDown ddSheepGrazing;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private Infragistics.Win.Misc.UltraLabel lblSheepGrowthClass;
        private Infragistics.Win.Misc.UltraLabel lblSheepGrazing;
        /// <summary>
        /// DairyStockingRate rebuilds its item list with decimal data values, and NitrogenRequired
        /// reads its Value through Convert.ToDecimal. The beef and sheep option sets below follow
        /// the same pattern with their own rebuild methods.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDairyStockingRate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSheepStockingRate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBeefStockingRate;
        private Infragistics.Win.Misc.UltraLabel lblGrassClover;
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassClover;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private Infragistics.Win.Misc.UltraPanel pnlResultsNitrogen;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraPanel pnlResultsSns;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        /// <summary>
        /// Written only for non-grass crops, with the top of the supply range in kg/ha. The Sns
        /// property returns it for those crops.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numSns;
        private Infragistics.Win.Misc.UltraLabel lblNitrogenNotes;
        private Infragistics.Win.Misc.UltraLabel lblSnsNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        /// <summary>
        /// Overwritten with the lower end of the requirement range on each arrival at the results
        /// page. The Nitrogen property returns it.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogenRequirement;
        private ValraLin.Controls.Buttons.FindButton btnFindGrassSns;
        private ValraLin.Controls.Buttons.FindButton btnFindGrowthSheep;
        private ValraLin.Controls.Buttons.FindButton btnFindGrowthBeef;
        private ValraLin.Controls.Buttons.FindButton btnFindGrowthDairy;

        /// <summary>
        /// soilCategory and cropType are fixed for the dialog's life. cropType decides which detail
        /// panels show and whether the grass page exists. previousCrop only seeds the dropdown.
        /// </summary>
        public frmFindSns(int soilCategory, int cropType, int previousCrop, int grassManagement)
        {
            // Must run first: every control used below is created here.
            InitializeComponent();

            // The three fields are stored before any control value is set below, because
            // ValueChanged handlers raised by those assignments may read them.
            this.soilCategory = soilCategory;
            this.cropType = cropType;
            this.grassManagement = grassManagement;

            this.SetHeader("SNS Calculator", "Soil Nitrogen Supply");

            #region Basic Details

            // Lists are filled before ApplyValues assigns anything, so each assigned value can
            // match an item.
            ddRainfall.Populate(Enums.Sns.Rainfall.ValuePairs());
            
            #endregion

            #region Grassland

            // These lists are filled for every crop, including crops whose panels stay hidden, so
            // each control has items whatever cropType is. Only the checks for the visible panels
            // can add errors.
            ddLey.Populate(Enums.Sns.GrassLey.ValuePairs());
            ddCabbage.Populate(Enums.Sns.CabbageVariety.ValuePairs());
            ddCauliflower.Populate(Enums.Sns.CauliflowerVariety.ValuePairs());
            ddTopFruit.Populate(Enums.Sns.TopFruitManagement.ValuePairs());
            // ddGrassSns draws its items from Enums.SnsGrass rather than Enums.Sns. Its item
            // values are the index numbers that the grass calculators and the Sns property use.
            ddGrassSns.Populate(Enums.SnsGrass.ValuePairs());
            ddGrassProductionType.Populate(Enums.Sns.GrassProductionType.ValuePairs());
            ddGrassClover.Populate(Enums.Sns.CloverCoverage.ValuePairs());
            ddGrassEstablishmentSeason.Populate(Enums.Sns.GrassSownSeason.ValuePairs());
            // Dairy gets a different growth list from beef and sheep. DairyStockingRate treats
            // every class other than ModerateToGood alike.
            ddDairyGrowthClass.Populate(Enums.Sns.GrassGrowth.ValuePairsNotPoor());
            // Beef and sheep get the full growth list. Their stocking tables have a final branch
            // for any class other than VeryGood, Good and ModerateToGood.
            ddBeefGrowthClass.Populate(Enums.Sns.GrassGrowth.ValuePairs());
            ddSheepGrowthClass.Populate(Enums.Sns.GrassGrowth.ValuePairs());
            // The stocking-rate switches compare these concentrate values with the SnsBands
            // aliases. A value with no matching case leaves that option set with no items.
            ddDairyConcentrate.Populate(Enums.Sns.DairyConcentrate.ValuePairs());
            ddBeefGrazing.Populate(Enums.Sns.BeefConcentrate.ValuePairs());
            ddSheepGrazing.Populate(Enums.Sns.SheepConcentrate.ValuePairs());

            #endregion

            #region ApplyValues

            // Restores the band saved by OnFormClosing at the last close.
            ddRainfall.Value = RalveLia.Data.Settings.Nvz.SnsRainfall;

            // cropType is assigned above this line. If this raises ValueChanged,
            // ddPreviousCrop_ValueChanged reads cropType to decide on pnlLey.
            ddPreviousCrop.TypeId = previousCrop;
            // Preset through the SnsBands alias, which resolves to Enums.Sns.CloverCoverage.High.
            ddGrassClover.Value = SnsBands.CloverCoverage.GreaterThan50PercentAreaClover;

            #endregion

            #region BasicDetails

            // The designer starts every detail panel hidden, and only the one for the fixed crop
            // type is shown. The *_Validation methods are gated on the same crop types, so fields
            // in hidden panels never block the wizard.
            pnlGrass.Visible = cropType == CropType.Grass;
            // Each line assigns true or false outright, so visibility follows cropType alone
            // whatever the designer set.
            pnlCollards.Visible = cropType == CropType.Collards;
            pnlStrawberries.Visible = cropType == CropType.Strawberries;
            pnlCabbage.Visible = cropType == CropType.CabbageMidSeason;
            pnlAsparagus.Visible = cropType == CropType.Asparagus;
            // Same five crops as the list in TopFruit_Validation; keep both in step.
            pnlTopFruit.Visible = new List<int>
            {
                CropType.DessertApplesPriorToDecember31,
                CropType.DessertApplesAfterDecember31,
                CropType.Pears,
                CropType.Cherries,
                CropType.Plums
            }.Contains(cropType);
            // Both barley ids share pnlBarley and its malting check box. Because cropType is
            // fixed, at most one of the two comparisons is true.
            pnlBarley.Visible = cropType == CropType.BarleySpring || cropType == CropType.BarleyWinter;
            pnlCauliflower.Visible = cropType == CropType.Cauliflowers;

            // Each of the four option sets gets its own NoFocusRect instance. The filter is set
            // once here and is not assigned again anywhere in this class.
            optBeefStockingRate.DrawFilter = new NoFocusRect();
            optDairyStockingRate.DrawFilter = new NoFocusRect();
            optSheepStockingRate.DrawFilter = new NoFocusRect();
            optLeyNitrogen.DrawFilter = new NoFocusRect();

            #endregion

            #region Sections

            // The first page is registered for every crop type. Its index 0 is also what
            // ValidationBasicDetails passes to ClearErrors and CheckValidation.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);

            // The grass page exists only for grass. For other crops the wizard goes from
            // BasicDetails straight to Results, and ValidationGrass is never called.
            if (cropType == CropType.Grass)
            {
                // pnlGrassProduction is hidden in InitializeComponent and reaches the wizard only
                // through this call.
                wizard.AddPanel(Page.Grass, pnlGrassProduction);
            }
            // Results is registered last for every crop, with index 2. For non-grass crops the
            // indexes in use are therefore 0 and 2.
            wizard.AddPanel(Page.Results, pnlResults);

            #endregion

        }

        #region Public Methods and Properties

        /// <summary>
        /// For grass this returns the value selected in ddGrassSns, which is the SNS index itself.
        /// For any other crop it returns numSns, which LoadSummary fills with the kg/ha maximum.
        /// Callers must tell the two apart by crop type, and numSns holds a calculated figure only
        /// after the results page has been shown.
        /// </summary>
        public int Sns
        {
            get
            {
                // Worked example: a wheat crop whose supply is Min 60 and Max 80 returns 80 here
                // once the results page has shown. A grass crop with index 2 picked returns 2
                // whether or not results were reached.
                return cropType == CropType.Grass ? ddGrassSns.Value : numSns.AsInteger;
            }
        }

        /// <summary>
        /// Lower bound of the requirement, as set by LoadSummary. It is meaningful only after the
        /// results page has been reached.
        /// </summary>
        public int Nitrogen
        {
            get
            {
                // A requirement of 150 to 180 returns 150 here. The full range appears only in
                // lblNitrogenNotes.
                return numNitrogenRequirement.AsInteger;
            }
        }

        /// <summary>
        /// Reads the dropdown, so it reflects any change the user made to the value given to the
        /// constructor.
        /// </summary>
        public int PreviousCrop
        {
            get
            {
                return ddPreviousCrop.TypeId;
            }
        }

        /// <summary>
        /// True only for a grass crop with the hay production type. For other crops the hidden
        /// dropdown is not consulted.
        /// </summary>
        public bool IsHay
        {
            get
            {
                return cropType == CropType.Grass && ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Hay;
            }
        }

        /// <summary>
        /// Write-only, so a caller can preset the grass SNS before showing the dialog.
        /// </summary>
        public int GrassSns
        {
            set
            {
                // InitializeComponent wires no ValueChanged handler to ddGrassSns, so a preset
                // only sets the selection. GrassSns_Validation and the results page read it later.
                ddGrassSns.Value = value;
            }
        }

        /// <summary>
        /// Reads or presets the hay cut count. The editor allows whole numbers up to 100.
        /// </summary>
        public int HayCuts
        {
            get
            {
                // Read through AsInteger, the same accessor the default grass calculator call
                // uses, so the caller sees the cut count that fed the result.
                return numGrassHayCuts.AsInteger;
            }
            set
            {
                numGrassHayCuts.Value = value;
            }
        }

        #endregion

        #region Private Methods

        #region Validation

        /// <summary>
        /// Runs every first-page check. Each check is gated on crop type or previous crop, so
        /// checks for hidden panels add no errors. Clearing first drops errors left from an earlier
        /// attempt.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            this.ClearErrors(Page.BasicDetails);

            // Each check begins with ClearError for its own control. Calling it again, here or
            // from a Validating handler, therefore leaves at most one error per control.
            Rainfall_Validation();
            PreviousCrop_Validation();
            // The grass checks are gated on cropType being Grass. The two ley checks are gated on
            // a grass previous crop with a non-grass crop. These match the visibility rules set in
            // the constructor and in ddPreviousCrop_ValueChanged.
            GrassSns_Validation();
            GrassProductionType_Validation();
            GrassClover_Validation();
            Ley_Validation();
            LeyNitrogen_Validation();

            // Each of these requires its panel's choice only for its own crop type.
            Collards_Validation();
            Strawberries_Validation();
            Cabbage_Validation();
            Asparagus_Validation();
            TopFruit_Validation();
            Cauliflower_Validation();

            // The page passes or fails on what base.CheckValidation returns for index 0, after
            // every check above has recorded or cleared its error.
            return base.CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Only checks for the chosen production type can fail. The others clear their error and
        /// return.
        /// </summary>
        private bool ValidationGrass()
        {
            this.ClearErrors(Page.Grass);

            // The three dairy checks act only when the production type is Dairy. Growth class,
            // concentrate band and a picked stocking rate are then all required.
            DairyGrowthClass_Validation();
            DairyConcentrate_Validation();
            DairyStockingRate_Validation();

            // Establishment season is required only for RunningAndNew, the alias for
            // Enums.Sns.GrassProductionType.Establishment. Hay has no check here, so no cut count
            // is rejected.
            GrassEstablishmentSeason_Validation();

            BeefGrowthClass_Validation();
            BeefGrazing_Validation();
            BeefStockingRate_Validation();

            SheepGrowthClass_Validation();
            SheepGrazing_Validation();
            SheepStockingRate_Validation();

            // Returns base.CheckValidation for index 1 after the ten grass-page checks have run.
            return base.CheckValidation(Page.Grass);
        }

        #endregion

        /// <summary>
        /// Fills the results page from the current control values. It runs on every arrival at that
        /// page, so going back, changing an input and returning recomputes everything.
        /// </summary>
        private void LoadSummary()
        {
            // Hidden for grass because no SNS is calculated on that path. numSns and lblSnsNotes
            // are then left untouched.
            pnlResultsSns.Visible = cropType != CropType.Grass;

            // Assigned on both branches below, so NitrogenRequired always receives a value,
            // although grass and the soft fruit, vines and hops ignore it.
            int snsIndex;

            // cropType is fixed, so every visit to the results page takes the same branch. Only
            // the control values can differ between visits.
            if (cropType != CropType.Grass)
            {

                // For non-grass crops the supply is worked out from rainfall band, soil category
                // and previous crop. The grass path skips this because the user picks the index
                // directly on the first page.
                var sns = SoilNitrogenSupply.Supply(ddRainfall.Value, soilCategory, ddPreviousCrop.TypeId);

                // The SNS field shows the top of the supply range, not the bottom or the midpoint.
                // A supply of Min 60 and Max 80 shows 80 here, and the notes read "between 60-80
                // kg/ha".
                numSns.Value = sns.Nitrogen.Max;

                // Worked example: Index 2, Min 60, Max 80 and one comment build three lines: a
                // bullet with "SNS Index 2", a bullet with "The nitrogen supply is likely between
                // 60-80 kg/ha", and a bullet with the comment.
                var bSns = new System.Text.StringBuilder();
                // Each note is a bullet followed by a newline. TrimEnd below strips the final
                // newline so the label does not end on an empty line.
                bSns.Append("• ").Append("SNS Index ").Append(sns.Index).AppendLine();

                bSns.Append("• ").Append("The nitrogen supply is likely between ")
                .Append(sns.Nitrogen.Min).Append("-").Append(sns.Nitrogen.Max)
                .Append(" kg/ha").AppendLine();

                // Comments are appended in the order sns.Comments yields them. With none, the
                // label holds only the index line and the range line.
                foreach (var advice in sns.Comments)
                {
                    bSns.Append("• ").Append(advice).AppendLine();
                }

                lblSnsNotes.Text = bSns.ToString().TrimEnd();

                // The crop calculators take the index, not the kg/ha figure.
                snsIndex = sns.Index;
            }
            else
            {
                // For grass the dropdown value is itself the index. It is the same number the
                // grass branch of NitrogenRequired reads again from ddGrassSns.
                snsIndex = ddGrassSns.Value;
            }

            // Called for every crop, grass included. Which calculator runs, and which controls
            // feed it, is decided entirely inside NitrogenRequired.
            var requirement = NitrogenRequired(snsIndex);
            // The recommendation field takes the lower end of the requirement range. A 150 to 180
            // result shows 150, and the notes below carry the full span.
            numNitrogenRequirement.Value = requirement.Nitrogen.Min;

            // A separate builder keeps the requirement notes apart from the SNS notes written
            // above.
            var b = new System.Text.StringBuilder();
            // A single-value requirement gets no range line. The notes may then hold only the
            // calculator's comments, or be empty.
            if (requirement.Nitrogen.Min != requirement.Nitrogen.Max)
            {
                b.Append("• ").Append("The range of recommendation range is ")
                .Append(requirement.Nitrogen.Min).Append("-").Append(requirement.Nitrogen.Max)
                .Append(" kg/ha").AppendLine();
            }

            // Example: a 150 to 180 requirement with two comments gives three bullets. A single
            // value of 120 with no comments leaves the label text empty.
            foreach (var advice in requirement.Comments)
            {
                b.Append("• ").Append(advice).AppendLine();
            }

            lblNitrogenNotes.Text = b.ToString().TrimEnd();
        }

        /// <summary>
        /// Maps the fixed crop type to its calculator. Arable and forage crops take soil category
        /// and SNS index. Most vegetables take only the index. Soft fruit, vines and hops take only
        /// soil category and ignore the index. A few crops add a choice from their own panel. Any
        /// id not listed falls to the default.
        /// </summary>
        private NitrogenRequirement NitrogenRequired(int snsIndex)
        {
            // Every case returns, so none falls through. The result depends only on the fixed
            // cropType and the control values at call time.
            switch (cropType)
            {
                case CropType.Grass:
                    // Grass ignores snsIndex and soil category and dispatches on production type
                    // instead. The three livestock types add grassManagement, the growth class,
                    // the concentrate band and the chosen stocking rate from their own panel.
                    switch (ddGrassProductionType.Value)
                    {
                        case Enums.Sns.GrassProductionType.Dairy:
                            // Convert.ToDecimal unboxes the option set's value. DairyStockingRate,
                            // BeefStockingRate and SheepStockingRate always add their items as
                            // decimals.
                            return CropTypeFactory.Grass.NitrogenRequiredDairy(ddGrassProductionType.Value,
                                ddGrassSns.Value, grassManagement, ddDairyGrowthClass.Value,
                                ddDairyConcentrate.Value, Convert.ToDecimal(optDairyStockingRate.Value));
                        // Beef passes the grazing dropdown in the concentrate position. Its values
                        // are the Enums.Sns.BeefConcentrate items loaded in the constructor.
                        case Enums.Sns.GrassProductionType.Beef:
                            return CropTypeFactory.Grass.NitrogenRequiredBeef(ddGrassProductionType.Value,
                                ddGrassSns.Value, grassManagement, ddBeefGrowthClass.Value, ddBeefGrazing.Value,
                                Convert.ToDecimal(optBeefStockingRate.Value));
                        // Sheep likewise passes ddSheepGrazing, whose items come from
                        // Enums.Sns.SheepConcentrate.
                        case Enums.Sns.GrassProductionType.Sheep:
                            return CropTypeFactory.Grass.NitrogenRequiredSheep(ddGrassProductionType.Value,
                                ddGrassSns.Value, grassManagement, ddSheepGrowthClass.Value,
                                ddSheepGrazing.Value, Convert.ToDecimal(optSheepStockingRate.Value));
                        // Every other production type, hay and new sowings included, goes through
                        // the general call with the hay cut count. The establishment season chosen
                        // on the grass page is not passed.
                        default:
                            // numGrassHayCuts is passed for every production type that reaches
                            // this call, with whatever value it holds. It is not limited to hay.
                            return CropTypeFactory.Grass.NitrogenRequired(ddGrassProductionType.Value, ddGrassSns.Value,
                                numGrassHayCuts.AsInteger);
                    }
                // Red clover and lucerne take soil category and index, like the arable crops that
                // follow.
                case CropType.RedClover:
                    return CropTypeFactory.Clover.NitrogenRequired(soilCategory, snsIndex);
                case CropType.Lucerne:
                    return CropTypeFactory.Lucerne.NitrogenRequired(soilCategory, snsIndex);
                // Winter and spring cereals, oilseed rape, linseed, peas, beans, potatoes, sugar
                // beet, maize and ryegrass for seed all take soil category and index. Among them
                // only barley adds the malting flag.
                case CropType.WheatWinter:
                    return CropTypeFactory.WheatAutumn.NitrogenRequired(soilCategory, snsIndex);
                case CropType.BarleyWinter:
                    // chkMaltingBarley sits on pnlBarley, which the constructor shows for both
                    // barley types. Only these two cases read it.
                    return CropTypeFactory.BarleyWinter.NitrogenRequired(soilCategory, snsIndex,
                        chkMaltingBarley.Checked);
                case CropType.OatsWinter:
                    return CropTypeFactory.OatsWinter.NitrogenRequired(soilCategory, snsIndex);
                case CropType.RyeWinter:
                    return CropTypeFactory.RyeWinter.NitrogenRequired(soilCategory, snsIndex);
                case CropType.TriticaleWinter:
                    return CropTypeFactory.TriticaleWinter.NitrogenRequired(soilCategory, snsIndex);
                case CropType.WheatSpring:
                    return CropTypeFactory.WheatSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.BarleySpring:
                    return CropTypeFactory.BarleySpring.NitrogenRequired(soilCategory, snsIndex, chkMaltingBarley.Checked);
                case CropType.OatsSpring:
                    return CropTypeFactory.OatsSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.RyeSpring:
                    return CropTypeFactory.RyeSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.TriticaleSpring:
                    return CropTypeFactory.TriticaleSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.WinterOilseedRape:
                    return CropTypeFactory.OilseedRapeWinter.NitrogenRequired(soilCategory, snsIndex);
                case CropType.SpringOilseedRape:
                    return CropTypeFactory.OilseedRapeSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.SpringLinseed:
                    return CropTypeFactory.LinseedSpring.NitrogenRequired(soilCategory, snsIndex);
                case CropType.Peas:
                    return CropTypeFactory.Peas.NitrogenRequired(soilCategory, snsIndex);
                case CropType.FieldBeans:
                    return CropTypeFactory.FieldBeans.NitrogenRequired(soilCategory, snsIndex);
                case CropType.Potatoes:
                    return CropTypeFactory.Potatoes.NitrogenRequired(soilCategory, snsIndex);
                case CropType.SugarBeet:
                    return CropTypeFactory.SugarBeet.NitrogenRequired(soilCategory, snsIndex);
                case CropType.MaizeForage:
                    return CropTypeFactory.MaizeForage.NitrogenRequired(soilCategory, snsIndex);
                case CropType.RyegrassForSeed:
                    return CropTypeFactory.RyegrassForSeed.NitrogenRequired(soilCategory, snsIndex);
                // ddAsparagus is not filled in the constructor, so its values are the 1 to 3 items
                // added in InitializeComponent.
                case CropType.Asparagus:
                    return CropTypeFactory.Asparagus.NitrogenRequired(ddAsparagus.Value, snsIndex);
                case CropType.BrusselSprouts:
                    return CropTypeFactory.BrusselSprouts.NitrogenRequired(snsIndex);
                // Cabbage, collards and cauliflowers pass their panel's selection ahead of the
                // index. Each panel's check requires a value when its crop is the fixed one.
                case CropType.CabbageMidSeason:
                    return CropTypeFactory.Cabbages.NitrogenRequired(ddCabbage.Value, snsIndex);
                case CropType.Collards:
                    return CropTypeFactory.Collards.NitrogenRequired(ddCollards.Value, snsIndex);
                case CropType.Cauliflowers:
                    return CropTypeFactory.Cauliflowers.NitrogenRequired(ddCauliflower.Value, snsIndex);
                // Calabrese through carrots take only the SNS index, so soil category has no
                // effect on their result.
                case CropType.Calabrese:
                    return CropTypeFactory.Calabrese.NitrogenRequired(snsIndex);
                case CropType.Celery:
                    return CropTypeFactory.Celery.NitrogenRequired(snsIndex);
                case CropType.DwarfBeans:
                    return CropTypeFactory.DwarfBeans.NitrogenRequired(snsIndex);
                case CropType.RunnerBeans:
                    return CropTypeFactory.RunnerBeans.NitrogenRequired(snsIndex);
                case CropType.LettuceGreenhouse:
                    return CropTypeFactory.Lettuce.NitrogenRequired(snsIndex);
                case CropType.Radish:
                    return CropTypeFactory.Radish.NitrogenRequired(snsIndex);
                case CropType.Sweetcorn:
                    return CropTypeFactory.Sweetcorn.NitrogenRequired(snsIndex);
                case CropType.Courgettes:
                    return CropTypeFactory.Courgettes.NitrogenRequired(snsIndex);
                case CropType.BulbOnionsAutumn:
                    return CropTypeFactory.BulbOnionsAutumn.NitrogenRequired(snsIndex);
                case CropType.BulbOnionsSpring:
                    return CropTypeFactory.BulbOnionsSpring.NitrogenRequired(snsIndex);
                case CropType.SaladOnionsWinter:
                    return CropTypeFactory.SaladOnionsWinter.NitrogenRequired(snsIndex);
                case CropType.SaladOnionsSummer:
                    return CropTypeFactory.SaladOnionsSummer.NitrogenRequired(snsIndex);
                case CropType.Leeks:
                    return CropTypeFactory.Leeks.NitrogenRequired(snsIndex);
                case CropType.DaffodilsForForcing:
                    // DaffodilsForForcing is sent to the BulbsAndBulbFlowers calculator. The crop
                    // id and the calculator name differ.
                    return CropTypeFactory.BulbsAndBulbFlowers.NitrogenRequired(snsIndex);
                case CropType.Beetroot:
                    return CropTypeFactory.Beetroot.NitrogenRequired(snsIndex);
                case CropType.SwedesForHarvest:
                    return CropTypeFactory.SwedesHarvest.NitrogenRequired(snsIndex);
                case CropType.TurnipsForHarvest:
                    return CropTypeFactory.TurnipsHarvest.NitrogenRequired(snsIndex);
                case CropType.Parsnips:
                    return CropTypeFactory.Parsnips.NitrogenRequired(snsIndex);
                case CropType.Carrots:
                    return CropTypeFactory.Carrots.NitrogenRequired(snsIndex);
                // Fodder beet through triticale forage take soil category and index. TurnipForage
                // is sent to the TurnipsStubble calculator.
                case CropType.FodderBeet:
                    return CropTypeFactory.FodderBeet.NitrogenRequired(soilCategory, snsIndex);
                case CropType.Mangels:
                    return CropTypeFactory.Mangels.NitrogenRequired(soilCategory, snsIndex);
                case CropType.Kale:
                    return CropTypeFactory.Kale.NitrogenRequired(soilCategory, snsIndex);
                case CropType.SwedesForage:
                    return CropTypeFactory.SwedesForage.NitrogenRequired(soilCategory, snsIndex);
                case CropType.RapeForage:
                    return CropTypeFactory.RapeForage.NitrogenRequired(soilCategory, snsIndex);
                case CropType.TurnipForage:
                    return CropTypeFactory.TurnipsStubble.NitrogenRequired(soilCategory, snsIndex);
                case CropType.RyeForage:
                    return CropTypeFactory.RyeForage.NitrogenRequired(soilCategory, snsIndex);
                case CropType.TriticaleForage:
                    return CropTypeFactory.TriticaleForage.NitrogenRequired(soilCategory, snsIndex);
                case CropType.DessertApplesPriorToDecember31:
                    // Both dessert apple ids use the same calculator. Only the management choice
                    // from ddTopFruit differs between calls.
                    return CropTypeFactory.DessertApples.NitrogenRequired(ddTopFruit.Value, soilCategory, snsIndex);
                case CropType.DessertApplesAfterDecember31:
                    return CropTypeFactory.DessertApples.NitrogenRequired(ddTopFruit.Value, soilCategory, snsIndex);
                case CropType.Pears:
                    // Pears, cherries and plums pass ddTopFruit, soil category and index, in the
                    // same order as the apples.
                    return CropTypeFactory.Pears.NitrogenRequired(ddTopFruit.Value, soilCategory, snsIndex);
                case CropType.Cherries:
                    return CropTypeFactory.Cherries.NitrogenRequired(ddTopFruit.Value, soilCategory, snsIndex);
                case CropType.Plums:
                    return CropTypeFactory.Plums.NitrogenRequired(ddTopFruit.Value, soilCategory, snsIndex);
                case CropType.Blackcurrants:
                    // These calculators get no SNS index, so rainfall and previous crop have no
                    // effect on their result.
                    return CropTypeFactory.Blackcurrants.NitrogenRequired(soilCategory);
                case CropType.Redcurrants:
                    return CropTypeFactory.Redcurrants.NitrogenRequired(soilCategory);
                case CropType.Gooseberries:
                    return CropTypeFactory.Gooseberries.NitrogenRequired(soilCategory);
                case CropType.Raspberries:
                    return CropTypeFactory.Raspberries.NitrogenRequired(soilCategory);
                case CropType.Loganberries:
                    return CropTypeFactory.Loganberries.NitrogenRequired(soilCategory);
                case CropType.Tayberries:
                    return CropTypeFactory.Tayberries.NitrogenRequired(soilCategory);
                case CropType.Blackberries:
                    return CropTypeFactory.Blackberries.NitrogenRequired(soilCategory);
                case CropType.Vines:
                    return CropTypeFactory.Vines.NitrogenRequired(soilCategory);
                case CropType.Strawberries:
                    // Unlike the other soft fruit, strawberries also take the index, plus the
                    // season choice: 0 or 1 from the items in InitializeComponent.
                    return CropTypeFactory.Strawberries.NitrogenRequired(ddStrawberries.Value, soilCategory, snsIndex);
                case CropType.Hops:
                    return CropTypeFactory.Hops.NitrogenRequired(soilCategory);
                // Miscanthus and willow take soil category and index, like the arable crops.
                case CropType.Miscanthus:
                    return CropTypeFactory.Miscanthus.NitrogenRequired(soilCategory, snsIndex);
                case CropType.WillowPlantation:
                    return CropTypeFactory.Willow.NitrogenRequired(soilCategory, snsIndex);
                default:
                    // A crop with no calculator still produces a result: a requirement of 0 with
                    // this message. The results page then shows that instead of failing.
                    return new NitrogenRequirement(0, $"Unable to calculate nitrogen requirement for the selected crop");
            }
        }

        /// <summary>
        /// Saves the rainfall band whenever the dialog closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first. The save below does not look at e.Cancel, so it runs
            // for every close request this override receives.
            base.OnFormClosing(e);

            // This runs on every close, after the base handler, whether the wizard finished or was
            // cancelled. Whatever is selected is stored, including the -1 that Rainfall_Validation
            // treats as no choice. The constructor reads the stored band back at the next opening.
            RalveLia.Data.Settings.Nvz.SnsRainfall = ddRainfall.Value;
            RalveLia.Data.Settings.Nvz.Save();
        }

        /// <summary>
        /// Decides whether the wizard may leave the page given by e.Index.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base handler runs before the page checks. For pages 0 and 1, e.Passed is then
            // overwritten with that page's own result.
            base.OnWizardValidation(e);

            // Only the two input pages are checked. Results has no case, so e.Passed keeps what
            // the base handler set.
            switch (e.Index)
            {
                // Pass or fail for the first page is exactly what ValidationBasicDetails returns.
                case Page.BasicDetails:
                    {
                        e.Passed = ValidationBasicDetails();
                        break;
                    }
                case Page.Grass:
                    {
                        e.Passed = ValidationGrass();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs after each page change and reacts to the page now shown.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            // Focus goes to the first field of each input page. Arriving at Results rebuilds the
            // summary.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // Focus returns to the rainfall dropdown each time the first page is shown,
                    // including on coming back from a later page.
                    ActiveControl = ddRainfall;
                    break;
                case Page.Grass:
                    ActiveControl = ddDairyConcentrate;
                    break;
                case Page.Results:
                    // Recomputed on every arrival, so Sns and Nitrogen reflect the inputs as they
                    // stood on the last visit to this page.
                    LoadSummary();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the dairy stocking rate choices from growth class and concentrate band. The
        /// items are cleared first so options from an earlier combination never remain. With either
        /// input empty, the list stays empty and no rate can be picked.
        /// </summary>
        private void DairyStockingRate()
        {
            optDairyStockingRate.Items.Clear();
            // Both inputs are needed to pick a table row. Returning here after the clear leaves
            // nothing to pick, which DairyStockingRate_Validation reports when the type is Dairy.
            if (ddDairyConcentrate.Empty || ddDairyGrowthClass.Empty)
                return;

            // ModerateToGood uses this table, and every other class goes to the else table. Each
            // band offers three rates, highest first. ModerateToGood with less than 2 tonnes
            // offers 3.5, 3.1 and 2.8.
            if (ddDairyGrowthClass.Value == SnsBands.GrassGrowth.ModerateToGood) // Good
            {
                switch (ddDairyConcentrate.Value)
                {
                    case SnsBands.DairyConcentrate.LessThan2Tonnes:
                        {
                            // Each Items.Add pairs a decimal data value with its display text. The
                            // decimal is what NitrogenRequired converts and passes as the stocking
                            // rate.
                            optDairyStockingRate.Items.Add(3.5m, "3.5");
                            optDairyStockingRate.Items.Add(3.1m, "3.1");
                            optDairyStockingRate.Items.Add(2.8m, "2.8");
                            break;
                        }
                    case SnsBands.DairyConcentrate.Between2And3Tonnes:
                        {
                            optDairyStockingRate.Items.Add(2.6m, "2.6");
                            optDairyStockingRate.Items.Add(2.4m, "2.4");
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3Tonnes:
                        {
                            optDairyStockingRate.Items.Add(2.3m, "2.3");
                            optDairyStockingRate.Items.Add(2.1m, "2.1");
                            optDairyStockingRate.Items.Add(1.8m, "1.8");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3TonnesWithClover:
                        {
                            optDairyStockingRate.Items.Add(1.9m, "1.9");
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            optDairyStockingRate.Items.Add(1.5m, "1.5");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3TonnesSuckler:
                        {
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            optDairyStockingRate.Items.Add(1.5m, "1.5");
                            optDairyStockingRate.Items.Add(1.3m, "1.3");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYield:
                        {
                            optDairyStockingRate.Items.Add(2.1m, "2.1");
                            optDairyStockingRate.Items.Add(1.9m, "1.9");
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYieldSuckler:
                        {
                            optDairyStockingRate.Items.Add(1.9m, "1.9");
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            optDairyStockingRate.Items.Add(1.5m, "1.5");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYieldWithClover:
                        {
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            optDairyStockingRate.Items.Add(2.0m, "2.0");
                            optDairyStockingRate.Items.Add(1.8m, "1.8");
                            break;
                        }
                    // A concentrate band not listed here leaves the option set with no items.
                    default:
                        break;
                }
            }
            else
            {
                switch (ddDairyConcentrate.Value)
                {
                    case SnsBands.DairyConcentrate.LessThan2Tonnes:
                        {
                            // For the same band, ModerateToGood offered 3.5, 3.1 and 2.8. This
                            // table offers 4.0, 3.5 and 3.0, so every rate here is higher for that
                            // band.
                            optDairyStockingRate.Items.Add(4.0m, "4.0");
                            optDairyStockingRate.Items.Add(3.5m, "3.5");
                            optDairyStockingRate.Items.Add(3.0m, "3.0");
                            break;
                        }
                    case SnsBands.DairyConcentrate.Between2And3Tonnes:
                        {
                            optDairyStockingRate.Items.Add(3.0m, "3.0");
                            optDairyStockingRate.Items.Add(2.6m, "2.6");
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3Tonnes:
                        {
                            optDairyStockingRate.Items.Add(2.6m, "2.6");
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            optDairyStockingRate.Items.Add(1.8m, "1.8");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3TonnesWithClover:
                        {
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            optDairyStockingRate.Items.Add(1.8m, "1.8");
                            optDairyStockingRate.Items.Add(1.6m, "1.6");
                            break;
                        }
                    case SnsBands.DairyConcentrate.MoreThan3TonnesSuckler:
                        {
                            optDairyStockingRate.Items.Add(1.9m, "1.9");
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            optDairyStockingRate.Items.Add(1.5m, "1.5");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYield:
                        {
                            optDairyStockingRate.Items.Add(2.4m, "2.4");
                            optDairyStockingRate.Items.Add(2.1m, "2.1");
                            optDairyStockingRate.Items.Add(1.8m, "1.8");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYieldSuckler:
                        {
                            optDairyStockingRate.Items.Add(2.1m, "2.1");
                            optDairyStockingRate.Items.Add(1.9m, "1.9");
                            optDairyStockingRate.Items.Add(1.7m, "1.7");
                            break;
                        }
                    case SnsBands.DairyConcentrate.ExtensiveLowerYieldWithClover:
                        {
                            optDairyStockingRate.Items.Add(2.5m, "2.5");
                            optDairyStockingRate.Items.Add(2.2m, "2.2");
                            optDairyStockingRate.Items.Add(2.0m, "2.0");
                            break;
                        }
                    // An unlisted band here also leaves the option set with no items.
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Same pattern for beef. VeryGood and Good share the first table, ModerateToGood has its
        /// own, and any other class takes the last. There is no default case, so an unlisted
        /// grazing value leaves the list empty.
        /// </summary>
        private void BeefStockingRate()
        {
            optBeefStockingRate.Items.Clear();

            // Both dropdowns must have a value. With either one empty, the cleared list stays
            // empty and BeefStockingRate_Validation reports a missing rate when the type is Beef.
            if (ddBeefGrazing.Empty || ddBeefGrowthClass.Empty)
                return;

            // Example: Good with Low offers 2.2, 1.9 and 1.6. ModerateToGood with Low offers 2.0,
            // 1.8 and 1.6. Any other class with Low offers 1.6, 1.4 and 1.2.
            if (ddBeefGrowthClass.Value == Enums.Sns.GrassGrowth.VeryGood || ddBeefGrowthClass.Value == Enums.Sns.GrassGrowth.Good) //Good
            {
                switch (ddBeefGrazing.Value)
                {
                    case SnsBands.BeefConcentrate.Low:
                        {
                            optBeefStockingRate.Items.Add(2.2m, "2.2");
                            optBeefStockingRate.Items.Add(1.9m, "1.9");
                            optBeefStockingRate.Items.Add(1.6m, "1.6");
                            break;
                        }
                    case SnsBands.BeefConcentrate.LowWithClover:
                        {
                            optBeefStockingRate.Items.Add(1.4m, "1.4");
                            optBeefStockingRate.Items.Add(1.2m, "1.2");
                            optBeefStockingRate.Items.Add(1.0m, "1.0");
                            break;
                        }
                    case SnsBands.BeefConcentrate.ExtensiveLowerYield:
                        {
                            // LowWithClover and ExtensiveLowerYield offer the same rates under
                            // every growth class. Only Low changes with the class.
                            optBeefStockingRate.Items.Add(0.9m, "0.9");
                            optBeefStockingRate.Items.Add(0.5m, "0.5");
                            optBeefStockingRate.Items.Add(0.3m, "0.3");
                            break;
                        }
                }
            }
            else if (ddBeefGrowthClass.Value == SnsBands.GrassGrowth.ModerateToGood) //Medium
            {
                switch (ddBeefGrazing.Value)
                {
                    case SnsBands.BeefConcentrate.Low:
                        {
                            optBeefStockingRate.Items.Add(2.0m, "2.0");
                            optBeefStockingRate.Items.Add(1.8m, "1.8");
                            optBeefStockingRate.Items.Add(1.6m, "1.6");
                            break;
                        }
                    case SnsBands.BeefConcentrate.LowWithClover:
                        {
                            optBeefStockingRate.Items.Add(1.4m, "1.4");
                            optBeefStockingRate.Items.Add(1.2m, "1.2");
                            optBeefStockingRate.Items.Add(1.0m, "1.0");
                            break;
                        }
                    case SnsBands.BeefConcentrate.ExtensiveLowerYield:
                        {
                            optBeefStockingRate.Items.Add(0.9m, "0.9");
                            optBeefStockingRate.Items.Add(0.5m, "0.5");
                            optBeefStockingRate.Items.Add(0.3m, "0.3");
                            break;
                        }
                }
            }
            else //Poor
            {
                switch (ddBeefGrazing.Value)
                {
                    case SnsBands.BeefConcentrate.Low:
                        {
                            optBeefStockingRate.Items.Add(1.6m, "1.6");
                            optBeefStockingRate.Items.Add(1.4m, "1.4");
                            optBeefStockingRate.Items.Add(1.2m, "1.2");
                            break;
                        }
                    case SnsBands.BeefConcentrate.LowWithClover:
                        {
                            optBeefStockingRate.Items.Add(1.4m, "1.4");
                            optBeefStockingRate.Items.Add(1.2m, "1.2");
                            optBeefStockingRate.Items.Add(1.0m, "1.0");
                            break;
                        }
                    case SnsBands.BeefConcentrate.ExtensiveLowerYield:
                        {
                            optBeefStockingRate.Items.Add(0.9m, "0.9");
                            optBeefStockingRate.Items.Add(0.5m, "0.5");
                            optBeefStockingRate.Items.Add(0.3m, "0.3");
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Same structure as BeefStockingRate, with the sheep concentrate bands and rates.
        /// </summary>
        private void SheepStockingRate()
        {
            optSheepStockingRate.Items.Clear();

            // As for beef, an empty growth class or grazing choice leaves the cleared list empty,
            // and SheepStockingRate_Validation then reports a missing rate when the type is Sheep.
            if (ddSheepGrazing.Empty || ddSheepGrowthClass.Empty)
                return;

            // Example: VeryGood with Low offers 2.1, 1.7 and 1.2. ModerateToGood with Low offers
            // 2.0, 1.5 and 1.0. Any other class with Low offers 1.4, 1.2 and 1.0.
            if (ddSheepGrowthClass.Value == Enums.Sns.GrassGrowth.VeryGood || ddSheepGrowthClass.Value == Enums.Sns.GrassGrowth.Good) //Good
            {
                switch (ddSheepGrazing.Value)
                {
                    case SnsBands.SheepConcentrate.Low:
                        {
                            optSheepStockingRate.Items.Add(2.1m, "2.1");
                            optSheepStockingRate.Items.Add(1.7m, "1.7");
                            optSheepStockingRate.Items.Add(1.2m, "1.2");
                            break;
                        }
                    case SnsBands.SheepConcentrate.LowWithClover:
                        {
                            // Under VeryGood and Good this band starts at 1.0. The other two
                            // tables start it at 0.9, with the same lower rates.
                            optSheepStockingRate.Items.Add(1.0m, "1.0");
                            optSheepStockingRate.Items.Add(0.7m, "0.7");
                            optSheepStockingRate.Items.Add(0.5m, "0.5");
                            break;
                        }
                    case SnsBands.SheepConcentrate.ExtensiveLowerYield:
                        {
                            optSheepStockingRate.Items.Add(0.2m, "0.2");
                            optSheepStockingRate.Items.Add(0.1m, "0.1");
                            // 0.05 is the only rate with two decimals. The decimal is passed to
                            // the calculation as it stands.
                            optSheepStockingRate.Items.Add(0.05m, "0.05");
                            break;
                        }
                }
            }
            else if (ddSheepGrowthClass.Value == SnsBands.GrassGrowth.ModerateToGood) // Medium
            {
                switch (ddSheepGrazing.Value)
                {
                    case SnsBands.SheepConcentrate.Low:
                        {
                            optSheepStockingRate.Items.Add(2.0m, "2.0");
                            optSheepStockingRate.Items.Add(1.5m, "1.5");
                            optSheepStockingRate.Items.Add(1.0m, "1.0");
                            break;
                        }
                    case SnsBands.SheepConcentrate.LowWithClover:
                        {
                            optSheepStockingRate.Items.Add(0.9m, "0.9");
                            optSheepStockingRate.Items.Add(0.7m, "0.7");
                            optSheepStockingRate.Items.Add(0.5m, "0.5");
                            break;
                        }
                    case SnsBands.SheepConcentrate.ExtensiveLowerYield:
                        {
                            // ExtensiveLowerYield offers the same three rates, 0.2, 0.1 and 0.05,
                            // under every growth class.
                            optSheepStockingRate.Items.Add(0.2m, "0.2");
                            optSheepStockingRate.Items.Add(0.1m, "0.1");
                            optSheepStockingRate.Items.Add(0.05m, "0.05");
                            break;
                        }
                }
            }
            else //Poor
            {
                switch (ddSheepGrazing.Value)
                {
                    case SnsBands.SheepConcentrate.Low:
                        {
                            optSheepStockingRate.Items.Add(1.4m, "1.4");
                            optSheepStockingRate.Items.Add(1.2m, "1.2");
                            optSheepStockingRate.Items.Add(1.0m, "1.0");
                            break;
                        }
                    case SnsBands.SheepConcentrate.LowWithClover:
                        {
                            optSheepStockingRate.Items.Add(0.9m, "0.9");
                            optSheepStockingRate.Items.Add(0.7m, "0.7");
                            optSheepStockingRate.Items.Add(0.5m, "0.5");
                            break;
                        }
                    case SnsBands.SheepConcentrate.ExtensiveLowerYield:
                        {
                            optSheepStockingRate.Items.Add(0.2m, "0.2");
                            optSheepStockingRate.Items.Add(0.1m, "0.1");
                            optSheepStockingRate.Items.Add(0.05m, "0.05");
                            break;
                        }
                }
            }
        }

        private void btnFindRainfall_Click(object sender, EventArgs e)
        {
            // The using block disposes the finder dialog on every path, including the early
            // returns below.
            using (var f = new frmRainfall())
            {
                // Cancel, or a dialog that returns no results, leaves the current band unchanged.
                if (f.ShowDialog() != DialogResult.OK) return;

                // A null Results after OK also leaves ddRainfall unchanged.
                if (f.Results == null)
                {
                    return;
                }

                // Total is compared only with the two cut-offs below. Anything above 700 falls
                // through to band 2.
                var total = f.Results.Total;

                // Bands the annual rainfall total into the three dropdown values, with each upper
                // bound inclusive: 600 gives 0, 650 gives 1, 700 gives 1 and 701 gives 2. The
                // numbers are written directly, so they have to match the items that
                // Enums.Sns.Rainfall.ValuePairs puts in ddRainfall.
                if (total <= 600)
                {
                    // InitializeComponent wires no ValueChanged handler to ddRainfall, so this
                    // only changes the selection. Rainfall_Validation rechecks it when the field
                    // or page is next validated.
                    ddRainfall.Value = 0; // Up to 600
                }
                else if (total <= 700)
                {
                    ddRainfall.Value = 1; // Between 600 and 700
                }
                else
                {
                    ddRainfall.Value = 2; // > 700
                }
            }
        }

        /// <summary>
        /// The finder's result is written straight in as the grass SNS index. Cancel keeps the
        /// current value.
        /// </summary>
        private void btnFindGrassSns_Click(object sender, EventArgs e)
        {
            // The using block disposes the finder whether the user chooses OK or not.
            using (var f = new frmFindGrassSns())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ddGrassSns.Value = f.Sns;
                }
            }
        }

        /// <summary>
        /// The same growth-class finder serves dairy, beef and sheep. A new class can also rebuild
        /// the stocking rate list through the dropdown's ValueChanged handler.
        /// </summary>
        private void btnFindGrowthDairy_Click(object sender, EventArgs e)
        {
            using (var f = new frmFindGrassGrowth())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ddDairyGrowthClass.Value = f.GrowthClass;
                }
            }
        }

        /// <summary>
        /// Same finder and flow as the dairy button. It writes to ddBeefGrowthClass, whose
        /// ValueChanged handler rebuilds optBeefStockingRate.
        /// </summary>
        private void btnFindGrowthBeef_Click(object sender, EventArgs e)
        {
            using (var f = new frmFindGrassGrowth())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ddBeefGrowthClass.Value = f.GrowthClass;
                }
            }
        }

        /// <summary>
        /// Same again for sheep. It writes to ddSheepGrowthClass, whose ValueChanged handler
        /// rebuilds optSheepStockingRate.
        /// </summary>
        private void btnFindGrowthSheep_Click(object sender, EventArgs e)
        {
            using (var f = new frmFindGrassGrowth())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ddSheepGrowthClass.Value = f.GrowthClass;
                }
            }
            
        }

        /// <summary>
        /// pnlLey shows only when the previous crop was grass and this crop is not. Ley_Validation
        /// and LeyNitrogen_Validation use the same condition, so all three must change together.
        /// </summary>
        private void ddPreviousCrop_ValueChanged(object sender, EventArgs e)
        {
            // Example: previous crop Grass with crop Wheat shows the panel. Previous crop Grass
            // with crop Grass, or any other previous crop, hides it.
            pnlLey.Visible = ddPreviousCrop.TypeId == CropType.Grass && cropType != CropType.Grass;
        }

        /// <summary>
        /// All sub-panels are hidden first so at most one shows. An empty or unlisted type leaves
        /// all of them hidden. Values entered in a panel that gets hidden stay in its controls.
        /// </summary>
        private void ddGrassProductionType_ValueChanged(object sender, EventArgs e)
        {
            pnlGrassEstablishment.Visible = false;
            pnlGrassHay.Visible = false;
            pnlGrassDairy.Visible = false;
            pnlGrassBeef.Visible = false;
            pnlGrassSheep.Visible = false;

            switch (ddGrassProductionType.Value)
            {
                // RunningAndNew is the SnsBands alias for
                // Enums.Sns.GrassProductionType.Establishment. It is the only case here written
                // through SnsBands.
                case SnsBands.GrassProductionType.RunningAndNew:
                    pnlGrassEstablishment.Visible = true;
                    break;
                case Enums.Sns.GrassProductionType.Hay:
                    pnlGrassHay.Visible = true;
                    break;
                case Enums.Sns.GrassProductionType.Dairy:
                    pnlGrassDairy.Visible = true;
                    break;
                case Enums.Sns.GrassProductionType.Beef:
                    pnlGrassBeef.Visible = true;
                    break;
                case Enums.Sns.GrassProductionType.Sheep:
                    pnlGrassSheep.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Growth class and concentrate band both feed the option list, so a change to either
        /// rebuilds it.
        /// </summary>
        private void ddDairyGrowthClass_ValueChanged(object sender, EventArgs e)
        {
            DairyStockingRate();
        }

        /// <summary>
        /// Beef rebuilds from growth class and grazing, the same two inputs its grazing handler
        /// below uses. Sheep follows the same pairing.
        /// </summary>
        private void ddBeefGrowthClass_ValueChanged(object sender, EventArgs e)
        {
            BeefStockingRate();
        }

        private void ddSheepGrowthClass_ValueChanged(object sender, EventArgs e)
        {
            SheepStockingRate();
        }

        private void ddDairyConcentrate_ValueChanged(object sender, EventArgs e)
        {
            DairyStockingRate();
        }

        private void ddBeefGrazing_ValueChanged(object sender, EventArgs e)
        {
            BeefStockingRate();
        }

        private void ddSheepGrazing_ValueChanged(object sender, EventArgs e)
        {
            SheepStockingRate();
        }

        #region Validation

        /// <summary>
        /// None of these handlers sets e.Cancel, so leaving a field only records or clears its
        /// error and never keeps focus there.
        /// </summary>
        private void ddRainfall_Validating(object sender, CancelEventArgs e)
        {
            Rainfall_Validation();
        }

        private void ddPreviousCrop_Validating(object sender, CancelEventArgs e)
        {
            PreviousCrop_Validation();
        }

        private void ddGrassSns_Validating(object sender, CancelEventArgs e)
        {
            GrassSns_Validation();
        }

        private void ddGrassProductionType_Validating(object sender, CancelEventArgs e)
        {
            GrassProductionType_Validation();
        }

        private void ddGrassClover_Validating(object sender, CancelEventArgs e)
        {
            GrassClover_Validation();
        }

        private void ddLey_Validating(object sender, CancelEventArgs e)
        {
            Ley_Validation();
        }

        private void optLeyNitrogen_Validating(object sender, CancelEventArgs e)
        {
            LeyNitrogen_Validation();
        }

        private void ddCollards_Validating(object sender, CancelEventArgs e)
        {
            Collards_Validation();
        }


        private void ddStrawberries_Validating(object sender, CancelEventArgs e)
        {
            Strawberries_Validation();
        }

        private void ddCabbage_Validating(object sender, CancelEventArgs e)
        {
            Cabbage_Validation();
        }

        private void ddAsparagus_Validating(object sender, CancelEventArgs e)
        {
            Asparagus_Validation();
        }

        private void ddTopFruit_Validating(object sender, CancelEventArgs e)
        {
            TopFruit_Validation();
        }

        private void ddCauliflower_Validating(object sender, CancelEventArgs e)
        {
            Cauliflower_Validation();
        }

        /// <summary>
        /// The grass-page Validating handlers below call the same checks ValidationGrass runs, each
        /// gated on the production type.
        /// </summary>
        private void ddDairyGrowthClass_Validating(object sender, CancelEventArgs e)
        {
            DairyGrowthClass_Validation();
        }

        private void ddDairyConcentrate_Validating(object sender, CancelEventArgs e)
        {
            DairyConcentrate_Validation();
        }

        /// <summary>
        /// The stocking-rate option sets have Validating handlers like the dropdowns, so leaving
        /// one with nothing picked records its error straight away.
        /// </summary>
        private void optDairyStockingRate_Validating(object sender, CancelEventArgs e)
        {
            DairyStockingRate_Validation();
        }

        private void ddGrassEstablishmentSeason_Validating(object sender, CancelEventArgs e)
        {
            GrassEstablishmentSeason_Validation();
        }

        private void ddBeefGrowthClass_Validating(object sender, CancelEventArgs e)
        {
            BeefGrowthClass_Validation();
        }

        private void ddBeefGrazing_Validating(object sender, CancelEventArgs e)
        {
            BeefGrazing_Validation();
        }

        private void optBeefStockingRate_Validating(object sender, CancelEventArgs e)
        {
            BeefStockingRate_Validation();
        }

        private void ddSheepGrowthClass_Validating(object sender, CancelEventArgs e)
        {
            SheepGrowthClass_Validation();
        }

        private void ddSheepGrazing_Validating(object sender, CancelEventArgs e)
        {
            SheepGrazing_Validation();
        }

        private void optSheepStockingRate_Validating(object sender, CancelEventArgs e)
        {
            SheepStockingRate_Validation();
        }

        private void Rainfall_Validation()
        {
            // Clearing first means a corrected rainfall choice removes the earlier error as soon
            // as the field is validated again.
            ClearError(Page.BasicDetails, ddRainfall);

            // Rainfall uses -1 as its no-choice value rather than the Empty check the other
            // dropdowns use.
            if (ddRainfall.Value == -1)
            {
                // The error names both ddRainfall and lblRainfall. Every check below passes its
                // control and then its label in the same order.
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Rainfall level", 0), ddRainfall, lblRainfall);
            }
        }

        private void PreviousCrop_Validation()
        {
            ClearError(Page.BasicDetails, ddPreviousCrop);

            // Previous crop has no crop-type gate, so it is required for every crop, grass
            // included.
            if (ddPreviousCrop.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Previous crop", 0), ddPreviousCrop, lblPreviousCrop);
            }
        }

        private void GrassSns_Validation()
        {
            ClearError(Page.BasicDetails, ddGrassSns);

            // For non-grass crops this only clears the error, matching the hidden pnlGrass.
            if (cropType == CropType.Grass && ddGrassSns.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Grass SNS", 0), ddGrassSns, lblGrassSns);
            }
        }

        private void GrassProductionType_Validation()
        {
            ClearError(Page.BasicDetails, ddGrassProductionType);

            if (cropType == CropType.Grass && ddGrassProductionType.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Grass production type", 0), ddGrassProductionType, lblGrassProductionType);
            }
        }

        private void GrassClover_Validation()
        {
            ClearError(Page.BasicDetails, ddGrassClover);

            // Clover also checks -1. The constructor presets it, so this fails only if the user
            // clears the choice.
            if (cropType == CropType.Grass && ddGrassClover.Value == -1)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Clover coverage", 0), ddGrassClover, lblGrassClover);
            }
        }

        private void Ley_Validation()
        {
            ClearError(Page.BasicDetails, ddLey);

            // Example: previous crop Grass, crop Wheat and no ley picked records an error. The
            // same inputs with crop Grass record none.
            if (ddPreviousCrop.TypeId == CropType.Grass && cropType != CropType.Grass && ddLey.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Grass ley", 0), ddLey, lblLey);
            }
        }

        private void LeyNitrogen_Validation()
        {
            ClearError(Page.BasicDetails, optLeyNitrogen);

            // Null means neither option is picked. Low carries false, so the check is against
            // null, not false.
            if (ddPreviousCrop.TypeId == CropType.Grass && cropType != CropType.Grass && optLeyNitrogen.Value == null)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Nitrogen input", 0), optLeyNitrogen, lblLeyNitrogen);
            }
        }

        private void Collards_Validation()
        {
            ClearError(Page.BasicDetails, ddCollards);

            if (cropType == CropType.Collards && ddCollards.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Collards variety", 0), ddCollards, lblCollards);
            }
        }

        private void Strawberries_Validation()
        {
            ClearError(Page.BasicDetails, ddStrawberries);

            if (cropType == CropType.Strawberries && ddStrawberries.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Strawberry season", 0), ddStrawberries, lblStrawberries);
            }
        }

        private void Cabbage_Validation()
        {
            ClearError(Page.BasicDetails, ddCabbage);

            if (cropType == CropType.CabbageMidSeason && ddCabbage.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cabbage variety", 0), ddCabbage, lblCabbage);
            }
        }

        private void Asparagus_Validation()
        {
            ClearError(Page.BasicDetails, ddAsparagus);

            // ddAsparagus gets no preset value in InitializeComponent, so an asparagus crop needs
            // an explicit choice here.
            if (cropType == CropType.Asparagus && ddAsparagus.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Asparagus establishment", 0), ddAsparagus, lblAsparagus);
            }
        }

        private void TopFruit_Validation()
        {
            ClearError(Page.BasicDetails, ddTopFruit);

            // Same crops as the constructor's pnlTopFruit list. Other crops return before the
            // empty check.
            var topFruits = new List<int>
            {
                CropType.DessertApplesPriorToDecember31,
                CropType.DessertApplesAfterDecember31,
                CropType.Pears,
                CropType.Cherries,
                CropType.Plums
            };

            // Returning before the empty check has the same effect as the cropType gates the other
            // checks use.
            if (!topFruits.Contains(cropType))
                return;

            if (ddTopFruit.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Top fruit soil management", 0), ddTopFruit, lblTopFruit);
            }
        }

        private void Cauliflower_Validation()
        {
            ClearError(Page.BasicDetails, ddCauliflower);

            if (cropType == CropType.Cauliflowers && ddCauliflower.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cauliflower variety", 0), ddCauliflower, lblCauliflower);
            }
        }

        private void DairyGrowthClass_Validation()
        {
            ClearError(Page.Grass, ddDairyGrowthClass);

            // Gated on the production type rather than cropType. The grass page is registered only
            // for grass, so in practice the outcome is the same.
            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Dairy && ddDairyGrowthClass.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Growth class", 0), ddDairyGrowthClass, lblDairyGrowthClass);
            }
        }

        private void DairyConcentrate_Validation()
        {
            ClearError(Page.Grass, ddDairyConcentrate);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Dairy && ddDairyConcentrate.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Milk yield/concentrate use", 0), ddDairyConcentrate, lblDairyConcentrate);
            }
        }

        private void DairyStockingRate_Validation()
        {
            ClearError(Page.Grass, optDairyStockingRate);

            // Value is null when no rate is picked, including when the option list is empty.
            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Dairy && optDairyStockingRate.Value == null)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Stocking rate", 0), optDairyStockingRate, lblDairyStockingRate);
            }
        }

        private void GrassEstablishmentSeason_Validation()
        {
            ClearError(Page.Grass, ddGrassEstablishmentSeason);

            if (ddGrassProductionType.Value == SnsBands.GrassProductionType.RunningAndNew && ddGrassEstablishmentSeason.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Grass establishment", 0), ddGrassEstablishmentSeason, lblGrassEstablishmentSeason);
            }
        }

        private void BeefGrowthClass_Validation()
        {
            ClearError(Page.Grass, ddBeefGrowthClass);

            // The beef and sheep checks mirror the dairy ones: growth class, concentrate band and
            // a picked rate, each required only for its own production type.
            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Beef && ddBeefGrowthClass.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Growth class", 0), ddBeefGrowthClass, lblBeefGrowthClass);
            }
        }

        private void BeefGrazing_Validation()
        {
            ClearError(Page.Grass, ddBeefGrazing);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Beef && ddBeefGrazing.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Concentrate use", 0), ddBeefGrazing, lblBeefGrazing);
            }
        }

        private void BeefStockingRate_Validation()
        {
            ClearError(Page.Grass, optBeefStockingRate);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Beef && optBeefStockingRate.Value == null)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Stocking rate", 0), optBeefStockingRate, lblBeefStockingRate);
            }
        }

        private void SheepGrowthClass_Validation()
        {
            ClearError(Page.Grass, ddSheepGrowthClass);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Sheep && ddSheepGrowthClass.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Growth class", 0), ddSheepGrowthClass, lblSheepGrowthClass);
            }
        }

        private void SheepGrazing_Validation()
        {
            ClearError(Page.Grass, ddSheepGrazing);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Sheep && ddSheepGrazing.Empty)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Concentrate use", 0), ddSheepGrazing, lblSheepGrazing);
            }
        }

        private void SheepStockingRate_Validation()
        {
            ClearError(Page.Grass, optSheepStockingRate);

            if (ddGrassProductionType.Value == Enums.Sns.GrassProductionType.Sheep && optSheepStockingRate.Value == null)
            {
                AddError(Page.Grass, ValidationMessage.MissingSelect("Stocking rate", 0), optSheepStockingRate, lblSheepStockingRate);
            }
        }

        #endregion

        /// <summary>
        /// Shared KeyUp handler for the input controls. It hands the key to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp on the dropdowns, option sets, number editors and the malting check
            // box in InitializeComponent.
            this.NavigateControl(sender, e);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases components when disposing, then passes on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// ddTopFruit, ddStrawberries and ddCollards get their items and a preset value of 0 here
        /// rather than from Enums. Their Empty checks therefore pass unless the user clears them.
        /// ddCabbage and ddAsparagus get values 1 to 3 here with no preset.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Find grass SNS", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Find rainfall", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("Find grass growth class", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("Find grass growth class", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("Find grass growth class", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("Milk yield (l/cow/year) and concentrate use (t/cow/year)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCauliflower = new Infragistics.Win.Misc.UltraPanel();
            this.ddCauliflower = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCauliflower = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBarley = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMaltingBarley = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTopFruit = new Infragistics.Win.Misc.UltraPanel();
            this.ddTopFruit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.lblTopFruit = new Infragistics.Win.Misc.UltraLabel();
            this.pnlAsparagus = new Infragistics.Win.Misc.UltraPanel();
            this.ddAsparagus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblAsparagus = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCabbage = new Infragistics.Win.Misc.UltraPanel();
            this.ddCabbage = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCabbage = new Infragistics.Win.Misc.UltraLabel();
            this.pnlStrawberries = new Infragistics.Win.Misc.UltraPanel();
            this.ddStrawberries = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblStrawberries = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCollards = new Infragistics.Win.Misc.UltraPanel();
            this.ddCollards = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCollards = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLey = new Infragistics.Win.Misc.UltraPanel();
            this.numLeyCuts = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddLey = new ValraLin.Controls.DropDowns.IntDropDown();
            this.optLeyNitrogen = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
            this.lblLey = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeyNitrogen = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeyCuts = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrass = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindGrassSns = new ValraLin.Controls.Buttons.FindButton();
            this.ddGrassClover = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblGrassClover = new Infragistics.Win.Misc.UltraLabel();
            this.ddGrassSns = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddGrassProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblGrassProductionType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.lblGrassSns = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindRainfall = new ValraLin.Controls.Buttons.FindButton();
            this.ddRainfall = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblRainfall = new Infragistics.Win.Misc.UltraLabel();
            this.lblPreviousCrop = new Infragistics.Win.Misc.UltraLabel();
            this.ddPreviousCrop = new CropTypeDropDown();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddDairyGrowthClass = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDairyGrowthClass = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassProduction = new Infragistics.Win.Misc.UltraPanel();
            this.pnlGrassSheep = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindGrowthSheep = new ValraLin.Controls.Buttons.FindButton();
            this.optSheepStockingRate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSheepStockingRate = new Infragistics.Win.Misc.UltraLabel();
            this.ddSheepGrowthClass = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddSheepGrazing = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.lblSheepGrowthClass = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepGrazing = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassBeef = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindGrowthBeef = new ValraLin.Controls.Buttons.FindButton();
            this.optBeefStockingRate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblBeefStockingRate = new Infragistics.Win.Misc.UltraLabel();
            this.ddBeefGrowthClass = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBeefGrazing = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBeefGrowthClass = new Infragistics.Win.Misc.UltraLabel();
            this.lblBeefGrazing = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassHay = new Infragistics.Win.Misc.UltraPanel();
            this.numGrassHayCuts = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassEstablishment = new Infragistics.Win.Misc.UltraPanel();
            this.ddGrassEstablishmentSeason = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.lblGrassEstablishmentSeason = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassDairy = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindGrowthDairy = new ValraLin.Controls.Buttons.FindButton();
            this.lblDairyStockingRate = new Infragistics.Win.Misc.UltraLabel();
            this.ddDairyConcentrate = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDairyConcentrate = new Infragistics.Win.Misc.UltraLabel();
            this.optDairyStockingRate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.pnlResultsNitrogen = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.numNitrogenRequirement = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblNitrogenNotes = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlResultsSns = new Infragistics.Win.Misc.UltraPanel();
            this.lblSnsNotes = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader18 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.numSns = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCauliflower.ClientArea.SuspendLayout();
            this.pnlCauliflower.SuspendLayout();
            ((ISupportInitialize)(this.ddCauliflower)).BeginInit();
            this.pnlBarley.ClientArea.SuspendLayout();
            this.pnlBarley.SuspendLayout();
            ((ISupportInitialize)(this.chkMaltingBarley)).BeginInit();
            this.pnlTopFruit.ClientArea.SuspendLayout();
            this.pnlTopFruit.SuspendLayout();
            ((ISupportInitialize)(this.ddTopFruit)).BeginInit();
            this.pnlAsparagus.ClientArea.SuspendLayout();
            this.pnlAsparagus.SuspendLayout();
            ((ISupportInitialize)(this.ddAsparagus)).BeginInit();
            this.pnlCabbage.ClientArea.SuspendLayout();
            this.pnlCabbage.SuspendLayout();
            ((ISupportInitialize)(this.ddCabbage)).BeginInit();
            this.pnlStrawberries.ClientArea.SuspendLayout();
            this.pnlStrawberries.SuspendLayout();
            ((ISupportInitialize)(this.ddStrawberries)).BeginInit();
            this.pnlCollards.ClientArea.SuspendLayout();
            this.pnlCollards.SuspendLayout();
            ((ISupportInitialize)(this.ddCollards)).BeginInit();
            this.pnlLey.ClientArea.SuspendLayout();
            this.pnlLey.SuspendLayout();
            ((ISupportInitialize)(this.ddLey)).BeginInit();
            ((ISupportInitialize)(this.optLeyNitrogen)).BeginInit();
            this.pnlGrass.ClientArea.SuspendLayout();
            this.pnlGrass.SuspendLayout();
            ((ISupportInitialize)(this.ddGrassClover)).BeginInit();
            ((ISupportInitialize)(this.ddGrassSns)).BeginInit();
            ((ISupportInitialize)(this.ddGrassProductionType)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.ddRainfall)).BeginInit();
            ((ISupportInitialize)(this.ddDairyGrowthClass)).BeginInit();
            this.pnlGrassProduction.ClientArea.SuspendLayout();
            this.pnlGrassProduction.SuspendLayout();
            this.pnlGrassSheep.ClientArea.SuspendLayout();
            this.pnlGrassSheep.SuspendLayout();
            ((ISupportInitialize)(this.optSheepStockingRate)).BeginInit();
            ((ISupportInitialize)(this.ddSheepGrowthClass)).BeginInit();
            ((ISupportInitialize)(this.ddSheepGrazing)).BeginInit();
            this.pnlGrassBeef.ClientArea.SuspendLayout();
            this.pnlGrassBeef.SuspendLayout();
            ((ISupportInitialize)(this.optBeefStockingRate)).BeginInit();
            ((ISupportInitialize)(this.ddBeefGrowthClass)).BeginInit();
            ((ISupportInitialize)(this.ddBeefGrazing)).BeginInit();
            this.pnlGrassHay.ClientArea.SuspendLayout();
            this.pnlGrassHay.SuspendLayout();
            this.pnlGrassEstablishment.ClientArea.SuspendLayout();
            this.pnlGrassEstablishment.SuspendLayout();
            ((ISupportInitialize)(this.ddGrassEstablishmentSeason)).BeginInit();
            this.pnlGrassDairy.ClientArea.SuspendLayout();
            this.pnlGrassDairy.SuspendLayout();
            ((ISupportInitialize)(this.ddDairyConcentrate)).BeginInit();
            ((ISupportInitialize)(this.optDairyStockingRate)).BeginInit();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.pnlResultsNitrogen.ClientArea.SuspendLayout();
            this.pnlResultsNitrogen.SuspendLayout();
            this.pnlResultsSns.ClientArea.SuspendLayout();
            this.pnlResultsSns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCauliflower);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBarley);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTopFruit);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlAsparagus);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCabbage);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlStrawberries);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCollards);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLey);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlGrass);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 131;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlCauliflower
            // 
            this.pnlCauliflower.ClientArea.Controls.Add(this.ddCauliflower);
            this.pnlCauliflower.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlCauliflower.ClientArea.Controls.Add(this.lblCauliflower);
            this.pnlCauliflower.Dock = DockStyle.Top;
            this.pnlCauliflower.Location = new System.Drawing.Point(0, 696);
            this.pnlCauliflower.Name = "pnlCauliflower";
            this.pnlCauliflower.Size = new System.Drawing.Size(351, 64);
            this.pnlCauliflower.TabIndex = 10;
            this.pnlCauliflower.Visible = false;
            // 
            // ddCauliflower
            // 
            this.ddCauliflower.AutoSize = false;
            this.ddCauliflower.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddCauliflower.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddCauliflower.Location = new System.Drawing.Point(128, 32);
            this.ddCauliflower.Name = "ddCauliflower";
            this.ddCauliflower.Size = new System.Drawing.Size(200, 23);
            this.ddCauliflower.TabIndex = 702;
            this.ddCauliflower.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddCauliflower.Validating += new CancelEventHandler(this.ddCauliflower_Validating);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader5.TabIndex = 701;
            this.dialogSectionHeader5.Title = "Cauliflower";
            // 
            // lblCauliflower
            // 
            this.lblCauliflower.Location = new System.Drawing.Point(0, 32);
            this.lblCauliflower.Name = "lblCauliflower";
            this.lblCauliflower.Size = new System.Drawing.Size(120, 23);
            this.lblCauliflower.StyleSetName = "MandatoryLabel";
            this.lblCauliflower.TabIndex = 699;
            this.lblCauliflower.Text = "Variety:";
            // 
            // pnlBarley
            // 
            this.pnlBarley.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBarley.ClientArea.Controls.Add(this.chkMaltingBarley);
            this.pnlBarley.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBarley.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBarley.Dock = DockStyle.Top;
            this.pnlBarley.Location = new System.Drawing.Point(0, 632);
            this.pnlBarley.Name = "pnlBarley";
            this.pnlBarley.Size = new System.Drawing.Size(351, 64);
            this.pnlBarley.TabIndex = 9;
            this.pnlBarley.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 703;
            this.ultraLabel6.Text = "(Up to 1.8% grain N)";
            // 
            // chkMaltingBarley
            // 
            this.chkMaltingBarley.Location = new System.Drawing.Point(128, 32);
            this.chkMaltingBarley.Name = "chkMaltingBarley";
            this.chkMaltingBarley.Size = new System.Drawing.Size(16, 23);
            this.chkMaltingBarley.TabIndex = 702;
            this.chkMaltingBarley.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader1.TabIndex = 701;
            this.dialogSectionHeader1.Title = "Barley";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 699;
            this.ultraLabel1.Text = "Malting Barley:";
            // 
            // pnlTopFruit
            // 
            this.pnlTopFruit.ClientArea.Controls.Add(this.ddTopFruit);
            this.pnlTopFruit.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlTopFruit.ClientArea.Controls.Add(this.lblTopFruit);
            this.pnlTopFruit.Dock = DockStyle.Top;
            this.pnlTopFruit.Location = new System.Drawing.Point(0, 568);
            this.pnlTopFruit.Name = "pnlTopFruit";
            this.pnlTopFruit.Size = new System.Drawing.Size(351, 64);
            this.pnlTopFruit.TabIndex = 8;
            this.pnlTopFruit.Visible = false;
            // 
            // ddTopFruit
            // 
            this.ddTopFruit.AutoSize = false;
            this.ddTopFruit.DefaultValue = 0;
            this.ddTopFruit.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddTopFruit.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Pre-December 31st";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Post-December 31st";
            this.ddTopFruit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ddTopFruit.Location = new System.Drawing.Point(128, 32);
            this.ddTopFruit.Name = "ddTopFruit";
            this.ddTopFruit.Size = new System.Drawing.Size(200, 23);
            this.ddTopFruit.TabIndex = 702;
            this.ddTopFruit.Text = "Pre-December 31st";
            this.ddTopFruit.Value = 0;
            this.ddTopFruit.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddTopFruit.Validating += new CancelEventHandler(this.ddTopFruit_Validating);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader6.TabIndex = 701;
            this.dialogSectionHeader6.Title = "Top Fruit";
            // 
            // lblTopFruit
            // 
            this.lblTopFruit.Location = new System.Drawing.Point(-8, 32);
            this.lblTopFruit.Name = "lblTopFruit";
            this.lblTopFruit.Size = new System.Drawing.Size(128, 23);
            this.lblTopFruit.StyleSetName = "MandatoryLabel";
            this.lblTopFruit.TabIndex = 699;
            this.lblTopFruit.Text = "Soil Management:";
            // 
            // pnlAsparagus
            // 
            this.pnlAsparagus.ClientArea.Controls.Add(this.ddAsparagus);
            this.pnlAsparagus.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlAsparagus.ClientArea.Controls.Add(this.lblAsparagus);
            this.pnlAsparagus.Dock = DockStyle.Top;
            this.pnlAsparagus.Location = new System.Drawing.Point(0, 504);
            this.pnlAsparagus.Name = "pnlAsparagus";
            this.pnlAsparagus.Size = new System.Drawing.Size(351, 64);
            this.pnlAsparagus.TabIndex = 7;
            this.pnlAsparagus.Visible = false;
            // 
            // ddAsparagus
            // 
            this.ddAsparagus.AutoSize = false;
            this.ddAsparagus.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddAsparagus.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Establishment year";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "Second year";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "Subsequent years";
            this.ddAsparagus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ddAsparagus.Location = new System.Drawing.Point(128, 32);
            this.ddAsparagus.Name = "ddAsparagus";
            this.ddAsparagus.Size = new System.Drawing.Size(200, 23);
            this.ddAsparagus.TabIndex = 702;
            this.ddAsparagus.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddAsparagus.Validating += new CancelEventHandler(this.ddAsparagus_Validating);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 701;
            this.dialogSectionHeader2.Title = "Asparagus";
            // 
            // lblAsparagus
            // 
            this.lblAsparagus.Location = new System.Drawing.Point(0, 32);
            this.lblAsparagus.Name = "lblAsparagus";
            this.lblAsparagus.Size = new System.Drawing.Size(120, 23);
            this.lblAsparagus.StyleSetName = "MandatoryLabel";
            this.lblAsparagus.TabIndex = 699;
            this.lblAsparagus.Text = "Establishment:";
            // 
            // pnlCabbage
            // 
            this.pnlCabbage.ClientArea.Controls.Add(this.ddCabbage);
            this.pnlCabbage.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlCabbage.ClientArea.Controls.Add(this.lblCabbage);
            this.pnlCabbage.Dock = DockStyle.Top;
            this.pnlCabbage.Location = new System.Drawing.Point(0, 440);
            this.pnlCabbage.Name = "pnlCabbage";
            this.pnlCabbage.Size = new System.Drawing.Size(351, 64);
            this.pnlCabbage.TabIndex = 6;
            this.pnlCabbage.Visible = false;
            // 
            // ddCabbage
            // 
            this.ddCabbage.AutoSize = false;
            this.ddCabbage.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddCabbage.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Establishment year";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "Second year";
            valueListItem8.DataValue = 3;
            valueListItem8.DisplayText = "Subsequent years";
            this.ddCabbage.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ddCabbage.Location = new System.Drawing.Point(128, 32);
            this.ddCabbage.Name = "ddCabbage";
            this.ddCabbage.Size = new System.Drawing.Size(200, 23);
            this.ddCabbage.TabIndex = 702;
            this.ddCabbage.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddCabbage.Validating += new CancelEventHandler(this.ddCabbage_Validating);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader3.TabIndex = 701;
            this.dialogSectionHeader3.Title = "Cabbage";
            // 
            // lblCabbage
            // 
            this.lblCabbage.Location = new System.Drawing.Point(0, 32);
            this.lblCabbage.Name = "lblCabbage";
            this.lblCabbage.Size = new System.Drawing.Size(120, 23);
            this.lblCabbage.StyleSetName = "MandatoryLabel";
            this.lblCabbage.TabIndex = 699;
            this.lblCabbage.Text = "Variety:";
            // 
            // pnlStrawberries
            // 
            this.pnlStrawberries.ClientArea.Controls.Add(this.ddStrawberries);
            this.pnlStrawberries.ClientArea.Controls.Add(this.lblStrawberries);
            this.pnlStrawberries.ClientArea.Controls.Add(this.dialogSectionHeader7);
            this.pnlStrawberries.Dock = DockStyle.Top;
            this.pnlStrawberries.Location = new System.Drawing.Point(0, 376);
            this.pnlStrawberries.Name = "pnlStrawberries";
            this.pnlStrawberries.Size = new System.Drawing.Size(351, 64);
            this.pnlStrawberries.TabIndex = 5;
            this.pnlStrawberries.Visible = false;
            // 
            // ddStrawberries
            // 
            this.ddStrawberries.AutoSize = false;
            this.ddStrawberries.DefaultValue = 0;
            this.ddStrawberries.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddStrawberries.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem9.DataValue = 0;
            valueListItem9.DisplayText = "Main Season";
            valueListItem10.DataValue = 1;
            valueListItem10.DisplayText = "Everbearers";
            this.ddStrawberries.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.ddStrawberries.Location = new System.Drawing.Point(129, 32);
            this.ddStrawberries.Name = "ddStrawberries";
            this.ddStrawberries.Size = new System.Drawing.Size(200, 23);
            this.ddStrawberries.TabIndex = 702;
            this.ddStrawberries.Text = "Main Season";
            this.ddStrawberries.Value = 0;
            this.ddStrawberries.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddStrawberries.Validating += new CancelEventHandler(this.ddStrawberries_Validating);
            // 
            // lblStrawberries
            // 
            this.lblStrawberries.Location = new System.Drawing.Point(25, 32);
            this.lblStrawberries.Name = "lblStrawberries";
            this.lblStrawberries.Size = new System.Drawing.Size(96, 23);
            this.lblStrawberries.StyleSetName = "MandatoryLabel";
            this.lblStrawberries.TabIndex = 699;
            this.lblStrawberries.Text = "Type:";
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader7.TabIndex = 702;
            this.dialogSectionHeader7.Title = "Strawberries";
            // 
            // pnlCollards
            // 
            this.pnlCollards.ClientArea.Controls.Add(this.ddCollards);
            this.pnlCollards.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlCollards.ClientArea.Controls.Add(this.lblCollards);
            this.pnlCollards.Dock = DockStyle.Top;
            this.pnlCollards.Location = new System.Drawing.Point(0, 312);
            this.pnlCollards.Name = "pnlCollards";
            this.pnlCollards.Size = new System.Drawing.Size(351, 64);
            this.pnlCollards.TabIndex = 4;
            this.pnlCollards.Visible = false;
            // 
            // ddCollards
            // 
            this.ddCollards.AutoSize = false;
            this.ddCollards.DefaultValue = 0;
            this.ddCollards.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddCollards.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem11.DataValue = 0;
            valueListItem11.DisplayText = "Pre-December 31st";
            valueListItem12.DataValue = 1;
            valueListItem12.DisplayText = "Post-December 31st";
            this.ddCollards.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12});
            this.ddCollards.Location = new System.Drawing.Point(128, 32);
            this.ddCollards.Name = "ddCollards";
            this.ddCollards.Size = new System.Drawing.Size(200, 23);
            this.ddCollards.TabIndex = 702;
            this.ddCollards.Text = "Pre-December 31st";
            this.ddCollards.Value = 0;
            this.ddCollards.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddCollards.Validating += new CancelEventHandler(this.ddCollards_Validating);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 701;
            this.dialogSectionHeader4.Title = "Collards";
            // 
            // lblCollards
            // 
            this.lblCollards.Location = new System.Drawing.Point(0, 32);
            this.lblCollards.Name = "lblCollards";
            this.lblCollards.Size = new System.Drawing.Size(120, 23);
            this.lblCollards.StyleSetName = "MandatoryLabel";
            this.lblCollards.TabIndex = 699;
            this.lblCollards.Text = "Variety:";
            // 
            // pnlLey
            // 
            this.pnlLey.ClientArea.Controls.Add(this.numLeyCuts);
            this.pnlLey.ClientArea.Controls.Add(this.ddLey);
            this.pnlLey.ClientArea.Controls.Add(this.optLeyNitrogen);
            this.pnlLey.ClientArea.Controls.Add(this.hdrSowSeed);
            this.pnlLey.ClientArea.Controls.Add(this.lblLey);
            this.pnlLey.ClientArea.Controls.Add(this.lblLeyNitrogen);
            this.pnlLey.ClientArea.Controls.Add(this.lblLeyCuts);
            this.pnlLey.Dock = DockStyle.Top;
            this.pnlLey.Location = new System.Drawing.Point(0, 200);
            this.pnlLey.Name = "pnlLey";
            this.pnlLey.Size = new System.Drawing.Size(351, 112);
            this.pnlLey.TabIndex = 3;
            this.pnlLey.Visible = false;
            // 
            // numLeyCuts
            // 
            this.numLeyCuts.DecimalLength = 0;
            this.numLeyCuts.Location = new System.Drawing.Point(128, 56);
            this.numLeyCuts.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numLeyCuts.Name = "numLeyCuts";
            this.numLeyCuts.RightText = "cuts";
            this.numLeyCuts.Size = new System.Drawing.Size(200, 23);
            this.numLeyCuts.TabIndex = 2;
            this.numLeyCuts.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ddLey
            // 
            this.ddLey.AutoSize = false;
            this.ddLey.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddLey.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddLey.Location = new System.Drawing.Point(128, 32);
            this.ddLey.Name = "ddLey";
            this.ddLey.Size = new System.Drawing.Size(200, 23);
            this.ddLey.TabIndex = 1;
            this.ddLey.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddLey.Validating += new CancelEventHandler(this.ddLey_Validating);
            // 
            // optLeyNitrogen
            // 
            valueListItem13.DataValue = true;
            valueListItem13.DisplayText = "High";
            valueListItem14.DataValue = false;
            valueListItem14.DisplayText = "Low";
            this.optLeyNitrogen.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14});
            this.optLeyNitrogen.ItemSpacingHorizontal = 20;
            this.optLeyNitrogen.Location = new System.Drawing.Point(128, 80);
            this.optLeyNitrogen.Name = "optLeyNitrogen";
            this.optLeyNitrogen.Size = new System.Drawing.Size(200, 23);
            this.optLeyNitrogen.TabIndex = 3;
            this.optLeyNitrogen.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.optLeyNitrogen.Validating += new CancelEventHandler(this.optLeyNitrogen_Validating);
            // 
            // hdrSowSeed
            // 
            this.hdrSowSeed.Dock = DockStyle.Top;
            this.hdrSowSeed.Location = new System.Drawing.Point(0, 0);
            this.hdrSowSeed.Name = "hdrSowSeed";
            this.hdrSowSeed.Size = new System.Drawing.Size(351, 24);
            this.hdrSowSeed.TabIndex = 701;
            this.hdrSowSeed.Title = "Previous grass management";
            // 
            // lblLey
            // 
            this.lblLey.Location = new System.Drawing.Point(0, 32);
            this.lblLey.Name = "lblLey";
            this.lblLey.Size = new System.Drawing.Size(120, 23);
            this.lblLey.StyleSetName = "MandatoryLabel";
            this.lblLey.TabIndex = 699;
            this.lblLey.Text = "Grass Ley:";
            // 
            // lblLeyNitrogen
            // 
            this.lblLeyNitrogen.Location = new System.Drawing.Point(8, 80);
            this.lblLeyNitrogen.Name = "lblLeyNitrogen";
            this.lblLeyNitrogen.Size = new System.Drawing.Size(112, 23);
            this.lblLeyNitrogen.StyleSetName = "OptionalLabel";
            this.lblLeyNitrogen.TabIndex = 686;
            this.lblLeyNitrogen.Text = "Nitrogen Input:";
            // 
            // lblLeyCuts
            // 
            this.lblLeyCuts.Location = new System.Drawing.Point(0, 56);
            this.lblLeyCuts.Name = "lblLeyCuts";
            this.lblLeyCuts.Size = new System.Drawing.Size(120, 23);
            this.lblLeyCuts.StyleSetName = "OptionalLabel";
            this.lblLeyCuts.TabIndex = 587;
            this.lblLeyCuts.Text = "Cuts Annually:";
            // 
            // pnlGrass
            // 
            this.pnlGrass.ClientArea.Controls.Add(this.btnFindGrassSns);
            this.pnlGrass.ClientArea.Controls.Add(this.ddGrassClover);
            this.pnlGrass.ClientArea.Controls.Add(this.lblGrassClover);
            this.pnlGrass.ClientArea.Controls.Add(this.ddGrassSns);
            this.pnlGrass.ClientArea.Controls.Add(this.ddGrassProductionType);
            this.pnlGrass.ClientArea.Controls.Add(this.lblGrassProductionType);
            this.pnlGrass.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.pnlGrass.ClientArea.Controls.Add(this.lblGrassSns);
            this.pnlGrass.Dock = DockStyle.Top;
            this.pnlGrass.Location = new System.Drawing.Point(0, 88);
            this.pnlGrass.Name = "pnlGrass";
            this.pnlGrass.Size = new System.Drawing.Size(351, 112);
            this.pnlGrass.TabIndex = 2;
            this.pnlGrass.Visible = false;
            // 
            // btnFindGrassSns
            // 
            this.btnFindGrassSns.Location = new System.Drawing.Point(336, 32);
            this.btnFindGrassSns.Name = "btnFindGrassSns";
            this.btnFindGrassSns.Size = new System.Drawing.Size(23, 23);
            this.btnFindGrassSns.TabIndex = 716;
            ultraToolTipInfo1.ToolTipText = "Find grass SNS";
            this.ToolTipController.SetUltraToolTip(this.btnFindGrassSns, ultraToolTipInfo1);
            this.btnFindGrassSns.Click += new EventHandler(this.btnFindGrassSns_Click);
            // 
            // ddGrassClover
            // 
            this.ddGrassClover.AutoSize = false;
            this.ddGrassClover.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddGrassClover.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddGrassClover.Location = new System.Drawing.Point(128, 80);
            this.ddGrassClover.Name = "ddGrassClover";
            this.ddGrassClover.Size = new System.Drawing.Size(200, 23);
            this.ddGrassClover.TabIndex = 3;
            this.ddGrassClover.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddGrassClover.Validating += new CancelEventHandler(this.ddGrassClover_Validating);
            // 
            // lblGrassClover
            // 
            this.lblGrassClover.Location = new System.Drawing.Point(0, 80);
            this.lblGrassClover.Name = "lblGrassClover";
            this.lblGrassClover.Size = new System.Drawing.Size(120, 23);
            this.lblGrassClover.StyleSetName = "MandatoryLabel";
            this.lblGrassClover.TabIndex = 715;
            this.lblGrassClover.Text = "Clover coverage:";
            // 
            // ddGrassSns
            // 
            this.ddGrassSns.AutoSize = false;
            this.ddGrassSns.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddGrassSns.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddGrassSns.Location = new System.Drawing.Point(128, 32);
            this.ddGrassSns.Name = "ddGrassSns";
            this.ddGrassSns.Size = new System.Drawing.Size(200, 23);
            this.ddGrassSns.TabIndex = 1;
            this.ddGrassSns.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddGrassSns.Validating += new CancelEventHandler(this.ddGrassSns_Validating);
            // 
            // ddGrassProductionType
            // 
            this.ddGrassProductionType.AutoSize = false;
            this.ddGrassProductionType.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddGrassProductionType.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddGrassProductionType.Location = new System.Drawing.Point(128, 56);
            this.ddGrassProductionType.Name = "ddGrassProductionType";
            this.ddGrassProductionType.Size = new System.Drawing.Size(200, 23);
            this.ddGrassProductionType.TabIndex = 2;
            this.ddGrassProductionType.ValueChanged += new EventHandler(this.ddGrassProductionType_ValueChanged);
            this.ddGrassProductionType.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddGrassProductionType.Validating += new CancelEventHandler(this.ddGrassProductionType_Validating);
            // 
            // lblGrassProductionType
            // 
            this.lblGrassProductionType.Location = new System.Drawing.Point(0, 56);
            this.lblGrassProductionType.Name = "lblGrassProductionType";
            this.lblGrassProductionType.Size = new System.Drawing.Size(120, 23);
            this.lblGrassProductionType.StyleSetName = "MandatoryLabel";
            this.lblGrassProductionType.TabIndex = 714;
            this.lblGrassProductionType.Text = "Production Type:";
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader9.TabIndex = 702;
            this.dialogSectionHeader9.Title = "Grass management";
            // 
            // lblGrassSns
            // 
            this.lblGrassSns.Location = new System.Drawing.Point(0, 32);
            this.lblGrassSns.Name = "lblGrassSns";
            this.lblGrassSns.Size = new System.Drawing.Size(120, 23);
            this.lblGrassSns.StyleSetName = "MandatoryLabel";
            this.lblGrassSns.TabIndex = 711;
            this.lblGrassSns.Text = "SNS:";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.btnFindRainfall);
            this.panel8.ClientArea.Controls.Add(this.ddRainfall);
            this.panel8.ClientArea.Controls.Add(this.lblRainfall);
            this.panel8.ClientArea.Controls.Add(this.lblPreviousCrop);
            this.panel8.ClientArea.Controls.Add(this.ddPreviousCrop);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(351, 64);
            this.panel8.TabIndex = 1;
            // 
            // btnFindRainfall
            // 
            this.btnFindRainfall.Location = new System.Drawing.Point(336, 8);
            this.btnFindRainfall.Name = "btnFindRainfall";
            this.btnFindRainfall.Size = new System.Drawing.Size(23, 23);
            this.btnFindRainfall.TabIndex = 692;
            ultraToolTipInfo2.ToolTipText = "Find rainfall";
            this.ToolTipController.SetUltraToolTip(this.btnFindRainfall, ultraToolTipInfo2);
            this.btnFindRainfall.Click += new EventHandler(this.btnFindRainfall_Click);
            // 
            // ddRainfall
            // 
            this.ddRainfall.AutoSize = false;
            this.ddRainfall.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddRainfall.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddRainfall.Location = new System.Drawing.Point(128, 8);
            this.ddRainfall.Name = "ddRainfall";
            this.ddRainfall.Size = new System.Drawing.Size(200, 23);
            this.ddRainfall.TabIndex = 1;
            this.ddRainfall.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddRainfall.Validating += new CancelEventHandler(this.ddRainfall_Validating);
            // 
            // lblRainfall
            // 
            this.lblRainfall.Location = new System.Drawing.Point(8, 8);
            this.lblRainfall.Name = "lblRainfall";
            this.lblRainfall.Size = new System.Drawing.Size(112, 23);
            this.lblRainfall.StyleSetName = "MandatoryLabel";
            this.lblRainfall.TabIndex = 690;
            this.lblRainfall.Text = "Rainfall:";
            // 
            // lblPreviousCrop
            // 
            this.lblPreviousCrop.Location = new System.Drawing.Point(0, 32);
            this.lblPreviousCrop.Name = "lblPreviousCrop";
            this.lblPreviousCrop.Size = new System.Drawing.Size(120, 23);
            this.lblPreviousCrop.StyleSetName = "MandatoryLabel";
            this.lblPreviousCrop.TabIndex = 587;
            this.lblPreviousCrop.Text = "Previous Use:";
            // 
            // ddPreviousCrop
            // 
            this.ddPreviousCrop.Location = new System.Drawing.Point(128, 32);
            this.ddPreviousCrop.Name = "ddPreviousCrop";
            this.ddPreviousCrop.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousCrop.TabIndex = 2;
            this.ddPreviousCrop.ValueChanged += new EventHandler(this.ddPreviousCrop_ValueChanged);
            this.ddPreviousCrop.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddPreviousCrop.Validating += new CancelEventHandler(this.ddPreviousCrop_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(351, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Land use details";
            // 
            // ddDairyGrowthClass
            // 
            this.ddDairyGrowthClass.AutoSize = false;
            this.ddDairyGrowthClass.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddDairyGrowthClass.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddDairyGrowthClass.Location = new System.Drawing.Point(128, 32);
            this.ddDairyGrowthClass.Name = "ddDairyGrowthClass";
            this.ddDairyGrowthClass.Size = new System.Drawing.Size(200, 23);
            this.ddDairyGrowthClass.TabIndex = 1;
            this.ddDairyGrowthClass.ValueChanged += new EventHandler(this.ddDairyGrowthClass_ValueChanged);
            this.ddDairyGrowthClass.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddDairyGrowthClass.Validating += new CancelEventHandler(this.ddDairyGrowthClass_Validating);
            // 
            // lblDairyGrowthClass
            // 
            this.lblDairyGrowthClass.Location = new System.Drawing.Point(0, 32);
            this.lblDairyGrowthClass.Name = "lblDairyGrowthClass";
            this.lblDairyGrowthClass.Size = new System.Drawing.Size(120, 23);
            this.lblDairyGrowthClass.StyleSetName = "MandatoryLabel";
            this.lblDairyGrowthClass.TabIndex = 714;
            this.lblDairyGrowthClass.Text = "Growth Class:";
            // 
            // pnlGrassProduction
            // 
            this.pnlGrassProduction.AutoScroll = true;
            this.pnlGrassProduction.ClientArea.Controls.Add(this.pnlGrassSheep);
            this.pnlGrassProduction.ClientArea.Controls.Add(this.pnlGrassBeef);
            this.pnlGrassProduction.ClientArea.Controls.Add(this.pnlGrassHay);
            this.pnlGrassProduction.ClientArea.Controls.Add(this.pnlGrassEstablishment);
            this.pnlGrassProduction.ClientArea.Controls.Add(this.pnlGrassDairy);
            this.pnlGrassProduction.Location = new System.Drawing.Point(0, 48);
            this.pnlGrassProduction.Name = "pnlGrassProduction";
            this.pnlGrassProduction.Size = new System.Drawing.Size(368, 416);
            this.pnlGrassProduction.StyleSetName = "DialogPanel";
            this.pnlGrassProduction.TabIndex = 132;
            this.pnlGrassProduction.Tag = "1";
            this.pnlGrassProduction.Visible = false;
            // 
            // pnlGrassSheep
            // 
            this.pnlGrassSheep.ClientArea.Controls.Add(this.btnFindGrowthSheep);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.optSheepStockingRate);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.lblSheepStockingRate);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.ddSheepGrowthClass);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.ddSheepGrazing);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.dialogSectionHeader12);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.lblSheepGrowthClass);
            this.pnlGrassSheep.ClientArea.Controls.Add(this.lblSheepGrazing);
            this.pnlGrassSheep.Dock = DockStyle.Top;
            this.pnlGrassSheep.Location = new System.Drawing.Point(0, 352);
            this.pnlGrassSheep.Name = "pnlGrassSheep";
            this.pnlGrassSheep.Size = new System.Drawing.Size(351, 110);
            this.pnlGrassSheep.TabIndex = 5;
            this.pnlGrassSheep.Visible = false;
            // 
            // btnFindGrowthSheep
            // 
            this.btnFindGrowthSheep.Location = new System.Drawing.Point(336, 32);
            this.btnFindGrowthSheep.Name = "btnFindGrowthSheep";
            this.btnFindGrowthSheep.Size = new System.Drawing.Size(23, 23);
            this.btnFindGrowthSheep.TabIndex = 718;
            ultraToolTipInfo3.ToolTipText = "Find grass growth class";
            this.ToolTipController.SetUltraToolTip(this.btnFindGrowthSheep, ultraToolTipInfo3);
            this.btnFindGrowthSheep.Click += new EventHandler(this.btnFindGrowthSheep_Click);
            // 
            // optSheepStockingRate
            // 
            this.optSheepStockingRate.Location = new System.Drawing.Point(128, 80);
            this.optSheepStockingRate.Name = "optSheepStockingRate";
            this.optSheepStockingRate.Size = new System.Drawing.Size(200, 23);
            this.optSheepStockingRate.TabIndex = 3;
            this.optSheepStockingRate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.optSheepStockingRate.Validating += new CancelEventHandler(this.optSheepStockingRate_Validating);
            // 
            // lblSheepStockingRate
            // 
            this.lblSheepStockingRate.Location = new System.Drawing.Point(8, 80);
            this.lblSheepStockingRate.Name = "lblSheepStockingRate";
            this.lblSheepStockingRate.Size = new System.Drawing.Size(112, 23);
            this.lblSheepStockingRate.StyleSetName = "MandatoryLabel";
            this.lblSheepStockingRate.TabIndex = 707;
            this.lblSheepStockingRate.Text = "Stocking Rate:";
            // 
            // ddSheepGrowthClass
            // 
            this.ddSheepGrowthClass.AutoSize = false;
            this.ddSheepGrowthClass.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddSheepGrowthClass.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddSheepGrowthClass.Location = new System.Drawing.Point(128, 32);
            this.ddSheepGrowthClass.Name = "ddSheepGrowthClass";
            this.ddSheepGrowthClass.Size = new System.Drawing.Size(200, 23);
            this.ddSheepGrowthClass.TabIndex = 1;
            this.ddSheepGrowthClass.ValueChanged += new EventHandler(this.ddSheepGrowthClass_ValueChanged);
            this.ddSheepGrowthClass.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddSheepGrowthClass.Validating += new CancelEventHandler(this.ddSheepGrowthClass_Validating);
            // 
            // ddSheepGrazing
            // 
            this.ddSheepGrazing.AutoSize = false;
            this.ddSheepGrazing.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddSheepGrazing.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddSheepGrazing.Location = new System.Drawing.Point(128, 56);
            this.ddSheepGrazing.Name = "ddSheepGrazing";
            this.ddSheepGrazing.Size = new System.Drawing.Size(200, 23);
            this.ddSheepGrazing.TabIndex = 2;
            this.ddSheepGrazing.ValueMember = "";
            this.ddSheepGrazing.ValueChanged += new EventHandler(this.ddSheepGrazing_ValueChanged);
            this.ddSheepGrazing.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddSheepGrazing.Validating += new CancelEventHandler(this.ddSheepGrazing_Validating);
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader12.TabIndex = 701;
            this.dialogSectionHeader12.Title = "Grass - Sheep Production";
            // 
            // lblSheepGrowthClass
            // 
            this.lblSheepGrowthClass.Location = new System.Drawing.Point(0, 32);
            this.lblSheepGrowthClass.Name = "lblSheepGrowthClass";
            this.lblSheepGrowthClass.Size = new System.Drawing.Size(120, 23);
            this.lblSheepGrowthClass.StyleSetName = "MandatoryLabel";
            this.lblSheepGrowthClass.TabIndex = 714;
            this.lblSheepGrowthClass.Text = "Growth Class:";
            // 
            // lblSheepGrazing
            // 
            this.lblSheepGrazing.Location = new System.Drawing.Point(8, 56);
            this.lblSheepGrazing.Name = "lblSheepGrazing";
            this.lblSheepGrazing.Size = new System.Drawing.Size(112, 23);
            this.lblSheepGrazing.StyleSetName = "MandatoryLabel";
            this.lblSheepGrazing.TabIndex = 699;
            this.lblSheepGrazing.Text = "Grazing Level:";
            // 
            // pnlGrassBeef
            // 
            this.pnlGrassBeef.ClientArea.Controls.Add(this.btnFindGrowthBeef);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.optBeefStockingRate);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.lblBeefStockingRate);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.ddBeefGrowthClass);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.ddBeefGrazing);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.dialogSectionHeader11);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.lblBeefGrowthClass);
            this.pnlGrassBeef.ClientArea.Controls.Add(this.lblBeefGrazing);
            this.pnlGrassBeef.Dock = DockStyle.Top;
            this.pnlGrassBeef.Location = new System.Drawing.Point(0, 240);
            this.pnlGrassBeef.Name = "pnlGrassBeef";
            this.pnlGrassBeef.Size = new System.Drawing.Size(351, 112);
            this.pnlGrassBeef.TabIndex = 4;
            this.pnlGrassBeef.Visible = false;
            // 
            // btnFindGrowthBeef
            // 
            this.btnFindGrowthBeef.Location = new System.Drawing.Point(336, 32);
            this.btnFindGrowthBeef.Name = "btnFindGrowthBeef";
            this.btnFindGrowthBeef.Size = new System.Drawing.Size(23, 23);
            this.btnFindGrowthBeef.TabIndex = 718;
            ultraToolTipInfo4.ToolTipText = "Find grass growth class";
            this.ToolTipController.SetUltraToolTip(this.btnFindGrowthBeef, ultraToolTipInfo4);
            this.btnFindGrowthBeef.Click += new EventHandler(this.btnFindGrowthBeef_Click);
            // 
            // optBeefStockingRate
            // 
            this.optBeefStockingRate.Location = new System.Drawing.Point(128, 80);
            this.optBeefStockingRate.Name = "optBeefStockingRate";
            this.optBeefStockingRate.Size = new System.Drawing.Size(200, 23);
            this.optBeefStockingRate.TabIndex = 3;
            this.optBeefStockingRate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.optBeefStockingRate.Validating += new CancelEventHandler(this.optBeefStockingRate_Validating);
            // 
            // lblBeefStockingRate
            // 
            this.lblBeefStockingRate.Location = new System.Drawing.Point(8, 80);
            this.lblBeefStockingRate.Name = "lblBeefStockingRate";
            this.lblBeefStockingRate.Size = new System.Drawing.Size(112, 23);
            this.lblBeefStockingRate.StyleSetName = "MandatoryLabel";
            this.lblBeefStockingRate.TabIndex = 707;
            this.lblBeefStockingRate.Text = "Stocking Rate:";
            // 
            // ddBeefGrowthClass
            // 
            this.ddBeefGrowthClass.AutoSize = false;
            this.ddBeefGrowthClass.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddBeefGrowthClass.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddBeefGrowthClass.Location = new System.Drawing.Point(128, 32);
            this.ddBeefGrowthClass.Name = "ddBeefGrowthClass";
            this.ddBeefGrowthClass.Size = new System.Drawing.Size(200, 23);
            this.ddBeefGrowthClass.TabIndex = 1;
            this.ddBeefGrowthClass.ValueChanged += new EventHandler(this.ddBeefGrowthClass_ValueChanged);
            this.ddBeefGrowthClass.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddBeefGrowthClass.Validating += new CancelEventHandler(this.ddBeefGrowthClass_Validating);
            // 
            // ddBeefGrazing
            // 
            this.ddBeefGrazing.AutoSize = false;
            this.ddBeefGrazing.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddBeefGrazing.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddBeefGrazing.Location = new System.Drawing.Point(128, 56);
            this.ddBeefGrazing.Name = "ddBeefGrazing";
            this.ddBeefGrazing.Size = new System.Drawing.Size(200, 23);
            this.ddBeefGrazing.TabIndex = 2;
            this.ddBeefGrazing.ValueMember = "";
            this.ddBeefGrazing.ValueChanged += new EventHandler(this.ddBeefGrazing_ValueChanged);
            this.ddBeefGrazing.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddBeefGrazing.Validating += new CancelEventHandler(this.ddBeefGrazing_Validating);
            // 
            // dialogSectionHeader11
            // 
            this.dialogSectionHeader11.Dock = DockStyle.Top;
            this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader11.Name = "dialogSectionHeader11";
            this.dialogSectionHeader11.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader11.TabIndex = 701;
            this.dialogSectionHeader11.Title = "Grass - Beef Production";
            // 
            // lblBeefGrowthClass
            // 
            this.lblBeefGrowthClass.Location = new System.Drawing.Point(0, 32);
            this.lblBeefGrowthClass.Name = "lblBeefGrowthClass";
            this.lblBeefGrowthClass.Size = new System.Drawing.Size(120, 23);
            this.lblBeefGrowthClass.StyleSetName = "MandatoryLabel";
            this.lblBeefGrowthClass.TabIndex = 714;
            this.lblBeefGrowthClass.Text = "Growth Class:";
            // 
            // lblBeefGrazing
            // 
            this.lblBeefGrazing.Location = new System.Drawing.Point(8, 56);
            this.lblBeefGrazing.Name = "lblBeefGrazing";
            this.lblBeefGrazing.Size = new System.Drawing.Size(112, 23);
            this.lblBeefGrazing.StyleSetName = "MandatoryLabel";
            this.lblBeefGrazing.TabIndex = 699;
            this.lblBeefGrazing.Text = "Grazing Level:";
            // 
            // pnlGrassHay
            // 
            this.pnlGrassHay.ClientArea.Controls.Add(this.numGrassHayCuts);
            this.pnlGrassHay.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlGrassHay.ClientArea.Controls.Add(this.ultraLabel15);
            this.pnlGrassHay.Dock = DockStyle.Top;
            this.pnlGrassHay.Location = new System.Drawing.Point(0, 176);
            this.pnlGrassHay.Name = "pnlGrassHay";
            this.pnlGrassHay.Size = new System.Drawing.Size(351, 64);
            this.pnlGrassHay.TabIndex = 3;
            this.pnlGrassHay.Visible = false;
            // 
            // numGrassHayCuts
            // 
            this.numGrassHayCuts.DecimalLength = 0;
            this.numGrassHayCuts.Location = new System.Drawing.Point(128, 32);
            this.numGrassHayCuts.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGrassHayCuts.Name = "numGrassHayCuts";
            this.numGrassHayCuts.RightText = "cuts";
            this.numGrassHayCuts.Size = new System.Drawing.Size(200, 23);
            this.numGrassHayCuts.TabIndex = 1;
            this.numGrassHayCuts.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader8.TabIndex = 701;
            this.dialogSectionHeader8.Title = "Grass - Hay";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "MandatoryLabel";
            this.ultraLabel15.TabIndex = 699;
            this.ultraLabel15.Text = "Cuts:";
            // 
            // pnlGrassEstablishment
            // 
            this.pnlGrassEstablishment.ClientArea.Controls.Add(this.ddGrassEstablishmentSeason);
            this.pnlGrassEstablishment.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.pnlGrassEstablishment.ClientArea.Controls.Add(this.lblGrassEstablishmentSeason);
            this.pnlGrassEstablishment.Dock = DockStyle.Top;
            this.pnlGrassEstablishment.Location = new System.Drawing.Point(0, 112);
            this.pnlGrassEstablishment.Name = "pnlGrassEstablishment";
            this.pnlGrassEstablishment.Size = new System.Drawing.Size(351, 64);
            this.pnlGrassEstablishment.TabIndex = 2;
            this.pnlGrassEstablishment.Visible = false;
            // 
            // ddGrassEstablishmentSeason
            // 
            this.ddGrassEstablishmentSeason.AutoSize = false;
            this.ddGrassEstablishmentSeason.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddGrassEstablishmentSeason.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddGrassEstablishmentSeason.Location = new System.Drawing.Point(128, 32);
            this.ddGrassEstablishmentSeason.Name = "ddGrassEstablishmentSeason";
            this.ddGrassEstablishmentSeason.Size = new System.Drawing.Size(200, 23);
            this.ddGrassEstablishmentSeason.TabIndex = 1;
            this.ddGrassEstablishmentSeason.ValueMember = "";
            this.ddGrassEstablishmentSeason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddGrassEstablishmentSeason.Validating += new CancelEventHandler(this.ddGrassEstablishmentSeason_Validating);
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader10.TabIndex = 701;
            this.dialogSectionHeader10.Title = "Grass - Establishment";
            // 
            // lblGrassEstablishmentSeason
            // 
            this.lblGrassEstablishmentSeason.Location = new System.Drawing.Point(8, 32);
            this.lblGrassEstablishmentSeason.Name = "lblGrassEstablishmentSeason";
            this.lblGrassEstablishmentSeason.Size = new System.Drawing.Size(112, 23);
            this.lblGrassEstablishmentSeason.StyleSetName = "MandatoryLabel";
            this.lblGrassEstablishmentSeason.TabIndex = 699;
            this.lblGrassEstablishmentSeason.Text = "Establishment:";
            // 
            // pnlGrassDairy
            // 
            this.pnlGrassDairy.ClientArea.Controls.Add(this.btnFindGrowthDairy);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.lblDairyStockingRate);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.ddDairyGrowthClass);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.ddDairyConcentrate);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.dialogSectionHeader15);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.lblDairyGrowthClass);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.lblDairyConcentrate);
            this.pnlGrassDairy.ClientArea.Controls.Add(this.optDairyStockingRate);
            this.pnlGrassDairy.Dock = DockStyle.Top;
            this.pnlGrassDairy.Location = new System.Drawing.Point(0, 0);
            this.pnlGrassDairy.Name = "pnlGrassDairy";
            this.pnlGrassDairy.Size = new System.Drawing.Size(351, 112);
            this.pnlGrassDairy.TabIndex = 1;
            this.pnlGrassDairy.Visible = false;
            // 
            // btnFindGrowthDairy
            // 
            this.btnFindGrowthDairy.Location = new System.Drawing.Point(336, 32);
            this.btnFindGrowthDairy.Name = "btnFindGrowthDairy";
            this.btnFindGrowthDairy.Size = new System.Drawing.Size(23, 23);
            this.btnFindGrowthDairy.TabIndex = 717;
            ultraToolTipInfo5.ToolTipText = "Find grass growth class";
            this.ToolTipController.SetUltraToolTip(this.btnFindGrowthDairy, ultraToolTipInfo5);
            this.btnFindGrowthDairy.Click += new EventHandler(this.btnFindGrowthDairy_Click);
            // 
            // lblDairyStockingRate
            // 
            this.lblDairyStockingRate.Location = new System.Drawing.Point(8, 80);
            this.lblDairyStockingRate.Name = "lblDairyStockingRate";
            this.lblDairyStockingRate.Size = new System.Drawing.Size(112, 23);
            this.lblDairyStockingRate.StyleSetName = "MandatoryLabel";
            this.lblDairyStockingRate.TabIndex = 707;
            this.lblDairyStockingRate.Text = "Stocking Rate:";
            // 
            // ddDairyConcentrate
            // 
            this.ddDairyConcentrate.AutoSize = false;
            this.ddDairyConcentrate.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddDairyConcentrate.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddDairyConcentrate.Location = new System.Drawing.Point(128, 56);
            this.ddDairyConcentrate.Name = "ddDairyConcentrate";
            this.ddDairyConcentrate.Size = new System.Drawing.Size(200, 23);
            this.ddDairyConcentrate.TabIndex = 2;
            this.ddDairyConcentrate.ValueMember = "";
            this.ddDairyConcentrate.ValueChanged += new EventHandler(this.ddDairyConcentrate_ValueChanged);
            this.ddDairyConcentrate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddDairyConcentrate.Validating += new CancelEventHandler(this.ddDairyConcentrate_Validating);
            // 
            // dialogSectionHeader15
            // 
            this.dialogSectionHeader15.Dock = DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader15.TabIndex = 701;
            this.dialogSectionHeader15.Title = "Grass - Dairy Production";
            // 
            // lblDairyConcentrate
            // 
            this.lblDairyConcentrate.Location = new System.Drawing.Point(0, 56);
            this.lblDairyConcentrate.Name = "lblDairyConcentrate";
            this.lblDairyConcentrate.Size = new System.Drawing.Size(128, 23);
            this.lblDairyConcentrate.StyleSetName = "MandatoryLabel";
            this.lblDairyConcentrate.TabIndex = 699;
            this.lblDairyConcentrate.Text = "Milk/Concentrate:";
            ultraToolTipInfo6.ToolTipText = "Milk yield (l/cow/year) and concentrate use (t/cow/year)";
            this.ToolTipController.SetUltraToolTip(this.lblDairyConcentrate, ultraToolTipInfo6);
            // 
            // optDairyStockingRate
            // 
            this.optDairyStockingRate.Location = new System.Drawing.Point(128, 80);
            this.optDairyStockingRate.Name = "optDairyStockingRate";
            this.optDairyStockingRate.Size = new System.Drawing.Size(200, 23);
            this.optDairyStockingRate.TabIndex = 3;
            this.optDairyStockingRate.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.optDairyStockingRate.Validating += new CancelEventHandler(this.optDairyStockingRate_Validating);
            // 
            // pnlResults
            // 
            this.pnlResults.AutoScroll = true;
            this.pnlResults.ClientArea.Controls.Add(this.pnlResultsNitrogen);
            this.pnlResults.ClientArea.Controls.Add(this.pnlResultsSns);
            this.pnlResults.Location = new System.Drawing.Point(0, 47);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(368, 416);
            this.pnlResults.StyleSetName = "DialogPanel";
            this.pnlResults.TabIndex = 670;
            this.pnlResults.Tag = "1";
            this.pnlResults.Visible = false;
            // 
            // pnlResultsNitrogen
            // 
            this.pnlResultsNitrogen.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlResultsNitrogen.ClientArea.Controls.Add(this.numNitrogenRequirement);
            this.pnlResultsNitrogen.ClientArea.Controls.Add(this.lblNitrogenNotes);
            this.pnlResultsNitrogen.ClientArea.Controls.Add(this.dialogSectionHeader17);
            this.pnlResultsNitrogen.Dock = DockStyle.Fill;
            this.pnlResultsNitrogen.Location = new System.Drawing.Point(0, 200);
            this.pnlResultsNitrogen.Name = "pnlResultsNitrogen";
            this.pnlResultsNitrogen.Size = new System.Drawing.Size(368, 216);
            this.pnlResultsNitrogen.TabIndex = 2;
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 719;
            this.ultraLabel27.Text = "Recommendation:";
            // 
            // numNitrogenRequirement
            // 
            this.numNitrogenRequirement.Location = new System.Drawing.Point(128, 32);
            this.numNitrogenRequirement.Name = "numNitrogenRequirement";
            this.numNitrogenRequirement.RightText = "kg/ha";
            this.numNitrogenRequirement.Size = new System.Drawing.Size(200, 23);
            this.numNitrogenRequirement.TabIndex = 720;
            // 
            // lblNitrogenNotes
            // 
            this.lblNitrogenNotes.AutoSize = true;
            this.lblNitrogenNotes.Location = new System.Drawing.Point(9, 64);
            this.lblNitrogenNotes.MaximumSize = new System.Drawing.Size(350, 50000);
            this.lblNitrogenNotes.MinimumSize = new System.Drawing.Size(350, 22);
            this.lblNitrogenNotes.Name = "lblNitrogenNotes";
            this.lblNitrogenNotes.Size = new System.Drawing.Size(350, 22);
            this.lblNitrogenNotes.StyleSetName = "ChoiceLabel";
            this.lblNitrogenNotes.TabIndex = 718;
            // 
            // dialogSectionHeader17
            // 
            this.dialogSectionHeader17.Dock = DockStyle.Top;
            this.dialogSectionHeader17.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader17.Name = "dialogSectionHeader17";
            this.dialogSectionHeader17.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader17.TabIndex = 701;
            this.dialogSectionHeader17.Title = "Nitrogen Requirement";
            // 
            // pnlResultsSns
            // 
            this.pnlResultsSns.AutoScroll = true;
            this.pnlResultsSns.ClientArea.Controls.Add(this.lblSnsNotes);
            this.pnlResultsSns.ClientArea.Controls.Add(this.dialogSectionHeader18);
            this.pnlResultsSns.ClientArea.Controls.Add(this.ultraLabel40);
            this.pnlResultsSns.ClientArea.Controls.Add(this.numSns);
            this.pnlResultsSns.Dock = DockStyle.Top;
            this.pnlResultsSns.Location = new System.Drawing.Point(0, 0);
            this.pnlResultsSns.Name = "pnlResultsSns";
            this.pnlResultsSns.Size = new System.Drawing.Size(368, 200);
            this.pnlResultsSns.TabIndex = 1;
            // 
            // lblSnsNotes
            // 
            this.lblSnsNotes.AutoSize = true;
            this.lblSnsNotes.Location = new System.Drawing.Point(8, 64);
            this.lblSnsNotes.MaximumSize = new System.Drawing.Size(350, 50000);
            this.lblSnsNotes.MinimumSize = new System.Drawing.Size(350, 22);
            this.lblSnsNotes.Name = "lblSnsNotes";
            this.lblSnsNotes.Size = new System.Drawing.Size(350, 22);
            this.lblSnsNotes.StyleSetName = "ChoiceLabel";
            this.lblSnsNotes.TabIndex = 717;
            // 
            // dialogSectionHeader18
            // 
            this.dialogSectionHeader18.Dock = DockStyle.Top;
            this.dialogSectionHeader18.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader18.Name = "dialogSectionHeader18";
            this.dialogSectionHeader18.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader18.TabIndex = 701;
            this.dialogSectionHeader18.Title = "Soil Nitrogen Supply";
            // 
            // ultraLabel40
            // 
            this.ultraLabel40.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.StyleSetName = "OptionalLabel";
            this.ultraLabel40.TabIndex = 587;
            this.ultraLabel40.Text = "Recommendation:";
            // 
            // numSns
            // 
            this.numSns.Location = new System.Drawing.Point(128, 32);
            this.numSns.Name = "numSns";
            this.numSns.RightText = "kg/ha";
            this.numSns.Size = new System.Drawing.Size(200, 23);
            this.numSns.TabIndex = 715;
            // 
            // frmFindSns
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlGrassProduction);
            this.Controls.Add(this.pnlResults);
            this.Motif = (ValraLin.Forms.BaseDialog.MotifType)7;
            this.Name = "frmFindSns";
            this.Text = "SNS Calculator";
            this.Theme = (ValraLin.Data.Enums.Theme)1;
            this.Controls.SetChildIndex(this.pnlResults, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlGrassProduction, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlCauliflower.ClientArea.ResumeLayout(false);
            this.pnlCauliflower.ResumeLayout(false);
            ((ISupportInitialize)(this.ddCauliflower)).EndInit();
            this.pnlBarley.ClientArea.ResumeLayout(false);
            this.pnlBarley.ResumeLayout(false);
            ((ISupportInitialize)(this.chkMaltingBarley)).EndInit();
            this.pnlTopFruit.ClientArea.ResumeLayout(false);
            this.pnlTopFruit.ResumeLayout(false);
            ((ISupportInitialize)(this.ddTopFruit)).EndInit();
            this.pnlAsparagus.ClientArea.ResumeLayout(false);
            this.pnlAsparagus.ResumeLayout(false);
            ((ISupportInitialize)(this.ddAsparagus)).EndInit();
            this.pnlCabbage.ClientArea.ResumeLayout(false);
            this.pnlCabbage.ResumeLayout(false);
            ((ISupportInitialize)(this.ddCabbage)).EndInit();
            this.pnlStrawberries.ClientArea.ResumeLayout(false);
            this.pnlStrawberries.ResumeLayout(false);
            ((ISupportInitialize)(this.ddStrawberries)).EndInit();
            this.pnlCollards.ClientArea.ResumeLayout(false);
            this.pnlCollards.ResumeLayout(false);
            ((ISupportInitialize)(this.ddCollards)).EndInit();
            this.pnlLey.ClientArea.ResumeLayout(false);
            this.pnlLey.ResumeLayout(false);
            ((ISupportInitialize)(this.ddLey)).EndInit();
            ((ISupportInitialize)(this.optLeyNitrogen)).EndInit();
            this.pnlGrass.ClientArea.ResumeLayout(false);
            this.pnlGrass.ResumeLayout(false);
            ((ISupportInitialize)(this.ddGrassClover)).EndInit();
            ((ISupportInitialize)(this.ddGrassSns)).EndInit();
            ((ISupportInitialize)(this.ddGrassProductionType)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.ddRainfall)).EndInit();
            ((ISupportInitialize)(this.ddDairyGrowthClass)).EndInit();
            this.pnlGrassProduction.ClientArea.ResumeLayout(false);
            this.pnlGrassProduction.ResumeLayout(false);
            this.pnlGrassSheep.ClientArea.ResumeLayout(false);
            this.pnlGrassSheep.ResumeLayout(false);
            ((ISupportInitialize)(this.optSheepStockingRate)).EndInit();
            ((ISupportInitialize)(this.ddSheepGrowthClass)).EndInit();
            ((ISupportInitialize)(this.ddSheepGrazing)).EndInit();
            this.pnlGrassBeef.ClientArea.ResumeLayout(false);
            this.pnlGrassBeef.ResumeLayout(false);
            ((ISupportInitialize)(this.optBeefStockingRate)).EndInit();
            ((ISupportInitialize)(this.ddBeefGrowthClass)).EndInit();
            ((ISupportInitialize)(this.ddBeefGrazing)).EndInit();
            this.pnlGrassHay.ClientArea.ResumeLayout(false);
            this.pnlGrassHay.ResumeLayout(false);
            this.pnlGrassEstablishment.ClientArea.ResumeLayout(false);
            this.pnlGrassEstablishment.ResumeLayout(false);
            ((ISupportInitialize)(this.ddGrassEstablishmentSeason)).EndInit();
            this.pnlGrassDairy.ClientArea.ResumeLayout(false);
            this.pnlGrassDairy.ResumeLayout(false);
            ((ISupportInitialize)(this.ddDairyConcentrate)).EndInit();
            ((ISupportInitialize)(this.optDairyStockingRate)).EndInit();
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.pnlResultsNitrogen.ClientArea.ResumeLayout(false);
            this.pnlResultsNitrogen.ClientArea.PerformLayout();
            this.pnlResultsNitrogen.ResumeLayout(false);
            this.pnlResultsSns.ClientArea.ResumeLayout(false);
            this.pnlResultsSns.ClientArea.PerformLayout();
            this.pnlResultsSns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The finer SNS bands this finder names, as ids of this version's lists (Enums.Sns), each
        /// band matched to the one whose stocking rates rank the same.
        /// </summary>
        private static class SnsBands
        {
            /// <summary>
            /// The names on the left are the labels the stocking tables use. The right side is the
            /// Enums.Sns.DairyConcentrate value that ddDairyConcentrate holds. Changing an alias
            /// changes which list item reaches which table row.
            /// </summary>
            public static class DairyConcentrate
            {
                /// <summary>
                /// Each constant resolves at compile time to the list item named on the right, so
                /// switch cases on these aliases match the dropdown's values directly.
                /// </summary>
                public const int LessThan2Tonnes = Enums.Sns.DairyConcentrate.FourPointFour;
                public const int Between2And3Tonnes = Enums.Sns.DairyConcentrate.ThreePointSeven;
                public const int MoreThan3Tonnes = Enums.Sns.DairyConcentrate.TwoPointTwo;
                public const int ExtensiveLowerYieldWithClover = Enums.Sns.DairyConcentrate.OnePointFive;
                public const int ExtensiveLowerYield = Enums.Sns.DairyConcentrate.ZeroPointNine_Six;
                public const int MoreThan3TonnesWithClover = Enums.Sns.DairyConcentrate.ZeroPointNine_Four;
                public const int ExtensiveLowerYieldSuckler = Enums.Sns.DairyConcentrate.ZeroPointFive_Four;
                public const int MoreThan3TonnesSuckler = Enums.Sns.DairyConcentrate.ZeroPointFive_Five;
            }

            public static class BeefConcentrate
            {
                /// <summary>
                /// Beef and sheep each map three names onto the Intensive, Moderate and Extensive
                /// items of their own concentrate list.
                /// </summary>
                public const int Low = Enums.Sns.BeefConcentrate.Intensive;
                public const int LowWithClover = Enums.Sns.BeefConcentrate.Moderate;
                public const int ExtensiveLowerYield = Enums.Sns.BeefConcentrate.Extensive;
            }

            public static class SheepConcentrate
            {
                public const int Low = Enums.Sns.SheepConcentrate.Intensive;
                public const int LowWithClover = Enums.Sns.SheepConcentrate.Moderate;
                public const int ExtensiveLowerYield = Enums.Sns.SheepConcentrate.Extensive;
            }

            public static class GrassGrowth
            {
                /// <summary>
                /// Only ModerateToGood needs an alias. VeryGood and Good are compared through
                /// Enums.Sns.GrassGrowth directly.
                /// </summary>
                public const int ModerateToGood = Enums.Sns.GrassGrowth.Average;
            }

            public static class CloverCoverage
            {
                /// <summary>
                /// Used only for the constructor's clover preset.
                /// </summary>
                public const int GreaterThan50PercentAreaClover = Enums.Sns.CloverCoverage.High;
            }

            public static class GrassProductionType
            {
                /// <summary>
                /// Used by the production type panel switch and by
                /// GrassEstablishmentSeason_Validation.
                /// </summary>
                public const int RunningAndNew = Enums.Sns.GrassProductionType.Establishment;
            }
        }
    }
}
