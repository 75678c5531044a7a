/*
 * Holds one user's NVZ preferences and loads and saves them through DataAdapter under the user
 * folder and current profile id, like the other user settings classes. The Nfl flags are public
 * nullable fields that start as null. Enabled comes from the credentials on each read and is kept
 * out of the JSON.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using ValraLin.Data.Settings;
using RalveLia.Data.Membership;

namespace RalveLia.Data.SettingsProvider.User
{
    public class Nvz
    {
        /// <summary>
        /// These are public fields, not properties, which Newtonsoft.Json still serializes by
        /// default; null keeps "not answered" apart from false.
        /// </summary>
        [DefaultValue(null)]
        public bool? NflCattle;

        [DefaultValue(null)]
        public bool? NflPigs;

        [DefaultValue(null)]
        public bool? NflPoultry;

        [DefaultValue(null)]
        public bool? NflOther;

        [DefaultValue(null)]
        public bool? NflImport;

        [DefaultValue(null)]
        public bool? NflExport;

        [DefaultValue("")]
        public string SnsMethod { get; set; } = string.Empty;

        [JsonIgnore]
        public bool Enabled
        {
            get
            {
                using (var credentials = Credentials.Load()) return credentials.IsNvzEnabled;
            }
        }

        /// <summary>
        /// Has no DefaultValue; the initializer takes the current year when an instance is
        /// constructed, so the starting year depends on when the object is built.
        /// </summary>
        public int HomePageYear { get; set; } = DateTime.Today.Year;

        /// <summary>
        /// Decimal defaults need typeof(decimal) and a string in the attribute, because decimal is
        /// not a valid attribute constant.
        /// </summary>
        [DefaultValue(typeof(decimal), "170")]
        public decimal NitrogenFarmLimit { get; set; } = 170;

        [DefaultValue(-1)]
        public int SnsRainfall { get; set; } = -1;

        [DefaultValue(false)]
        public bool ManureStorageReductions = false;

        public int CheckupYear { get; set; } = DateTime.Today.Year;

        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Nvz Load()
        {
            return DataAdapter.Load<Nvz>(Folders.UserFolderName, Globals.Profile.Id);
        }
    }
}
