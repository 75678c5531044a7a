/*
 * Holds fixed dates, the two treatment type codes, and the per-user data folder for a software id,
 * built by joining the roaming ApplicationData folder with SoftwareId.FolderName for that id.
 */
using System;
using System.IO;

namespace ValraLin.Data
{
    public static class Constants
    {
        public static readonly DateTime BLANK_DATE = new DateTime(1900, 1, 1);
        public static readonly DateTime BLANK_FUTURE_DATE = new DateTime(3500, 1, 1);
        public static readonly DateTime BCMS_BLANK_DATE = new DateTime(1111, 11, 11);

        /// <summary>Treatment type codes of a treatment with a medicine and of one without (a procedure).</summary>
        public const int TREATMENT_TYPE_MEDICINE = 1;
        public const int TREATMENT_TYPE_MANUAL = 2;

        /// <summary>
        /// Reads UserProfile.Instance.SoftwareId on every access, so the path follows later changes
        /// to that id; it matches what SoftwareUserDataFolder() returns.
        /// </summary>
        public static string UserDataFolder
        {
            get { return Path.Combine(
               Environment.GetFolderPath(
                   Environment.SpecialFolder.ApplicationData),
                SoftwareId.FolderName(UserProfile.Instance.SoftwareId)); }
        }

        public static string SoftwareUserDataFolder()
        {
            return SoftwareUserDataFolder(UserProfile.Instance.SoftwareId);
        }

        /// <summary>
        /// Takes any id directly, so a folder can be found for software other than the current
        /// profile's.
        /// </summary>
        public static string SoftwareUserDataFolder(int softwareId)
        {
            return Path.Combine(
               Environment.GetFolderPath(
                   Environment.SpecialFolder.ApplicationData),
                SoftwareId.FolderName(softwareId));
        }
    }
}
