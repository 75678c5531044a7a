/*
 * Keeps one process-wide cache of the current business's reference data in static fields. Each
 * list property loads itself through its factory on first read and keeps that instance until a
 * Reset method or ChangeBusiness sets the field back to null. ChangeBusiness switches the whole
 * cache to another database profile. Only the cattle management group and pen caches take a lock,
 * and only their Refresh methods tell listeners that the data changed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Business;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Properties;
using RalveLia.Data.Sheep;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data
{
    public static class Globals
    {
        /// <summary>
        /// Each of these guards one cache, the cattle management groups or the cattle management
        /// pens, across its getter, Reset and Refresh methods, so a reload and a reset of the same
        /// list cannot interleave.
        /// </summary>
        private static readonly object lockCattleManagementGroups = new object();
        private static readonly object lockCattleManagementPens = new object();
        public static DataBroker Broker { get; set; } = new DataBroker();

        /// <summary>
        /// Only ChangeBusiness sets this. It is null until that first call, and BusinessDetails
        /// passes it to Identity.Load as it stands.
        /// </summary>
        private static DbProfile profile;

        public static DbProfile Profile
        {
            get { return profile; }
        }

        public static bool IsTrial { get; set; }

        public static bool IsReadOnly { get; set; }

        private static Identity businessDetails;

        public static Identity BusinessDetails
        {
            // The ?? assignment loads once and then returns the same instance. A load that returns
            // null is retried on the next read.
            get { return businessDetails ?? (businessDetails = Identity.Load(profile)); }
        }

        private static SchemeManager schemeManager;

        public static SchemeManager SchemeManager
        {
            get { return schemeManager ?? (schemeManager = SchemeManager.Load()); }
        }

        private static BatchableList<Holding> holdings;

        public static BatchableList<Holding> Holdings
        {
            get { return holdings ?? (holdings = HoldingFactory.LoadAll()); }
        }

        private static BatchableList<Location> locations;

        public static BatchableList<Location> Locations
        {
            get { return locations ?? (locations = LocationFactory.LoadAll()); }
        }

        private static BatchableList<Person> contacts;

        public static BatchableList<Person> Contacts
        {
            get { return contacts ?? (contacts = PersonFactory.LoadAll()); }
        }

        private static List<PremisesActivity> premisesActivities;

        public static List<PremisesActivity> PremisesActivities
        {
            get { return premisesActivities ?? (premisesActivities = PremisesActivityFactory.LoadAll()); }
        }

        private static BatchableList<SheepType> sheepTypes;

        public static BatchableList<SheepType> SheepTypes
        {
            get { return sheepTypes ?? (sheepTypes = SheepTypeFactory.LoadAll()); }
        }

        private static BatchableList<Flock> sheepFlocks;

        public static BatchableList<Flock> SheepFlocks
        {
            get { return sheepFlocks ?? (sheepFlocks = FlockFactory.LoadAll()); }
        }

        private static BatchableList<Sheep.ManagementGroup> sheepManagementGroups;

        public static BatchableList<Sheep.ManagementGroup> SheepManagementGroups
        {
            get { return sheepManagementGroups ?? (sheepManagementGroups = Sheep.ManagementGroupFactory.LoadAll()); }
        }

        private static BatchableList<Cattle.ManagementGroup> cattleManagementGroups;

        public static BatchableList<Cattle.ManagementGroup> CattleManagementGroups
        {
            get
            {
                // The check and the load run under the lock, so two threads reading at once get
                // one shared list and the load runs once.
                lock (lockCattleManagementGroups)
                {
                    return cattleManagementGroups ?? (cattleManagementGroups = Cattle.ManagementGroupFactory.LoadAll());
                }
            }
        }

        private static BatchableList<ManagementPen> cattleManagementPens;

        public static BatchableList<ManagementPen> CattleManagementPens
        {
            get
            {
                lock (lockCattleManagementPens)
                {
                    return cattleManagementPens ?? (cattleManagementPens = ManagementPenFactory.LoadAll());
                }
            }
        }

        private static BindingList<CropType> cropTypes;

        public static BindingList<CropType> CropTypes
        {
            get { return cropTypes ?? (cropTypes = CropTypeFactory.LoadAll()); }
        }

        public static bool TestMode { get; set; } = false;

        /// <summary>
        /// Every cache is cleared before the connection is prepared. Nothing loads here; each
        /// property reloads on its next read, which by then goes through the new profile's
        /// connection.
        /// </summary>
        public static void ChangeBusiness(DbProfile dbProfile)
        {
            profile = dbProfile;
            ResetBusinessDetails();
            ResetHoldings();
            ResetLocations();
            ResetContacts();
            ResetCattleManagementGroups();
            ResetCattleManagementPens();
            ResetSheepTypes();
            ResetSheepFlocks();
            ResetSheepManagementGroups();
            schemeManager = null;
            cropTypes = null;
            // The dictionary is built from CropTypes, so it is cleared with them; otherwise
            // FindCropType would keep answering from the old business.
            cropTypeDictionary = null;

            Db.Farm.Connection.PrepareConnection(profile);

            Settings.ChangeUser();
            WebServices.LivestockInformation.LiAuthentication.ResetLiApiClient();

            // Records which profile, server and database type are current in the application
            // settings and saves them, after the per-user settings have been switched.
            Settings.Application.CurrentUserId = profile.Id;
            Settings.Application.CurrentServer = profile.ServerAddress;
            Settings.Application.CurrentDatabaseType = profile.DatabaseType;
            Settings.Application.Save();
        }

        /// <summary>
        /// Unlike the Reset methods, this reloads holdings, locations and contacts at once and
        /// replaces any cached lists.
        /// </summary>
        public static void LoadContacts()
        {
            holdings = HoldingFactory.LoadAll();
            locations = LocationFactory.LoadAll();
            contacts = PersonFactory.LoadAll();
        }

        private static Dictionary<int, CropType> cropTypeDictionary;

        /// <summary>
        /// Builds a TypeId lookup on first use and reuses it. If no crop type has the given id, for
        /// example FindCropType(3) with no TypeId 3, the indexer throws KeyNotFoundException.
        /// </summary>
        public static CropType FindCropType(int cropType)
        {
            if(cropTypeDictionary == null)
            {
                // ToDictionary throws if two crop types share a TypeId.
                cropTypeDictionary = CropTypes.ToDictionary(item => item.TypeId);
            }

            return cropTypeDictionary[cropType];
        }

        public static void ResetBusinessDetails()
        {
            businessDetails = null;
        }

        public static void ResetHoldings()
        {
            holdings = null;
        }

        public static void ResetLocations()
        {
            locations = null;
        }

        public static void ResetContacts()
        {
            contacts = null;
        }

        public static void ResetCattleManagementGroups()
        {
            lock (lockCattleManagementGroups)
            {
                cattleManagementGroups = null;
            }
        }

        public static void ResetCattleManagementPens()
        {
            lock (lockCattleManagementPens)
            {
                cattleManagementPens = null;
            }
        }

        public static void ResetSheepTypes()
        {
            sheepTypes = null;
        }

        public static void ResetSheepFlocks()
        {
            sheepFlocks = null;
        }

        public static void ResetSheepManagementGroups()
        {
            sheepManagementGroups = null;
        }

        /// <summary>
        /// Does nothing if the groups were never loaded or were reset, since the next read loads
        /// them anyway. Otherwise it reloads them and notifies the listener while still holding the
        /// lock.
        /// </summary>
        public static void RefreshCattleManagementGroups()
        {
            lock (lockCattleManagementGroups)
            {
                if(cattleManagementGroups == null)return;
                cattleManagementGroups = Cattle.ManagementGroupFactory.LoadAll();
                ManagementGroupChangeListener.GroupChanged();
            }
        }

        /// <summary>
        /// Works like RefreshCattleManagementGroups, but for the pens and their change listener.
        /// </summary>
        public static void RefreshCattleManagementPens()
        {
            lock (lockCattleManagementPens)
            {
                if(cattleManagementPens == null)return;
                cattleManagementPens = ManagementPenFactory.LoadAll();
                ManagementPenChangeListener.PenChanged();
            }
        }
    }
}
