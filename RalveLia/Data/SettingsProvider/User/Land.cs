/*
 * Holds one user's land preferences, covering crop, fertiliser, treatment, harvest, soil analysis
 * and the rodent control map, plus nested wizard page defaults, as plain properties whose
 * initializers set the starting values. Load reads an instance and Save writes one through
 * DataAdapter, using the user folder name and the current profile id, so both need Globals.Profile
 * to be set first. Enabled is not stored at all; it is read from the credentials on each access.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using ValraLin.Data.Settings;
using RalveLia.Data.Membership;

namespace RalveLia.Data.SettingsProvider.User
{
    public class Land
    {
        /// <summary>
        /// JsonIgnore keeps Enabled out of the serialized settings, so it reflects the current
        /// credentials rather than a saved value.
        /// </summary>
        [JsonIgnore]
        public bool Enabled
        {
            get
            {
                // Credentials are loaded fresh on every read and disposed by the using block
                // before the flag is returned, so repeated reads repeat the load.
                using (var credentials = Credentials.Load()) return credentials.IsLandEnabled;
            }
        }

        /// <summary>
        /// Several ids are kept together as one comma-separated string rather than as a list.
        /// </summary>
        [DefaultValue("-100,-101,-102,-103,-104,-105,-106,-107,-111,-112")]
        public string CropTypeStaticDropDown { get; set; } = "-100,-101,-102,-103,-104,-105,-106,-107,-111, -112";

        [DefaultValue(1)]
        public int EditCropNutrientUnit { get; set; } = 1;

        [DefaultValue(-1)]
        public int CultivationOperator { get; set; } = -1;

        [DefaultValue(-1)]
        public int SowOperator { get; set; } = -1;

        /// <summary>
        /// Nullable so that "not chosen yet" stays distinct from true and false.
        /// </summary>
        [DefaultValue(null)]
        public bool? FertiliserStockCupboard { get; set; } = null;

        [DefaultValue(true)]
        public bool FertiliserApplyRate { get; set; } = true;

        [DefaultValue(-1)]
        public int FertiliserOperator { get; set; } = -1;

        [DefaultValue("")]
        public string FertiliserApplicationMethod { get; set; } = string.Empty;

        /// <summary>
        /// Decimal defaults need typeof(decimal) plus a string, because attribute arguments cannot
        /// be decimal constants.
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal TreatmentWaterVolume { get; set; } = 0;

        [DefaultValue(typeof(decimal), "0")]
        public decimal TreatmentTankCapacity { get; set; } = 0;

        [DefaultValue(-1)]
        public int TreatmentOperator { get; set; } = -1;

        [DefaultValue("")]
        public string TreatmentWeather { get; set; } = string.Empty;

        [DefaultValue(-1)]
        public int TreatmentWindDirection { get; set; } = -1;

        [DefaultValue("")]
        public string TreatmentEquipment { get; set; } = string.Empty;

        [DefaultValue("")]
        public string TreatmentProtectiveGear { get; set; } = string.Empty;

        [DefaultValue("")]
        public string TreatmentPrecautions { get; set; } = string.Empty;

        [DefaultValue(0)]
        public int HarvestDryWeightType { get; set; } = 0;

        [DefaultValue(0)]
        public int HarvestWetWeightType { get; set; } = 0;

        [DefaultValue(0)]
        public int HarvestSaleType { get; set; } = 0;

        [DefaultValue(true)]
        public bool TreatmentApplyRate { get; set; } = true;

        [DefaultValue(-1)]
        public int HarvestOperator { get; set; } = -1;

        [DefaultValue(-1)]
        public int HarvestPurchaser { get; set; } = -1;

        [DefaultValue(0)]
        public int SoilAnalysisMacroUnit { get; set; } = 0;

        [DefaultValue(1)]
        public int SoilAnalysisMicroUnit { get; set; } = 1;

        [DefaultValue(true)]
        public bool RodentControlMapHidden { get; set; } = true;

        [DefaultValue(400)]
        public int RodentControlMapWidth { get; set; } = 400;

        /// <summary>
        /// Initialized so that a newly built Land never has a null WizardPage; it is saved and
        /// loaded with its parent.
        /// </summary>
        public WizardPageSettings WizardPage { get; set; } = new WizardPageSettings();

        public void Save()
        {
            // Keyed by Globals.Profile.Id, so each profile keeps its own Land settings.
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Land Load()
        {
            // Static counterpart of Save; it reads with the same folder and profile id key that
            // Save writes with.
            return DataAdapter.Load<Land>(Folders.UserFolderName, Globals.Profile.Id);
        }

        /// <summary>
        /// Defaults for the land wizard pages, reached through WizardPage and stored inside the
        /// parent object.
        /// </summary>
        public class WizardPageSettings
        {
            [DefaultValue(true)]
            public bool FieldNotes { get; set; } = true;

            [DefaultValue(-1)]
            public int FieldNvz { get; set; } = -1;

            [DefaultValue(0)]
            public int FieldWatercourse { get; set; } = 0;

            [DefaultValue(-1)]
            public int FieldSoilType { get; set; } = -1;

            [DefaultValue(-1)]
            public int FieldSoilCategory { get; set; } = -1;

            [DefaultValue(true)]
            public bool CropNotes { get; set; } = true;

            [DefaultValue(true)]
            public bool FertiliserNotes { get; set; } = true;

            [DefaultValue(false)]
            public bool FertiliserWeather { get; set; } = false;

            [DefaultValue(true)]
            public bool TreatmentNotes { get; set; } = true;

            [DefaultValue(true)]
            public bool HarvestNotes { get; set; } = true;
        }
    }
}
