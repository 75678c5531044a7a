/*
 * Holds the application-wide settings kept under the "Common" key: folder locations, the current
 * user and server, report and screen preferences, and nested proxy and video-device groups. Load
 * builds an instance through DataAdapter.Load and Save hands the whole object to DataAdapter.Save.
 * For four folder properties, an empty backing field means "use a subfolder of
 * Constants.UserDataFolder". Their ShouldSerialize methods leave a path out when it is empty or
 * equals that default, so the default keeps following UserDataFolder.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using ValraLin.Data;
    using FarmServices;
    using ValraLin.Data.Settings;

    public class Application
    {
        /// <summary>
        /// An empty string here means no custom folder was set, and the getter falls back to a
        /// subfolder of Constants.UserDataFolder.
        /// </summary>
        private string dataDirectory = string.Empty;
        private string ctwsDirectory = string.Empty;
        private string scotEidDirectory = string.Empty;
        private string communicationDirectory = string.Empty;

        [DefaultValue("")]
        public string DataDirectory
        {
            get
            {
                // Uses the stored path if one is set, otherwise UserDataFolder\Data. With
                // UserDataFolder "D:\Farm" and nothing stored, the result is "D:\Farm\Data".
                var directory = dataDirectory == string.Empty ? Path.Combine(Constants.UserDataFolder, "Data") : dataDirectory;

                // Only the default folder is created on demand. A custom path is returned as
                // given, whether or not it exists.
                if (dataDirectory == string.Empty && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                return directory;
            }
            set { dataDirectory = value; }
        }

        [DefaultValue("")]
        public string CtwsDirectory
        {
            get
            {
                var directory = ctwsDirectory == string.Empty ? Path.Combine(Constants.UserDataFolder, "Ctws") : ctwsDirectory;

                // Unlike DataDirectory, the folder is created when missing whether it is the
                // default or a custom path, so a custom path must be one the process can create.
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                return directory;
            }
            set { ctwsDirectory = value; }
        }

        [DefaultValue("")]
        public string ScotEidDirectory
        {
            get
            {
                // Works like CtwsDirectory: it defaults to UserDataFolder\ScotEid and creates the
                // folder, default or custom, when it is missing.
                var directory = scotEidDirectory == string.Empty ? Path.Combine(Constants.UserDataFolder, "ScotEid") : scotEidDirectory;

                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                return directory;
            }
            set { scotEidDirectory = value; }
        }

        [DefaultValue("")]
        public string CommunicationDirectory
        {
            // Resolves UserDataFolder\Communication the same way but creates nothing, so callers
            // cannot rely on the folder existing.
            get { return communicationDirectory == string.Empty ? Path.Combine(Constants.UserDataFolder, "Communication") : communicationDirectory; }
            set { communicationDirectory = value; }
        }

        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string CurrentUserId { get; set; }

        [DefaultValue("")]
        public string CurrentServer { get; set; }

        [DefaultValue(2)]
        public int CurrentDatabaseType { get; set; }

        [DefaultValue(null)]
        public List<FmDatabase> OnlineDatabases { get; set; }

        [DefaultValue("")]
        public string UpdateServer3 { get; set; }

        /// <summary>Whether the JalleVo import runs in one transaction, so a failure keeps nothing.</summary>
        [DefaultValue(false)]
        public bool JalleVoImportDbTransaction { get; set; }

        [DefaultValue(true)]
        public bool CancelDialog { get; set; }

        [DefaultValue(0)]
        public int HoldingUserFormat { get; set; }

        [DefaultValue(0)]
        public int ReportFooterReference { get; set; }

        [DefaultValue(0)]
        public RalveLia.Data.Common.Enums.QuickSearchType QuickSearchType { get; set; }

        [DefaultValue(false)]
        public bool QuickSearchAutoClear { get; set; }

        /// <summary>
        /// The Color type converter reads the attribute string as red, green and blue. With no
        /// initializer, a new instance starts at Color.Empty.
        /// </summary>
        [DefaultValue(typeof(Color), "152, 251, 152")]
        public Color EditColour { get; set; }

        [DefaultValue(false)]
        public bool ScotMovesTrader { get; set; }

        [DefaultValue(5)]
        public int DatabaseQrCodeScale { get; set; }

        [DefaultValue(true)]
        public bool AllowUpdate { get; set; }

        [DefaultValue(true)]
        public bool AllowPortal { get; set; }

        [DefaultValue(false)]
        public bool TrialExtended { get; set; }

        [DefaultValue(true)]
        public bool CattleAnimalReportsAutoClose { get; set; }

        [DefaultValue(true)]
        public bool CattleSaleReportsAutoClose { get; set; }

        [DefaultValue(true)]
        public bool CattlePurchaseReportsAutoClose { get; set; }

        [DefaultValue(true)]
        public bool LandUtilisationReportsAutoClose { get; set; }

        [DefaultValue(true)]
        public bool SheepFlockReportsAutoClose { get; set; }

        /// <summary>
        /// The initializer, not the attribute, gives a new instance 1024. The attribute only marks
        /// the value that serializers and designers treat as the default.
        /// </summary>
        [DefaultValue(1024)]
        public int ScreenWidth { get; set; } = 1024;

        [DefaultValue(768)]
        public int ScreenHeight { get; set; } = 768;

        [DefaultValue(true)]
        public bool ScreenStartMaximized { get; set; } = true;

        [DefaultValue(false)]
        public bool UseProxy { get; set; }

        /// <summary>
        /// Proxy and VideoDevice are created by their initializers, so nested values can be set on
        /// a new instance without a null check.
        /// </summary>
        public ProxySettings Proxy { get; set; } = new ProxySettings();

        public VideoDeviceSettings VideoDevice { get; set; } = new VideoDeviceSettings();

        /// <summary>
        /// Follows the ShouldSerialize&lt;Property&gt; pattern that XmlSerializer, Newtonsoft.Json
        /// and designers consult. It returns false for an empty field or for the default path,
        /// ignoring case and outer backslashes. With UserDataFolder "D:\Farm", a stored
        /// "d:\farm\data\" trims to "d:\farm\data", matches and is left out, while "E:\Data" is
        /// written.
        /// </summary>
        public bool ShouldSerializeDataDirectory()
        {
            if (dataDirectory == string.Empty) return false;

            return !string.Equals(
                dataDirectory.Trim('\\'),
                Path.Combine(Constants.UserDataFolder, "Data").Trim('\\'),
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Applies the same rule as ShouldSerializeDataDirectory, compared against
        /// UserDataFolder\Ctws.
        /// </summary>
        public bool ShouldSerializeCtwsDirectory()
        {
            if (ctwsDirectory == string.Empty) return false;

            return !string.Equals(
                ctwsDirectory.Trim('\\'),
                Path.Combine(Constants.UserDataFolder, "Ctws").Trim('\\'),
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Applies the same rule, compared against UserDataFolder\ScotEid.
        /// </summary>
        public bool ShouldSerializeScotEidDirectory()
        {
            if (scotEidDirectory == string.Empty) return false;

            return !string.Equals(
                scotEidDirectory.Trim('\\'),
                Path.Combine(Constants.UserDataFolder, "ScotEid").Trim('\\'),
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Applies the same rule, compared against UserDataFolder\Communication.
        /// </summary>
        public bool ShouldSerializeCommunicationDirectory()
        {
            if (communicationDirectory == string.Empty) return false;

            return !string.Equals(
                communicationDirectory.Trim('\\'),
                Path.Combine(Constants.UserDataFolder, "Communication").Trim('\\'),
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Every Common settings class passes the same "Common" key to DataAdapter for both Save
        /// and Load.
        /// </summary>
        public void Save() => DataAdapter.Save(this, "Common");

        public static Application Load() => DataAdapter.Load<Application>("Common");

        /// <summary>
        /// Every string starts empty rather than null, and Bypass starts true, in line with the
        /// attributes.
        /// </summary>
        public class ProxySettings
        {
            [DefaultValue("")]
            public string Address { get; set; } = string.Empty;

            [DefaultValue(true)]
            public bool Bypass { get; set; } = true;

            [DefaultValue("")]
            public string Username { get; set; } = string.Empty;

            [DefaultValue("")]
            public string Password { get; set; } = string.Empty;

            [DefaultValue("")]
            public string Domain { get; set; } = string.Empty;
        }

        /// <summary>
        /// DeviceName has no initializer and starts null, matching its attribute. ReadInterval
        /// starts at 200 through its initializer.
        /// </summary>
        public class VideoDeviceSettings
        {
            [DefaultValue(null)]
            public string DeviceName { get; set; }

            [DefaultValue(false)]
            public bool AutoConnect { get; set; }

            [DefaultValue(200)]
            public int ReadInterval { get; set; } = 200;
        }
    }
}
