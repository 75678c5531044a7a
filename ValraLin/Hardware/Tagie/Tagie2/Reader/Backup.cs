using System;
using System.IO;
using Newtonsoft.Json;
using ValraLin.Data;

namespace ValraLin.Hardware.Tagie.Tagie2.Reader
{    
    /// <summary>
    /// Backup is the data write straight out to a file.
    /// </summary>
    public class Backup
    {
        public string Poll = null;
        public string Batches = null;
        public string Tags = null;
        
        /// <summary>
        /// Save is the point that the data saves to file.
        /// </summary>
        public void Save()
        {
            // Ticks give each backup a distinct, sortable name; the Backup folder has to exist
            // beforehand, because WriteAllText does not create it.
            string filename = Path.Combine(Constants.SoftwareUserDataFolder(12), "Backup", $"{DateTime.Now.Ticks}.json");
            // DefaultValueHandling.Ignore drops fields that are still null, so only the parts that
            // were set appear in the file.
            string json = JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings {  DefaultValueHandling = DefaultValueHandling.Ignore });

            File.WriteAllText(filename, json);
        }
    }
}
