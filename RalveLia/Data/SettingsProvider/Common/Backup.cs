/*
 * Holds the backup and restore choices kept under the "Common" key: which settings, layouts and
 * logs to include, the compression level, the reminder flag and the target locations. The
 * [JsonIgnore] members stay out of Newtonsoft.Json output. These are the fixed file name, the FTP
 * settings and the two callbacks, which are computed or assigned at run time rather than stored.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using System;
    using System.ComponentModel;
    using ValraLin.Data;
    using ValraLin.Data.Net;
    using ValraLin.Data.Settings;
    using Newtonsoft.Json;

    public class Backup : IBackup
    {
        /// <summary>
        /// Backing fields for the two callback properties. They stay null until code assigns them,
        /// and callers should check before invoking.
        /// </summary>
        private Action openBackupSettings;
        private Action openRestoreSettings;

        [DefaultValue(true)]
        public bool SettingsCommon { get; set; } = true;

        [DefaultValue(true)]
        public bool SettingsUser { get; set; } = true;

        [DefaultValue(true)]
        public bool Console { get; set; } = true;

        [DefaultValue(true)]
        public bool LayoutHome { get; set; } = true;

        [DefaultValue(true)]
        public bool LayoutGrid { get; set; } = true;

        [DefaultValue(true)]
        public bool LayoutFilter { get; set; } = true;

        [DefaultValue(true)]
        public bool LayoutDropDownList { get; set; } = true;

        [DefaultValue(true)]
        public bool LayoutSearches { get; set; } = true;

        [DefaultValue(true)]
        public bool ArchiveSheepDocuments { get; set; } = true;

        [DefaultValue(true)]
        public bool CommunicationLog { get; set; } = true;

        [DefaultValue(true)]
        public bool RestoreSettingsCommon { get; set; } = true;

        [DefaultValue(true)]
        public bool RestoreSettingsUser { get; set; } = true;

        [DefaultValue(6)]
        public int CompressionLevel { get; set; } = 6;

        [DefaultValue(true)]
        public bool ShowBackupReminder { get; set; } = true;

        [DefaultValue("E:\\")]
        public string ExternalDrive { get; set; } = "E:\\";

        /// <summary>
        /// Starts at the user's Personal folder. Because that differs from the attribute's empty
        /// default, serializers that skip default values still write it.
        /// </summary>
        [DefaultValue("")]
        public string PathFolder { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        [JsonIgnore]
        public string Filename => "FmBackup";

        /// <summary>
        /// Each read calls FtpSettings.Default(), and nothing is stored on the instance.
        /// </summary>
        [JsonIgnore]
        public FtpSettings FtpSettings => FtpSettings.Default();

        [JsonIgnore]
        public Action OpenBackupSettings
        {
            get { return openBackupSettings; }
            set { openBackupSettings = value; }
        }

        [JsonIgnore]
        public Action OpenRestoreSettings
        {
            get { return openRestoreSettings; }
            set { openRestoreSettings = value; }
        }

        public void Save() => DataAdapter.Save(this, "Common");

        public static Backup Load() => DataAdapter.Load<Backup>("Common");
    }
}
