/*
 * Exposes the per-user Console folder and its Layout and Settings subfolders, each built under
 * Constants.UserDataFolder. Every getter creates its folder when it is missing, so callers always
 * get back a path that exists.
 */
using System;
using System.IO;
using ValraLin.Data;

namespace RalveLia.Common.Console
{
    /// <summary>
    /// Folder management for the Console
    /// </summary>
    public static class ConsoleManager
    {
        /// <summary>
        /// Gets the root directory.
        /// </summary>
        /// <value>The root directory.</value>
        public static string RootDirectory
        {
            get
            {
                string directory = Path.Combine(Constants.UserDataFolder, "Console");
                // CreateDirectory also creates missing parent folders, so reading LayoutDirectory
                // first creates both Console and Console/Layout.
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                return directory;
            }
        }

        public static string LayoutDirectory
        {
            get
            {
                string directory = Path.Combine(Constants.UserDataFolder, "Console", "Layout");
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                return directory;
            }
        }

        public static string SettingsDirectory
        {
            // This works the same way as RootDirectory, and it does not depend on RootDirectory
            // having been read first.
            get
            {
                string directory = Path.Combine(Constants.UserDataFolder, "Console", "Settings");
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                return directory;
            }
        }
    }
}
