/*
 * Drives backup, restore and database compaction by building lists of source paths, or of
 * tag-to-destination pairs, and handing them to modal backup and restore forms. The three backup
 * entry points differ only in which list builder they call, and BackupAll also updates each
 * profile's last-backup record. Each entry point first puts a settings-dialog callback onto the
 * shared Settings.Backup object, and each backup also sets the static compression level, before
 * its form is shown. The list builders read the flags in Settings.Backup, and all but the
 * all-profiles builder also read Globals.Profile.Id, so their results depend on those values at
 * call time. After a successful form run, a log entry is written, and for backups the business
 * details' last-backup time is saved.
 */
namespace RalveLia.Common.DataSecurity
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Common.Console;
    using RalveLia.Data;
    using RalveLia.Data.Business;
    using RalveLia.Data.Sheep;
    using ValraLin.Backup;
    using ValraLin.Backup.Enums;
    using ValraLin.Data.Enums;
    using ValraLin.Data.Layout;
    using SettingsProvider = RalveLia.Data.SettingsProvider;

    /// <summary>
    /// Provides methods to control all backup and restore functionality
    /// </summary>
    /// <remarks>
    /// Should only deal with app specific locations for the backup. Generic backup should be handled by <see cref="ValraLin.Backup"/>.
    /// </remarks>
    public class Controller
    {
        #region Public Static Methods

        /// <summary>
        /// Backup files specific to the current database profile.
        /// </summary>
        /// <returns>TRUE if successful; FALSE otherwise.</returns>
        public static bool Backup()
        {
            // The list is built once, here, so backup flags changed after this call are not
            // reflected in what the form receives.
            List <BkPath> backup = BackupFiles();
            // Assigns the method that opens the backup settings dialog onto Settings.Backup, which
            // is then handed to frmBackup, so the form receives the callback along with the
            // settings.
            Settings.Backup.OpenBackupSettings = OpenBackupSettings;
            // Compression.CompressionLevel is static, so this level, read from the backup settings
            // and converted by ToIonic, applies to every later compression through that class
            // until it is set again. Setting it on every run picks up a changed setting.
            Compression.CompressionLevel = Settings.Backup.CompressionLevel.ToIonic();

            // ShowDialog blocks until the form closes; the using block disposes the form only
            // after its Success flag has been read for the return value.
            using (frmBackup backup_form = new frmBackup(backup, Settings.Backup))
            {
                backup_form.ShowDialog();
                // Only a successful run records anything; a cancelled or failed run leaves the
                // backup log and LastBackup untouched.
                if(backup_form.Success)
                {
                    // Logs the Source of every list entry, including the error-log entry marked
                    // IGNORE, and folder entries are logged as the folder path, not the files
                    // inside them.
                    ValraLin.Data.Logs.Backup.AddBackup(backup.Select(item => item.Source).ToList());
                    // Local time is stored, and Save persists the business details so the new time
                    // is kept beyond this call.
                    Globals.BusinessDetails.LastBackup = DateTime.Now;
                    Globals.BusinessDetails.Save();
                }

                return backup_form.Success;
            }
        }

        /// <summary>
        /// Backup all database profiles on a computer.
        /// </summary>
        /// <returns>TRUE if successful; FALSE otherwise.</returns>
        public static bool BackupAll()
        {
            // The list covers every .mdb file in the data directory rather than only the current
            // profile's database.
            List<BkPath> backup = BackupAllFiles();
            Settings.Backup.OpenBackupSettings = OpenBackupSettings;
            Compression.CompressionLevel = Settings.Backup.CompressionLevel.ToIonic();

            using (frmBackup backup_form = new frmBackup(backup, Settings.Backup))
            {
                backup_form.ShowDialog();
                if (backup_form.Success)
                {
                    ValraLin.Data.Logs.Backup.AddBackup(backup.Select(item => item.Source).ToList());
                    // The data directory is listed again here, after the dialog has closed. For
                    // each file, the name without its extension is passed with DbType.StandAlone
                    // to build the DbProfile whose last backup is updated; for example, Farm2.mdb
                    // gives the name Farm2.
                    foreach (string db in Directory.GetFiles(Settings.Application.DataDirectory, "*.mdb"))
                    {
                        Identity.UpdateLastBackup(new ValraLin.Data.Db.DbProfile(Path.GetFileNameWithoutExtension(db), RalveLia.Data.Enums.DbType.StandAlone));
                    }

                    // The business details get the same kind of timestamp as in Backup, in
                    // addition to the per-profile updates above.
                    Globals.BusinessDetails.LastBackup = DateTime.Now;
                    Globals.BusinessDetails.Save();
                }

                return backup_form.Success;
            }
        }

        /// <summary>
        /// Backup files specific to the current database profile.
        /// </summary>
        /// <returns>TRUE if successful; FALSE otherwise.</returns>
        public static bool BackupDbOnly()
        {
            // The list holds only the current profile's .mdb file, so settings, layouts, logs and
            // archives are left out whatever the backup flags say.
            List<BkPath> backup = BackupDbOnlyFiles();
            Settings.Backup.OpenBackupSettings = OpenBackupSettings;
            Compression.CompressionLevel = Settings.Backup.CompressionLevel.ToIonic();

            using (frmBackup backup_form = new frmBackup(backup, Settings.Backup))
            {
                backup_form.ShowDialog();
                if (backup_form.Success)
                {
                    ValraLin.Data.Logs.Backup.AddBackup(backup.Select(item => item.Source).ToList());
                    Globals.BusinessDetails.LastBackup = DateTime.Now;
                    Globals.BusinessDetails.Save();
                }

                return backup_form.Success;
            }
        }

        /// <summary>
        /// Restore any files deemed safe to restore.
        /// </summary>
        /// <returns>TRUE if successful; FALSE otherwise.</returns>
        public static bool Restore()
        {
            // Each BkTag pairs a tag name with the folder that entries carrying that tag are
            // restored into.
            List<BkTag> restore = new List<BkTag>();

            // Mirrors the backup methods by putting the restore-settings dialog opener onto
            // Settings.Backup before it goes to frmRestore. No compression level is set on this
            // path.
            Settings.Backup.OpenRestoreSettings = OpenRestoreSettings;
            // These tag names pair with the tag strings given to BkPath in the backup lists, such
            // as "FarmDb" and "TileLayout". A name changed on one side must be changed on the
            // other.
            restore.Add(item: new BkTag("FarmDb", Settings.Application.DataDirectory));

            // The two settings tags are added only when the matching restore flag is on; when a
            // flag is off, this list gives no destination for that tag.
            if (Settings.Backup.RestoreSettingsCommon)
            {
                restore.Add(
                    item: new BkTag(
                        tag: "Settings",
                        destination: Path.Combine(
                            ValraLin.Data.Constants.UserDataFolder,
                            SettingsProvider.Folders.RootFolderName)));
            }

            if (Settings.Backup.RestoreSettingsUser)
            {
                // The target is the settings root, as the backed-up entries carry the User folder.
                restore.Add(
                    item: new BkTag(
                        tag: "SettingsUser",
                        destination: Path.Combine(
                            ValraLin.Data.Constants.UserDataFolder,
                            SettingsProvider.Folders.RootFolderName)));
            }
            
            // Console and Communication go back to their root directories. The single-profile
            // backup gives Communication entries the root \Communication\, while the all-profiles
            // backup gives none.
            restore.Add(item: new BkTag("Console", ConsoleManager.RootDirectory));
            restore.Add(item: new BkTag("Communication", Settings.Application.CommunicationDirectory));

            // All five layout tags share LayoutManager.FolderPath, the same folder each layout .db
            // file is read from during backup.
            restore.Add(item: new BkTag("TileLayout", LayoutManager.FolderPath));
            restore.Add(item: new BkTag("GridLayout", LayoutManager.FolderPath));
            restore.Add(item: new BkTag("FilterLayout", LayoutManager.FolderPath));
            restore.Add(item: new BkTag("DropDownLayout", LayoutManager.FolderPath));
            restore.Add(item: new BkTag("SearchLayout", LayoutManager.FolderPath));
            
            // Log points at the Logs folder, the parent of the Logs\Error folder that both backup
            // lists add with the \Log\ root.
            restore.Add(new BkTag("Log", Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs")));
            
            // Archive restores into Documents.ArchiveFolder, while the backup lists take
            // Documents.UserFolder or Documents.MasterFolder as their source.
            restore.Add(new BkTag("Archive", RalveLia.Data.Sheep.Documents.ArchiveFolder));

            using (frmRestore restore_form = new frmRestore(restore, Settings.Backup))
            {
                restore_form.ShowDialog();
                // AddRestore takes no paths, and unlike a backup, no last-backup time is changed
                // here.
                if (restore_form.Success)
                {
                    ValraLin.Data.Logs.Backup.AddRestore();
                }

                return restore_form.Success;
            }
        }

        #endregion Public Static Methods

        #region Public Methods

        /// <summary>
        /// Gets the files and places them into the lists based on the backup flags
        /// </summary>
        public static List<BkPath> BackupFiles()
        {
            // Entries are added in a fixed order: database, settings, console, communication,
            // error logs, layouts, archive. The database and error-log entries are added on every
            // call, and the rest depend on their flags; settings and layouts additionally require
            // the path to exist.
            List<BkPath> backup = new List<BkPath>();

            // 1) Database
            backup.Add(
                new BkPath(
                    source: Path.Combine(Settings.Application.DataDirectory, Globals.Profile.Id + ".mdb"),
                    tag: "FarmDb",
                    operation: "COPY",
                    isFolder: false));

            // 2) Settings
            if (Settings.Backup.SettingsCommon)
            {
                // The path is UserDataFolder, then the settings root folder, then the common
                // folder. If that folder is missing, it is skipped without error.
                string path =
                    Path.Combine(
                        ValraLin.Data.Constants.UserDataFolder,
                        SettingsProvider.Folders.RootFolderName,
                        SettingsProvider.Folders.CommonFolderName);
                if (Directory.Exists(path))
                {
                    // This is the positional form of BkPath, in the order source, tag, operation,
                    // isFolder, root, as the named calls elsewhere show.
                    backup.Add(new BkPath(path, "Settings", "COPY", true, $@"\{SettingsProvider.Folders.RootFolderName}\"));
                }
            }

            if (Settings.Backup.SettingsUser)
            {
                // Only the current profile's own folder under the User settings folder, named by
                // its Id, is taken here. BackupAllFiles takes the whole User folder instead.
                string path =
                    Path.Combine(
                        ValraLin.Data.Constants.UserDataFolder,
                        SettingsProvider.Folders.RootFolderName,
                        SettingsProvider.Folders.UserFolderName,
                        Globals.Profile.Id);
                if (Directory.Exists(path))
                {
                    // The root string runs down to the User folder name, whereas BackupAllFiles,
                    // whose source is the User folder itself, uses the settings root name alone.
                    backup.Add(
                        new BkPath(
                            source: path,
                            tag: "SettingsUser",
                            operation: "COPY",
                            isFolder: true,
                            root: $@"\{SettingsProvider.Folders.RootFolderName}\{SettingsProvider.Folders.UserFolderName}\"));
                }
            }

            // 3) Custom Console Contents
            if (Settings.Backup.Console)
            {
                // Added without an existence check, unlike settings and layouts, and without a
                // root argument.
                backup.Add(new BkPath(ConsoleManager.RootDirectory, "Console", "COPY", true));
            }

            // 4) Communication Logs
            if (Settings.Backup.CommunicationLog)
            {
                // Only the current profile's subfolder of the communication directory, named by
                // its Id, is included, under the root \Communication\.
                backup.Add(new BkPath(
                    source: Path.Combine(Settings.Application.CommunicationDirectory, Globals.Profile.Id),
                    tag: "Communication",
                    operation: "COPY",
                    isFolder: true,
                    root: @"\Communication\"));
            }

            // 5) Error Logs
            // Remember to select an extension or directory when adding a ignored path to the restore list
            backup.Add(
                new BkPath(
                    source: Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Error"),
                    tag: "Log",
                    operation: "IGNORE",
                    isFolder: true,
                    root: @"\Log\"));

            // 6) Layouts
            if (Settings.Backup.LayoutHome && File.Exists(Path.Combine(LayoutManager.FolderPath, "Tile.db")))
            {
                // Each layout is a single .db file in LayoutManager.FolderPath, added only when
                // its flag is on and the file exists, so a missing layout never enters the list.
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Tile.db"),
                        tag: "TileLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            // The grid flag pairs with Grid.db and the GridLayout tag, which Restore sends back to
            // the same folder.
            if (Settings.Backup.LayoutGrid && File.Exists(Path.Combine(LayoutManager.FolderPath, "Grid.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Grid.db"),
                        tag: "GridLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.LayoutFilter && File.Exists(Path.Combine(LayoutManager.FolderPath, "Filter.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Filter.db"),
                        tag: "FilterLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            // The LayoutDropDownList flag pairs with DropDown.db and the DropDownLayout tag.
            if (Settings.Backup.LayoutDropDownList && File.Exists(Path.Combine(LayoutManager.FolderPath, "DropDown.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "DropDown.db"),
                        tag: "DropDownLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            // The LayoutSearches flag pairs with Search.db and the SearchLayout tag.
            if (Settings.Backup.LayoutSearches && File.Exists(Path.Combine(LayoutManager.FolderPath, "Search.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Search.db"),
                        tag: "SearchLayout",
                        operation: "COPY",
                        isFolder: false));
            }
            
            if (Settings.Backup.ArchiveSheepDocuments)
            {
                // Takes Documents.UserFolder with the root \Archive\Sheep\Documents\. The
                // all-profiles list takes MasterFolder with the shorter \Archive\Sheep\ root.
                backup.Add(new BkPath(RalveLia.Data.Sheep.Documents.UserFolder, "Archive", "COPY", true, "\\Archive\\Sheep\\Documents\\"));
            }

            // A new list is returned on every call; Backup passes it to frmBackup and then logs
            // the source of each entry.
            return backup;
        }

        /// <summary>
        /// Gets the files and places them into the lists based on the backup flags using ALL databases
        /// </summary>
        public static List<BkPath> BackupAllFiles()
        {
            // Keeps the same order and flags as BackupFiles but does not read Globals.Profile:
            // every .mdb file is listed, and the user-settings, communication and archive entries
            // cover whole folders.
            List<BkPath> backup = new List<BkPath>();

            // 1) Database
            foreach (string db in Directory.GetFiles(Settings.Application.DataDirectory, "*.mdb"))
            {
                // One entry is added per .mdb file, all sharing the FarmDb tag. If the data
                // directory holds no .mdb file, the list has no database entry at all.
                backup.Add(
                    new BkPath(
                        source: db,
                        tag: "FarmDb",
                        operation: "COPY",
                        isFolder: false));
            }

            // 2) Settings
            if (Settings.Backup.SettingsCommon)
            {
                string path =
                        Path.Combine(
                            ValraLin.Data.Constants.UserDataFolder,
                            SettingsProvider.Folders.RootFolderName,
                            SettingsProvider.Folders.CommonFolderName);
                if (Directory.Exists(path))
                {
                    backup.Add(new BkPath(path, "Settings", "COPY", true, $@"\{SettingsProvider.Folders.RootFolderName}\"));
                }
            }

            if (Settings.Backup.SettingsUser)
            {
                // The whole User settings folder, with every subfolder inside it, is taken rather
                // than one profile's folder.
                string path =
                    Path.Combine(
                        ValraLin.Data.Constants.UserDataFolder,
                        SettingsProvider.Folders.RootFolderName,
                        SettingsProvider.Folders.UserFolderName);
                if (Directory.Exists(path))
                {
                    backup.Add(
                        new BkPath(
                            source: path,
                            tag: "SettingsUser",
                            operation: "COPY",
                            isFolder: true,
                            root: $@"\{SettingsProvider.Folders.RootFolderName}\"));
                }
            }

            // 3) Custom Console Contents
            if (Settings.Backup.Console)
            {
                backup.Add(new BkPath(ConsoleManager.RootDirectory, "Console", "COPY", true));
            }

            // 4) Communication Logs
            if (Settings.Backup.CommunicationLog)
            {
                // The whole communication directory is taken, with no root argument, unlike the
                // per-profile entry in BackupFiles.
                backup.Add(new BkPath(Settings.Application.CommunicationDirectory, "Communication", "COPY", true));
            }

            // 5) Error Logs
            // Remember to select an extension or directory when adding a ignored path to the restore list
            backup.Add(
                new BkPath(
                    source: Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Error"),
                    tag: "Log",
                    operation: "IGNORE",
                    isFolder: true,
                    root: @"\Log\"));

            // 6) Layouts
            if (Settings.Backup.LayoutHome && File.Exists(Path.Combine(LayoutManager.FolderPath, "Tile.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Tile.db"),
                        tag: "TileLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.LayoutGrid && File.Exists(Path.Combine(LayoutManager.FolderPath, "Grid.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Grid.db"),
                        tag: "GridLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.LayoutFilter && File.Exists(Path.Combine(LayoutManager.FolderPath, "Filter.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Filter.db"),
                        tag: "FilterLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.LayoutDropDownList && File.Exists(Path.Combine(LayoutManager.FolderPath, "DropDown.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "DropDown.db"),
                        tag: "DropDownLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.LayoutSearches && File.Exists(Path.Combine(LayoutManager.FolderPath, "Search.db")))
            {
                backup.Add(
                    new BkPath(
                        source: Path.Combine(LayoutManager.FolderPath, "Search.db"),
                        tag: "SearchLayout",
                        operation: "COPY",
                        isFolder: false));
            }

            if (Settings.Backup.ArchiveSheepDocuments)
            {
                // Takes Documents.MasterFolder with the root \Archive\Sheep\, where BackupFiles
                // takes Documents.UserFolder with a root that ends in \Documents\.
                backup.Add(new BkPath(RalveLia.Data.Sheep.Documents.MasterFolder, "Archive", "COPY", true, "\\Archive\\Sheep\\"));
            }

            // Flags and existence checks are read at call time, so two calls can return different
            // lists.
            return backup;
        }

        /// <summary>
        /// Gets the files and places them into the lists based on the backup flags
        /// </summary>
        public static List<BkPath> BackupDbOnlyFiles()
        {
            // Builds the same database entry as the first step of BackupFiles and nothing else.
            // The path is DataDirectory\<Profile.Id>.mdb; for example, Id Farm1 gives Farm1.mdb.
            List<BkPath> backup = new List<BkPath>();

            // 1) Database
            backup.Add(
                new BkPath(
                    source: Path.Combine(Settings.Application.DataDirectory, Globals.Profile.Id + ".mdb"),
                    tag: "FarmDb",
                    operation: "COPY",
                    isFolder: false));

            return backup;
        }

        /// <summary>
        /// Perform a compact and repair of the database.
        /// </summary>
        /// <returns>True if successful; False otherwise.</returns>
        public static bool DbCompactRepair()
        {
            // Targets the current profile's .mdb at the same path the backup lists use, and
            // returns CompactDatabase's result unchanged.
            return ValraLin.Data.Db.OleDb.Maintenance.CompactDatabase(
                Path.Combine(Settings.Application.DataDirectory, Globals.Profile.Id + ".mdb"));
        }

        /// <summary>
        /// Opens the backup settings dialog.
        /// </summary>
        public static void OpenBackupSettings()
        {
            // Modal: the call returns once the dialog closes, and the using block then disposes
            // it. Backup, BackupAll and BackupDbOnly each assign this method to Settings.Backup.
            using (frmBackupSettings backup_settings = new frmBackupSettings())
            {
                backup_settings.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the restore settings dialog.
        /// </summary>
        public static void OpenRestoreSettings()
        {
            // The restore counterpart of OpenBackupSettings; Restore assigns it to Settings.Backup
            // before showing frmRestore.
            using (frmRestoreSettings restore_settings = new frmRestoreSettings())
            {
                restore_settings.ShowDialog();
            }
        }

        #endregion Public Methods
    }
}
