using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Settings;
using RalveLia.Data.Common;
using RalveLia.Data.Membership;

namespace RalveLia.Data.SettingsProvider.User
{
    /// <summary>
    /// Sheep defaults and screen choices, saved per profile alongside the other user settings.
    /// Contact, location and flock ids use -1 for none.
    /// </summary>
    public class Sheep
    {
        /// <summary>
        /// Not serialized. Each read loads the credentials and disposes them.
        /// </summary>
        [JsonIgnore]
        public bool Enabled
        {
            get
            {
                using (var credentials = Credentials.Load()) return credentials.IsSheepEnabled;
            }
        }

        [DefaultValue(0)] public int BirthRecordType { get; set; } = 0;
        [DefaultValue(-1)] public int BirthSheepType { get; set; } = -1;
        [DefaultValue("")] public string Breed { get; set; } = string.Empty;
        [DefaultValue("Via")] public string CarcassGradeTab { get; set; } = "Via";
        [DefaultValue(-1)] public int CollectionCentre { get; set; } = -1;
        [DefaultValue(-1)] public int CollectionFlock { get; set; } = -1;
        [DefaultValue(-1)] public int CollectionHaulier { get; set; } = -1;
        [DefaultValue(0)] public int CollectionHaulierType { get; set; } = 0;
        [DefaultValue(-1)] public int CollectionSheepType { get; set; } = -1;
        [DefaultValue(-1)] public int CollectionSlaughterHouse { get; set; } = -1;

        /// <summary>
        /// 0 prices dead lambs each, 1 in total.
        /// </summary>
        [DefaultValue(0)] public int DeadLambUnit { get; set; } = 0;
        [DefaultValue(-1)] public int DeathDestination { get; set; } = -1;
        [DefaultValue(-1)] public int DeathHaulier { get; set; } = -1;
        [DefaultValue(-1)] public int Farm { get; set; } = -1;
        [DefaultValue(-1)] public int Flock { get; set; } = -1;
        [DefaultValue(-1)] public int Haulier { get; set; } = -1;
        [DefaultValue(0)] public int Identification { get; set; } = 0;
        [DefaultValue(-1)] public int Mart { get; set; } = -1;
        [DefaultValue(TriState.No_Selection)] public TriState RetainmentRecordTags { get; set; } = TriState.No_Selection;
        [DefaultValue(false)] public bool SaleMeatWithdrawal { get; set; } = false;
        [DefaultValue(true)] public bool ShowTrialVideo { get; set; } = true;
        [DefaultValue("")] public string TagBatchTab { get; set; } = string.Empty;
        [DefaultValue(false)] public bool TreatmentDairy { get; set; } = false;
        [DefaultValue(false)] public bool TreatmentSpotVet { get; set; } = false;

        public ChartsSettings Charts { get; set; } = new ChartsSettings();
        public ConsoleSettings Console { get; set; } = new ConsoleSettings();
        public CsvSettings Csv { get; set; } = new CsvSettings();
        public DecodeStatusSettings DecodeStatus { get; set; } = new DecodeStatusSettings();
        public EartagFormSettings EartagForm { get; set; } = new EartagFormSettings();
        public FlockListingSettings FlockListing { get; set; } = new FlockListingSettings();
        public LambLinkingSettings LambLinking { get; set; } = new LambLinkingSettings();
        public TilesSettings Tiles { get; set; } = new TilesSettings();
        public WizardPageSettings WizardPage { get; set; } = new WizardPageSettings();

        /// <summary>
        /// Needs Globals.Profile to be set, because the profile id selects the folder.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Sheep Load()
        {
            return DataAdapter.Load<Sheep>(Folders.UserFolderName, Globals.Profile.Id);
        }

        /// <summary>The weight column chart's bands, as the cattle charts keep them.</summary>
        public class ChartsSettings
        {
            public Cattle.WeightColumnChartSettings WeightColumnChart { get; set; } = new Cattle.WeightColumnChartSettings();
        }

        public class ConsoleSettings
        {
            /// <summary>
            /// Null until the user sets them; callers fall back to DraftPoint.Default().
            /// </summary>
            public List<DraftPoint> BodyConditionDraftPoints { get; set; }
            public List<DraftPoint> DlwgDraftPoints { get; set; }
            public List<DraftPoint> ScanDraftPoints { get; set; }
            public List<DraftPoint> WeightDraftPoints { get; set; }
            [DefaultValue(true)] public bool ExistsCheck { get; set; } = true;
            [DefaultValue(true)] public bool HighlightActive { get; set; } = true;
            public Color HighlightActiveColour { get; set; } = Color.LightGreen;
            [DefaultValue(false)] public bool HighlightBodyCondition { get; set; } = false;
            [DefaultValue(false)] public bool HighlightDlwg { get; set; } = false;
            [DefaultValue(false)] public bool HighlightScan { get; set; } = false;
            [DefaultValue(false)] public bool HighlightWeight { get; set; } = false;
            [DefaultValue(1)] public int OutputColumns { get; set; } = 1;
            [DefaultValue(true)] public bool ShowNotes { get; set; } = true;
        }

        public class CsvSettings
        {
            [DefaultValue(false)] public bool AleisCheck { get; set; } = false;
        }

        /// <summary>
        /// Sheep type ids given to animals by sex and age in months; -1 is unset.
        /// </summary>
        public class DecodeStatusSettings
        {
            [DefaultValue(-1)] public int MaleLamb { get; set; } = -1;
            [DefaultValue(-1)] public int MaleHogg { get; set; } = -1;
            [DefaultValue(-1)] public int MaleAdult { get; set; } = -1;
            [DefaultValue(-1)] public int DefaultMale { get; set; } = -1;
            [DefaultValue(-1)] public int FemaleLamb { get; set; } = -1;
            [DefaultValue(-1)] public int FemaleHogg { get; set; } = -1;
            [DefaultValue(-1)] public int FemaleAdult { get; set; } = -1;
            [DefaultValue(-1)] public int DefaultFemale { get; set; } = -1;
            [DefaultValue(6)] public int MaleHoggMonths { get; set; } = 6;
            [DefaultValue(12)] public int MaleAdultMonths { get; set; } = 12;
            [DefaultValue(6)] public int FemaleHoggMonths { get; set; } = 6;
            [DefaultValue(12)] public int FemaleAdultMonths { get; set; } = 12;

            public bool IsValid()
            {
                return MaleLamb != -1 && MaleHogg != -1 && MaleAdult != -1 && DefaultMale != -1
                    && FemaleLamb != -1 && FemaleHogg != -1 && FemaleAdult != -1 && DefaultFemale != -1;
            }

            /// <summary>
            /// A blank date of birth gives the default type for the sex.
            /// </summary>
            public int Decode(DateTime dateOfBirth, bool male)
            {
                if (dateOfBirth == Constants.BLANK_DATE) return male ? DefaultMale : DefaultFemale;
                var today = DateTime.Today;
                int months = (today.Year - dateOfBirth.Year) * 12 + today.Month - dateOfBirth.Month - (today.Day < dateOfBirth.Day ? 1 : 0);
                if (male) return months >= MaleAdultMonths ? MaleAdult : months >= MaleHoggMonths ? MaleHogg : MaleLamb;
                return months >= FemaleAdultMonths ? FemaleAdult : months >= FemaleHoggMonths ? FemaleHogg : FemaleLamb;
            }
        }

        public class EartagFormSettings
        {
            [DefaultValue("")] public string FlockMark { get; set; } = string.Empty;
        }

        public class FlockListingSettings
        {
            public List<string> Order { get; set; } = new List<string>();
            public Dictionary<string, int> Widths { get; set; } = new Dictionary<string, int>();
        }

        public class LambLinkingSettings
        {
            public Color AltColumnColour { get; set; } = Color.AliceBlue;
            public Color PrimaryColumnColour { get; set; } = Color.White;
            [DefaultValue("")] public string FlockMark { get; set; } = string.Empty;
            [DefaultValue(4)] public int LambColumns { get; set; } = 4;
        }

        public class TilesSettings
        {
            [DefaultValue(30)] public int PurchaseDays { get; set; } = 30;
            [DefaultValue(30)] public int SaleDays { get; set; } = 30;
        }

        public class WizardPageSettings
        {
            [DefaultValue(true)] public bool BirthNotes { get; set; } = true;
            [DefaultValue(true)] public bool DeathNotes { get; set; } = true;
            [DefaultValue(true)] public bool FoundNotes { get; set; } = true;
            [DefaultValue(true)] public bool MissingNotes { get; set; } = true;
            [DefaultValue(true)] public bool MovementLoading { get; set; } = true;
            [DefaultValue(true)] public bool MovementNotes { get; set; } = true;
            [DefaultValue(true)] public bool PurchaseLoading { get; set; } = true;
            [DefaultValue(true)] public bool PurchaseNotes { get; set; } = true;
            [DefaultValue(true)] public bool RetagNotes { get; set; } = true;
            [DefaultValue(true)] public bool RetainmentNotes { get; set; } = true;
            [DefaultValue(true)] public bool SaleLoading { get; set; } = true;
            [DefaultValue(true)] public bool SaleNotes { get; set; } = true;
            [DefaultValue(true)] public bool TaggingNotes { get; set; } = true;
            [DefaultValue(true)] public bool TransferNotes { get; set; } = true;
            [DefaultValue(true)] public bool TreatmentNotes { get; set; } = true;
        }
    }
}
