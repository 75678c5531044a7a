/*
 * Holds one user's stock preferences: suppliers, discard reasons and feed mix options for feed,
 * seed, fertiliser, spray and semen. They are persisted through DataAdapter under the user folder
 * and current profile id. Most members are properties, but SprayHseFavourites and SprayHseWarning
 * are public fields, which Newtonsoft.Json serializes as well.
 */
using ValraLin.Data.Settings;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.User
{
    public class Stock
    {
        [DefaultValue(-1)]
        public int FeedSupplier { get; set; } = -1;

        /// <summary>
        /// Discard reasons start as the literal text "Empty", not an empty string.
        /// </summary>
        [DefaultValue("Empty")]
        public string FeedDiscardReason { get; set; } = @"Empty";

        [DefaultValue(typeof(decimal), "0")]
        public decimal FeedMixQty { get; set; } = 0;

        /// <summary>
        /// These two feed mix flags both start as true, so a new mix uses existing stock and
        /// creates stock unless the user changes them.
        /// </summary>
        [DefaultValue(true)]
        public bool FeedMixUseStock { get; set; } = true;

        [DefaultValue(true)]
        public bool FeedMixCreateStock { get; set; } = true;

        [DefaultValue(-1)]
        public int FeedMixProducedBy { get; set; } = -1;

        [DefaultValue(104)]
        public int FeedMixQtyUnit { get; set; } = 104;

        [DefaultValue(false)]
        public bool FeedMixSampleKept { get; set; } = false;

        [DefaultValue(-1)]
        public int SeedSupplier { get; set; } = -1;

        [DefaultValue("Empty")]
        public string SeedDiscardReason { get; set; } = @"Empty";

        [DefaultValue(-1)]
        public int FertiliserSupplier { get; set; } = -1;

        [DefaultValue("Manure")]
        public string FertiliserNitrogenTab { get; set; } = @"Manure";

        [DefaultValue("Empty")]
        public string FertiliserDiscardReason { get; set; } = @"Empty";

        [DefaultValue(-1)]
        public int SpraySupplier { get; set; } = -1;

        [DefaultValue("Empty")]
        public string SprayDiscardReason { get; set; } = @"Empty";

        [DefaultValue(0)]
        public int SemenReminder { get; set; } = 0;

        /// <summary>
        /// Starts as an empty list on construction, so favourites can be added to a new Stock
        /// without a null check.
        /// </summary>
        [DefaultValue(null)]
        public List<string> SprayHseFavourites = new List<string>();

        [DefaultValue(true)]
        public bool SprayHseWarning = true;

        [DefaultValue(-1)]
        public int SemenSupplier { get; set; } = -1;
        
        /// <summary>
        /// Uses the same folder and profile id key as the other user settings classes.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Stock Load()
        {
            // Returns whatever DataAdapter.Load gives back; no fallback object is supplied here.
            return DataAdapter.Load<Stock>(Folders.UserFolderName, Globals.Profile.Id);
        }
    }
}
