/*
 * Gives the rest of the program one shared, lazily loaded instance of each settings group, in
 * three sets: application-wide groups, per-user groups and report groups. Each property loads its
 * group through that type's Load on first read and caches it in a static field, and later reads
 * return the cached object. ChangeUser and the Unload methods clear cached fields so the next read
 * loads afresh. Save writes back only the groups that have been loaded.
 */
using RalveLia.Data.SettingsProvider.Common;
using RalveLia.Data.SettingsProvider.User;
using RalveLia.Data.SettingsProvider.Reports;
using Application = RalveLia.Data.SettingsProvider.Common.Application;

namespace RalveLia.Data
{
    public static class Settings
    {
        /// <summary>
        /// Backing fields start null. A null field means the group is not loaded yet, and both the
        /// properties and Save rely on that.
        /// </summary>
        private static Application applicationInstance;
        private static Backup backupInstance;
        private static BatchPanel batchPanelInstance;
        private static Eid eidInstance;
        private static Secure secureInstance;
        private static Software softwareInstance;
        private static Trial trialInstance;
        private static EidLocal eidLocalInstance;
        private static Brand brandInstance;

        /// <summary>
        /// Per-user groups; ChangeUser resets these eight fields.
        /// </summary>
        private static SettingsProvider.User.Cattle cattleInstance;
        private static SettingsProvider.User.Land landInstance;
        private static SettingsProvider.User.Medical medicalInstance;
        private static SettingsProvider.User.Nvz nvzInstance;
        private static Shared sharedInstance;
        private static SettingsProvider.User.Sheep sheepInstance;
        private static SettingsProvider.User.Stock stockInstance;
        private static SettingsProvider.User.WebServices webServicesInstance;

        /// <summary>
        /// Report groups are loaded on demand like the others, but neither Save nor ChangeUser
        /// touches them; MedicalReports is the only one with a method that clears it.
        /// </summary>
        private static SettingsProvider.Reports.Cattle cattleReportsInstance;
        private static SettingsProvider.Reports.Sheep sheepReportsInstance;
        private static SettingsProvider.Reports.Land landReportsInstance;
        private static SettingsProvider.Reports.Stock stockReportsInstance;
        private static SettingsProvider.Reports.Medical medicalReportsInstance;
        private static SettingsProvider.Reports.Nvz nvzReportsInstance;

        /// <summary>
        /// The ?? assignment loads on the first read and caches the result, so every caller gets
        /// the same instance until the field is cleared. If Load returned null, each read would
        /// call Load again.
        /// </summary>
        public static Application Application => applicationInstance ?? (applicationInstance = Application.Load());
        public static Backup Backup => backupInstance ?? (backupInstance = Backup.Load());
        public static BatchPanel BatchPanel => batchPanelInstance ?? (batchPanelInstance = BatchPanel.Load());
        public static Eid Eid => eidInstance ?? (eidInstance = Eid.Load());
        public static Secure Secure => secureInstance ?? (secureInstance = Secure.Load());
        public static Software Software => softwareInstance ?? (softwareInstance = Software.Load());
        public static Trial Trial => trialInstance ?? (trialInstance = Trial.Load());
        public static EidLocal EidLocal => eidLocalInstance ?? (eidLocalInstance = EidLocal.Load());
        public static Brand Brand => brandInstance ?? (brandInstance = Brand.Load());

        public static SettingsProvider.User.Cattle Cattle => cattleInstance ?? (cattleInstance = SettingsProvider.User.Cattle.Load());
        public static SettingsProvider.User.Land Land => landInstance ?? (landInstance = SettingsProvider.User.Land.Load());
        public static SettingsProvider.User.Medical Medical => medicalInstance ?? (medicalInstance = SettingsProvider.User.Medical.Load());
        public static SettingsProvider.User.Nvz Nvz => nvzInstance ?? (nvzInstance = SettingsProvider.User.Nvz.Load());
        public static Shared Shared => sharedInstance ?? (sharedInstance = Shared.Load());
        public static SettingsProvider.User.Sheep Sheep => sheepInstance ?? (sheepInstance = SettingsProvider.User.Sheep.Load());
        public static SettingsProvider.User.Stock Stock => stockInstance ?? (stockInstance = SettingsProvider.User.Stock.Load());
        public static SettingsProvider.User.WebServices WebServices => webServicesInstance ?? (webServicesInstance = SettingsProvider.User.WebServices.Load());

        public static SettingsProvider.Reports.Cattle CattleReports => cattleReportsInstance ?? (cattleReportsInstance = SettingsProvider.Reports.Cattle.Load());
        public static SettingsProvider.Reports.Sheep SheepReports => sheepReportsInstance ?? (sheepReportsInstance = SettingsProvider.Reports.Sheep.Load());
        public static SettingsProvider.Reports.Land LandReports => landReportsInstance ?? (landReportsInstance = SettingsProvider.Reports.Land.Load());
        public static SettingsProvider.Reports.Stock StockReports => stockReportsInstance ?? (stockReportsInstance = SettingsProvider.Reports.Stock.Load());
        public static SettingsProvider.Reports.Medical MedicalReports => medicalReportsInstance ?? (medicalReportsInstance = SettingsProvider.Reports.Medical.Load());
        public static SettingsProvider.Reports.Nvz NvzReports => nvzReportsInstance ?? (nvzReportsInstance = SettingsProvider.Reports.Nvz.Load());

        /// <summary>
        /// Clears the per-user groups without saving them, so call Save first to keep pending
        /// changes; the next read of each property loads it anew. Application-wide and report
        /// groups stay cached. Code that kept a reference to an old instance still holds that
        /// object after this call.
        /// </summary>
        public static void ChangeUser()
        {
            cattleInstance = null;
            landInstance = null;
            medicalInstance = null;
            nvzInstance = null;
            sharedInstance = null;
            sheepInstance = null;
            stockInstance = null;
            webServicesInstance = null;
        }

        public static void Save()
        {
            // The null-conditional calls skip groups that were never read, so saving does not
            // force a load of untouched settings.
            applicationInstance?.Save();
            backupInstance?.Save();
            batchPanelInstance?.Save();
            eidInstance?.Save();
            secureInstance?.Save();
            softwareInstance?.Save();
            trialInstance?.Save();
            eidLocalInstance?.Save();
            brandInstance?.Save();

            cattleInstance?.Save();
            landInstance?.Save();
            medicalInstance?.Save();
            nvzInstance?.Save();
            sharedInstance?.Save();
            sheepInstance?.Save();
            stockInstance?.Save();
            webServicesInstance?.Save();
        }

        public static void UnloadSheep()
        {
            // Drops the cached Sheep settings without saving them; the next read of Sheep calls
            // Load again.
            sheepInstance = null;
        }

        public static void UnloadMedicalReports()
        {
            // Drops the cached medical report settings the same way, so the next read of
            // MedicalReports reloads them.
            medicalReportsInstance = null;
        }
    }
}
