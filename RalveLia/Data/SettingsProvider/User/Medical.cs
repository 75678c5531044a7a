using System.Collections.Generic;
using System.ComponentModel;
using ValraLin.Data.Settings;

namespace RalveLia.Data.SettingsProvider.User
{
    /// <summary>
    /// Medicine and prescription defaults, saved per profile.
    /// </summary>
    public class Medical
    {
        [DefaultValue("")] public string AlnorthumbriaEmail { get; set; } = string.Empty;

        /// <summary>
        /// The discard reason given to the last of a medicine used up.
        /// </summary>
        [DefaultValue("Empty")] public string DisposalMethod { get; set; } = @"Empty";
        [DefaultValue(30)] public int ExpiringPeriod { get; set; } = 30;
        public List<string> FavouriteMedicines { get; set; } = new List<string>();
        [DefaultValue(-1)] public int MedicineSupplier { get; set; } = -1;
        [DefaultValue(false)] public bool PrescriptionListStock { get; set; } = false;
        [DefaultValue(false)] public bool ShowScanMedicine { get; set; } = false;
        [DefaultValue(-1)] public int Vet { get; set; } = -1;
        [DefaultValue(true)] public bool VmdFindWarning { get; set; } = true;

        public WizardPageSettings WizardPage { get; set; } = new WizardPageSettings();

        /// <summary>
        /// Needs Globals.Profile to be set, because the profile id selects the folder.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Medical Load()
        {
            return DataAdapter.Load<Medical>(Folders.UserFolderName, Globals.Profile.Id);
        }

        public class WizardPageSettings
        {
            [DefaultValue(true)] public bool PrescriptionNotes { get; set; } = true;
        }
    }
}
