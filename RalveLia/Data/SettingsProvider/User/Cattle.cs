using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Settings;
using ValraLin.Data.Search;
using RalveLia.Data.Common;
using RalveLia.Data.Membership;

namespace RalveLia.Data.SettingsProvider.User
{
    /// <summary>
    /// Cattle defaults and screen choices, saved per profile alongside the other user settings.
    /// Contact and location ids use -1 for none.
    /// </summary>
    public class Cattle
    {
        /// <summary>
        /// Not serialized. Each read loads the credentials and disposes them.
        /// </summary>
        [JsonIgnore]
        public bool Enabled
        {
            get
            {
                using (var credentials = Credentials.Load()) return credentials.IsCattleEnabled;
            }
        }

        [DefaultValue("")] public string ActiveBreeds { get; set; } = string.Empty;
        [DefaultValue(0)] public int AgedBetweenFrom { get; set; } = 0;
        [DefaultValue(0)] public int AgedBetweenTo { get; set; } = 0;
        [DefaultValue(-1)] public int AiVet { get; set; } = -1;
        [DefaultValue(0)] public int AnimalBatchCompareTab { get; set; } = 0;
        [DefaultValue(false)] public bool AnimalSortIgnoreCheckDigit { get; set; } = false;
        [DefaultValue(false)] public bool BarcodeToBatch { get; set; } = false;
        [DefaultValue(0)] public int BirthAutoManagementTag { get; set; } = 0;
        [DefaultValue("")] public string BirthColour { get; set; } = string.Empty;
        [DefaultValue(826)] public int BirthCountry { get; set; } = 826;
        [DefaultValue(0)] public int BirthServiceTolerance { get; set; } = 0;
        [DefaultValue(typeof(decimal), "0")] public decimal BirthWeight { get; set; } = 0;
        [DefaultValue(false)] public bool BodyConditionIncludeHalves { get; set; } = false;
        [DefaultValue(0)] public int BreedPredictionType { get; set; } = 0;
        [DefaultValue(0)] public int BreedSociety { get; set; } = 0;
        [DefaultValue(-1)] public int DeathDestination { get; set; } = -1;
        [DefaultValue(-1)] public int DeathHaulier { get; set; } = -1;
        [DefaultValue(false)] public bool DeathMGroupRemove { get; set; } = false;
        [DefaultValue(false)] public bool DeathMPenRemove { get; set; } = false;

        /// <summary>
        /// Pipe-separated ids of the active death reasons: every reason at first.
        /// </summary>
        [DefaultValue("0|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29")] public string DeathReason { get; set; } = "0|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29";
        [DefaultValue(0)] public int DefaultCalfSex { get; set; } = 0;
        [DefaultValue(false)] public bool DefaultMilkProduction { get; set; } = false;
        [DefaultValue(-1)] public int DefaultTreatmentAdminsteredBy { get; set; } = -1;
        [DefaultValue(-1)] public int DefaultTreatmentLocation { get; set; } = -1;
        [DefaultValue(0)] public int DefaultTwinStatus { get; set; } = 0;
        [DefaultValue(0)] public int EbvBreed { get; set; } = 0;
        [DefaultValue(1)] public int EbvDisplay { get; set; } = 1;
        [DefaultValue("")] public string EbvHerdPrefix { get; set; } = string.Empty;
        [DefaultValue(false)] public bool EbvImportDead { get; set; } = false;
        [DefaultValue(true)] public bool EbvImportLive { get; set; } = true;
        [DefaultValue(false)] public bool EbvImportSold { get; set; } = false;
        [DefaultValue(-1)] public int EtVet { get; set; } = -1;
        [DefaultValue(-1)] public int Farm { get; set; } = -1;
        [DefaultValue(-1)] public int FeedAdministeredBy { get; set; } = -1;
        [DefaultValue(false)] public bool FindAnimalAutoSelect { get; set; } = false;
        [DefaultValue(true)] public bool FindOnFarm { get; set; } = true;
        [DefaultValue(-1)] public int Haulier { get; set; } = -1;
        [DefaultValue(false)] public bool JohnesTestAutoResult { get; set; } = false;
        [DefaultValue(0)] public int JohnesTestType { get; set; } = 0;
        [DefaultValue(0)] public int KillSheetFormat { get; set; } = 0;
        [DefaultValue(-1)] public int Mart { get; set; } = -1;
        [DefaultValue(false)] public bool MovementOffMGroupRemove { get; set; } = false;
        [DefaultValue(false)] public bool MovementOffMPenRemove { get; set; } = false;
        [DefaultValue(false)] public bool OnFarmStatsBreakdownByAge { get; set; } = false;

        /// <summary>
        /// BCMS_BLANK_DATE means today.
        /// </summary>
        public DateTime OnFarmStatsDate { get; set; } = Constants.BCMS_BLANK_DATE;
        [DefaultValue(false)] public bool OnFarmStatsDisclaimer { get; set; } = false;
        [DefaultValue("")] public string OnFarmStatsMarkers { get; set; } = string.Empty;
        [DefaultValue(-1)] public int PdVet { get; set; } = -1;
        [DefaultValue("")] public string PedigreePrefix { get; set; } = string.Empty;
        [DefaultValue(false)] public bool PredictStabiliserGrade { get; set; } = false;
        [DefaultValue(0)] public int ProductionType { get; set; } = 0;
        [DefaultValue(false)] public bool PurchaseScrollToLast { get; set; } = false;
        [DefaultValue(0)] public int PurchaseSheetFormat { get; set; } = 0;
        [DefaultValue(2)] public int RecentYears { get; set; } = 2;
        [DefaultValue(false)] public bool RememberPurchaseManagementTag { get; set; } = false;
        [DefaultValue(false)] public bool SaleMGroupRemove { get; set; } = false;
        [DefaultValue(false)] public bool SaleMPenRemove { get; set; } = false;
        [DefaultValue(true)] public bool SaleWeightPredictionRecent { get; set; } = true;
        [DefaultValue("")] public string ServiceBull { get; set; } = string.Empty;
        [DefaultValue("")] public string ServiceBullEartag { get; set; } = string.Empty;
        [DefaultValue(0)] public int ServicePdPeriod { get; set; } = 0;
        [DefaultValue(0)] public int ServiceType { get; set; } = 0;
        [DefaultValue(true)] public bool ShowTrialVideo { get; set; } = true;
        [DefaultValue(false)] public bool TagBucketAllflexHeaders { get; set; } = false;
        [DefaultValue(false)] public bool TagBucketCaisleyOld { get; set; } = false;
        [DefaultValue(false)] public bool TagBucketColumnHeaders { get; set; } = false;
        [DefaultValue(0)] public int TagBucketFormat { get; set; } = 0;
        [DefaultValue(true)] public bool TagBucketRemovePrompt { get; set; } = true;
        [DefaultValue(0)] public int TagBucketVidType { get; set; } = 0;
        [DefaultValue(-1)] public int TbTestLocation { get; set; } = -1;
        [DefaultValue("")] public string TbTestMedicine { get; set; } = string.Empty;
        [DefaultValue(0)] public int TbTestMethod { get; set; } = 0;
        [DefaultValue(-1)] public int TbTestVet { get; set; } = -1;
        [DefaultValue(0)] public int TradeFemaleDefault { get; set; } = 0;
        [DefaultValue(-1)] public int TradeHaulier { get; set; } = -1;
        [DefaultValue(0)] public int TradeMaleDefault { get; set; } = 0;
        [DefaultValue(false)] public bool TradeScrollToLast { get; set; } = false;
        [DefaultValue(false)] public bool TreatmentSpotVet { get; set; } = false;
        [DefaultValue(false)] public bool UseStockFeed { get; set; } = false;

        public AutoBatchSettings AutoBatch { get; set; } = new AutoBatchSettings();
        public CalvingCycleSettings CalvingCycle { get; set; } = new CalvingCycleSettings();
        public ChartsSettings Charts { get; set; } = new ChartsSettings();
        public ConsoleSettings Console { get; set; } = new ConsoleSettings();
        public CsvSettings Csv { get; set; } = new CsvSettings();
        public CustomColumnSettings CustomColumn { get; set; } = new CustomColumnSettings();
        public DamCalfListingSettings DamCalfListing { get; set; } = new DamCalfListingSettings();
        public EditAnimalSettings EditAnimal { get; set; } = new EditAnimalSettings();
        public MovementOnDefaultingSettings MovementOnDefaulting { get; set; } = new MovementOnDefaultingSettings();
        public MovementOnDefaultingSettings PurchaseDefaulting { get; set; } = new MovementOnDefaultingSettings();
        public OverlaySettings Overlay { get; set; } = new OverlaySettings();
        public PdCsvSettings PdCsv { get; set; } = new PdCsvSettings();
        public PedigreeCsvSettings PedigreeCsv { get; set; } = new PedigreeCsvSettings();
        public PortalSettings Portal { get; set; } = new PortalSettings();
        public SaleValidationSettings SaleValidation { get; set; } = new SaleValidationSettings();
        public SearchAnimalSettings SearchAnimal { get; set; } = new SearchAnimalSettings();
        public ScotEidSettings ScotEid { get; set; } = new ScotEidSettings();
        public TagBucketCsvSettings TagBucketCsv { get; set; } = new TagBucketCsvSettings();
        public TilesSettings Tiles { get; set; } = new TilesSettings();
        public TreatmentDairyCheckPresetSettings TreatmentDairyCheckPreset { get; set; } = new TreatmentDairyCheckPresetSettings();
        public WizardPageSettings WizardPage { get; set; } = new WizardPageSettings();

        /// <summary>
        /// Needs Globals.Profile to be set, because the profile id selects the folder.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Cattle Load()
        {
            return DataAdapter.Load<Cattle>(Folders.UserFolderName, Globals.Profile.Id);
        }

        public class AutoBatchSettings
        {
            [DefaultValue(false)] public bool PurchaseAnimalBatch { get; set; } = false;
            [DefaultValue(false)] public bool PurchasePurchaseBatch { get; set; } = false;
            [DefaultValue(false)] public bool SaleAnimalBatch { get; set; } = false;
            [DefaultValue(false)] public bool SaleSaleBatch { get; set; } = false;
        }

        public class CalvingCycleSettings
        {
            [DefaultValue("")] public string Bull { get; set; } = string.Empty;
            [DefaultValue(3)] public int CycleCount { get; set; } = 3;
            [DefaultValue(21)] public int CycleLength { get; set; } = 21;

            /// <summary>
            /// BLANK_DATE means the cycles count back from today.
            /// </summary>
            public DateTime StartDate { get; set; } = Constants.BLANK_DATE;
        }

        public class ChartsSettings
        {
            public WeightColumnChartSettings WeightColumnChart { get; set; } = new WeightColumnChartSettings();
            public FinanceStackBarChartSettings FinanceStackBarChart { get; set; } = new FinanceStackBarChartSettings();
        }

        public class WeightColumnChartSettings
        {
            [DefaultValue(typeof(decimal), "0")] public decimal TargetTooHigh { get; set; } = 0;
            [DefaultValue(typeof(decimal), "0")] public decimal TargetHigh { get; set; } = 0;
            [DefaultValue(typeof(decimal), "0")] public decimal TargetLow { get; set; } = 0;
            [DefaultValue(typeof(decimal), "0")] public decimal TargetTooLow { get; set; } = 0;
            public Color ColourHigh { get; set; } = Color.Red;
            public Color ColourHighTolerance { get; set; } = Color.Orange;
            public Color ColourTarget { get; set; } = Color.Green;
            public Color ColourLowTolerance { get; set; } = Color.Orange;
            public Color ColourLow { get; set; } = Color.Red;
        }

        public class FinanceStackBarChartSettings
        {
            public Color[] Palette { get; set; } = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate };
        }

        public class ConsoleSettings
        {
            [DefaultValue(false)] public bool AllowAddTagBucket { get; set; } = false;
            [DefaultValue(false)] public bool BodyConditionIncludeHalves { get; set; } = false;

            /// <summary>
            /// Null until the user sets them; callers fall back to DraftPoint.Default().
            /// </summary>
            public List<DraftPoint> DlwgDraftPoints { get; set; }
            public List<DraftPoint> WeightDraftPoints { get; set; }
            [DefaultValue(0)] public int FindType { get; set; } = 0;
            [DefaultValue(true)] public bool HighlightActive { get; set; } = true;
            public Color HighlightActiveColour { get; set; } = Color.LightGreen;
            [DefaultValue(false)] public bool HighlightDlwg { get; set; } = false;
            [DefaultValue(false)] public bool HighlightWeight { get; set; } = false;
            [DefaultValue(true)] public bool OnFarmOnly { get; set; } = true;
            [DefaultValue(1)] public int OutputColumns { get; set; } = 1;
            [DefaultValue(true)] public bool ShowNotes { get; set; } = true;
        }

        public class CsvSettings
        {
            [DefaultValue(false)] public bool ShowSecondary { get; set; } = false;
        }

        public class CustomColumnSettings
        {
            [DefaultValue("Custom Text 1")] public string CustomText1Name { get; set; } = "Custom Text 1";
            [DefaultValue("Custom Text 2")] public string CustomText2Name { get; set; } = "Custom Text 2";
            [DefaultValue("Custom Date 1")] public string CustomDate1Name { get; set; } = "Custom Date 1";
            [DefaultValue("Custom Number 1")] public string CustomNumber1Name { get; set; } = "Custom Number 1";
            [DefaultValue("Custom Number 2")] public string CustomNumber2Name { get; set; } = "Custom Number 2";
            [DefaultValue(2)] public int CustomNumber1DecimalPlaces { get; set; } = 2;
            [DefaultValue(2)] public int CustomNumber2DecimalPlaces { get; set; } = 2;
        }

        public class DamCalfListingSettings
        {
            public Color DamColour { get; set; } = Color.LightSteelBlue;
            public Color CalfColour { get; set; } = Color.White;
            public DateTime DateFrom { get; set; } = Constants.BLANK_DATE;
            public DateTime DateTo { get; set; } = Constants.BLANK_DATE;
            [DefaultValue(0)] public int DamOnFarm { get; set; } = 0;
            [DefaultValue(0)] public int CalfOnFarm { get; set; } = 0;
            [DefaultValue(false)] public bool BirthOnFarm { get; set; } = false;
        }

        public class EditAnimalSettings
        {
            [DefaultValue(0)] public int FlexColumnA { get; set; } = 0;
            [DefaultValue(0)] public int FlexColumnB { get; set; } = 0;
            [DefaultValue(0)] public int WeightAgeColumn { get; set; } = 0;
        }

        /// <summary>
        /// Defaults copied onto new animals. Defaulting is 1 on, 2 for the session only, 3 off.
        /// </summary>
        public class MovementOnDefaultingSettings
        {
            [DefaultValue(3)] public int Defaulting { get; set; } = 3;
            [DefaultValue(-1)] public int CattleStatus { get; set; } = -1;
            [DefaultValue("")] public string Breed { get; set; } = string.Empty;
            [DefaultValue(-1)] public int ManagementGroup { get; set; } = -1;
            [DefaultValue(-1)] public int ManagementPen { get; set; } = -1;
            [DefaultValue(-1)] public int Assurance { get; set; } = -1;
            [DefaultValue(typeof(decimal), "0")] public decimal Price { get; set; } = 0;
            [DefaultValue(-1)] public int PreviousOwner { get; set; } = -1;
            [DefaultValue(true)] public bool UseCaseKeyboard { get; set; } = true;
            [DefaultValue(true)] public bool UseCaseBarcode { get; set; } = true;
            [DefaultValue(true)] public bool UseCaseBatch { get; set; } = true;
            [DefaultValue(true)] public bool UseCaseEid { get; set; } = true;
            [DefaultValue(true)] public bool UseCaseCsv { get; set; } = true;
            [DefaultValue(true)] public bool UseCaseCts { get; set; } = true;
            [DefaultValue(true)] public bool UseCasePortal { get; set; } = true;
        }

        public class OverlaySettings
        {
            [DefaultValue(false)] public bool Visible { get; set; } = false;
            [DefaultValue(0)] public int LocationX { get; set; } = 0;
            [DefaultValue(0)] public int LocationY { get; set; } = 0;
            [DefaultValue(0)] public int Mode { get; set; } = 0;
            [DefaultValue(0)] public int RowOverlay { get; set; } = 0;
            [DefaultValue(false)] public bool ManagementTagColour { get; set; } = false;
            [DefaultValue(false)] public bool OnFarm { get; set; } = false;
            public Color OnFarmColour { get; set; } = Color.White;
            public Color OffFarmColour { get; set; } = Color.LightGray;
            [DefaultValue(false)] public bool ApproachingMonths { get; set; } = false;
            public Color ApproachingMonthsColour { get; set; } = Color.Khaki;
            [DefaultValue(30)] public int ApproachingMonthsLimit { get; set; } = 30;
            [DefaultValue(3)] public int ApproachingMonthsRange { get; set; } = 3;
            [DefaultValue(false)] public bool DueToCalf { get; set; } = false;
            public Color DueToCalfColour { get; set; } = Color.LightPink;
            public Color DueToCalfColour2 { get; set; } = Color.Pink;
            [DefaultValue(0)] public int DueToCalfDatePart { get; set; } = 0;
            [DefaultValue(12)] public int DueToCalfDatePart2 { get; set; } = 12;
            [DefaultValue(14)] public int DueToCalfDateQty { get; set; } = 14;
            [DefaultValue(28)] public int DueToCalfDateQty2 { get; set; } = 28;
            [DefaultValue(false)] public bool DueToCalfIncludeOverdue { get; set; } = false;
            [DefaultValue(false)] public bool DueToCalfIncludeSecond { get; set; } = false;
            [DefaultValue(false)] public bool Flags { get; set; } = false;
            public Color Flag1Colour { get; set; } = Color.LightCoral;
            public Color Flag2Colour { get; set; } = Color.LightSkyBlue;
            public Color Flag3Colour { get; set; } = Color.LightGreen;
            [DefaultValue(false)] public bool NotCalved { get; set; } = false;
            public Color NotCalvedColour { get; set; } = Color.Plum;
            [DefaultValue(365)] public int NotCalvedDays { get; set; } = 365;
            [DefaultValue(false)] public bool PelvicArea { get; set; } = false;
            public Color PelvicAreaColour { get; set; } = Color.LightSalmon;
            [DefaultValue(false)] public bool ScrotalSize { get; set; } = false;
            public Color ScrotalSizeOverColour { get; set; } = Color.LightGreen;
            public Color ScrotalSizeUnderColour { get; set; } = Color.LightSalmon;
            [DefaultValue(false)] public bool TbTest { get; set; } = false;
            public Color TbTestColour { get; set; } = Color.LightGreen;
            public Color TbTestExpiringColour { get; set; } = Color.Khaki;
            [DefaultValue(30)] public int TbTestExpiringDays { get; set; } = 30;
            [DefaultValue(false)] public bool ToCull { get; set; } = false;
            public Color ToCullColour { get; set; } = Color.Tan;
            [DefaultValue(false)] public bool UnderWithdrawal { get; set; } = false;
            public Color UnderWithdrawalColour { get; set; } = Color.LightSalmon;
        }

        /// <summary>The columns of the last pregnancy diagnosis file imported, offered again next time.</summary>
        public class PdCsvSettings
        {
            [DefaultValue("")] public string IdColumn { get; set; } = string.Empty;
            [DefaultValue("")] public string PdColumn { get; set; } = string.Empty;
            [DefaultValue(-1)] public int PdPeriod { get; set; } = -1;
            [DefaultValue("")] public string NotInCalf { get; set; } = string.Empty;
            [DefaultValue("")] public string CullColumn { get; set; } = string.Empty;
            [DefaultValue("")] public string CullReasonColumn { get; set; } = string.Empty;
        }

        public class PedigreeCsvSettings
        {
            [DefaultValue(false)] public bool OverwriteIfEmpty { get; set; } = false;
        }

        public class PortalSettings
        {
            public AlertsSettings Alerts { get; set; } = new AlertsSettings();
        }

        public class AlertsSettings
        {
            [DefaultValue(true)] public bool ShowColours { get; set; } = true;
        }

        public class SaleValidationSettings
        {
            [DefaultValue(false)] public bool ValidateMaxAge { get; set; } = false;
            [DefaultValue(30)] public int MaxAgeMonths { get; set; } = 30;
            [DefaultValue(false)] public bool ValidateOnFarmNinety { get; set; } = false;
        }

        /// <summary>
        /// The default comparators of the animal search; queries are written for the current profile's database.
        /// </summary>
        public class SearchAnimalSettings : SearchSettings
        {
            public override int DatabaseType => Globals.Profile.DatabaseType;
        }

        public class ScotEidSettings
        {
            [DefaultValue(false)] public bool AgreedBesTerms1 { get; set; } = false;
            [DefaultValue(true)] public bool CalvingLegendVisible { get; set; } = true;
            [DefaultValue(0)] public int CalvingLegendLocationX { get; set; } = 0;
            [DefaultValue(0)] public int CalvingLegendLocationY { get; set; } = 0;
            [DefaultValue(true)] public bool DisposalLegendVisible { get; set; } = true;
            [DefaultValue(0)] public int DisposalLegendLocationX { get; set; } = 0;
            [DefaultValue(0)] public int DisposalLegendLocationY { get; set; } = 0;
        }

        public class TagBucketCsvSettings
        {
            [DefaultValue("")] public string EidColumn { get; set; } = string.Empty;
            [DefaultValue("")] public string OfficialColumn { get; set; } = string.Empty;
        }

        public class TilesSettings
        {
            [DefaultValue(30)] public int CalvingDays { get; set; } = 30;
            [DefaultValue(400)] public int CalvingIntervalWarningDays { get; set; } = 400;
            [DefaultValue(30)] public int CalvingInterval410WarningDays { get; set; } = 30;
            [DefaultValue(410)] public int LastCalvingIntervalWarningDays { get; set; } = 410;
            [DefaultValue(30)] public int MovementEventsDays { get; set; } = 30;
            [DefaultValue(30)] public int PurchaseDays { get; set; } = 30;
            [DefaultValue(30)] public int PurchaseBreakdownDays { get; set; } = 30;
            [DefaultValue(30)] public int SaleDays { get; set; } = 30;
            [DefaultValue(30)] public int SaleBreakdownDays { get; set; } = 30;
            public DateTime SalePriceMissingSince { get; set; } = Constants.BLANK_DATE;
        }

        public class TreatmentDairyCheckPresetSettings
        {
            [DefaultValue("")] public string Preset1 { get; set; } = string.Empty;
            [DefaultValue("")] public string Preset2 { get; set; } = string.Empty;
            [DefaultValue("")] public string Preset3 { get; set; } = string.Empty;
            [DefaultValue("")] public string Preset4 { get; set; } = string.Empty;
        }

        public class WizardPageSettings
        {
            [DefaultValue(true)] public bool BirthCalving { get; set; } = true;
            [DefaultValue(true)] public bool BirthFlags { get; set; } = true;
            [DefaultValue(true)] public bool BirthNotes { get; set; } = true;
            [DefaultValue(true)] public bool BirthPedigree { get; set; } = true;
            [DefaultValue(true)] public bool DeathNotes { get; set; } = true;
            [DefaultValue(true)] public bool JohnesTestNotes { get; set; } = true;
            [DefaultValue(true)] public bool MovementNotes { get; set; } = true;
            [DefaultValue(true)] public bool NourishNotes { get; set; } = true;
            [DefaultValue(true)] public bool PurchaseNotes { get; set; } = true;
            [DefaultValue(true)] public bool SaleNotes { get; set; } = true;
            [DefaultValue(true)] public bool ServiceNotes { get; set; } = true;
            [DefaultValue(true)] public bool TbTestNotes { get; set; } = true;
            [DefaultValue(true)] public bool TradeNotes { get; set; } = true;
            [DefaultValue(true)] public bool TreatmentNotes { get; set; } = true;
        }
    }
}
