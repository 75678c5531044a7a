using System;
using System.Data.Common;

namespace ValraLin.Data.Db
{
    /// <summary>
    /// Compares only Major and Database; other version fields are ignored.
    /// </summary>
    public static class VersionCompare
    {
        public const int High = 1;
        public const int Equal = 0;
        public const int Low = -1;


        public static int VersionCheck(DbConnection dbConnection, string softwareVersion, out string dbVersion)
        {
            Version sCheck = Version.Parse(softwareVersion);
            // An empty stamp returned by Retrieve makes Version.Parse throw.
            Version dbCheck = Version.Parse(DatabaseStamp.Retrieve(dbConnection, DatabaseStamp.SettingId.Version));
            dbVersion = dbCheck.ToString();
            return VersionCheck(sCheck, dbCheck);
        }

        public static int VersionCheck(Version software, Version database)
        {
            // If a major version increase, then the database must be upgraded.
            if (software.Major > database.Major)
            {
                // Low means the database is behind the software and needs an upgrade.
                return Low;
            }

            // If software major change lower, accept the newer database.
            if (software.Major < database.Major)
            {
                return High;
            }

            // If same major, but software db version larger, it's also a low.
            if (software.Major == database.Major && software.Database > database.Database)
            {
                return Low;
            }

            // If same major, but software db version smaller, it's also high.
            if (software.Major == database.Major && software.Database < database.Database)
            {
                return High;
            }

            // Everything level, should work.
            return Equal;
        }
    }
}
