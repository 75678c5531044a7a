/*
 * Imports each file in the sheep Tags folder under the user data folder as a tag batch. Each batch
 * is named after its file without the extension and holds the file's whole text. When all files
 * are saved, the folder is renamed to OldTags. The work runs on a pool task, but the caller blocks
 * until it finishes.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using ValraLin.Data;

using RalveLia.Data.Db;
using RalveLia.Data.Sheep;

using RalveLia.Data.Excel;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Update
{
    public static class SheepTagBatchImport
    {
        public static bool Update()
        {
            var update = Task.Run(() =>
            {
                String folder = Path.Combine(Constants.UserDataFolder, "Sheep", "Tags");
                String newFolder = Path.Combine(Constants.UserDataFolder, "Sheep", "OldTags");
                // Nothing is imported when there is no Tags folder or when OldTags already exists.
                // An existing OldTags marks an earlier run, and Directory.Move would fail with
                // that target present.
                if (!Directory.Exists(folder) || Directory.Exists(newFolder)) { return true; }
                
                using (PhsConnection conn = Farm.Connection.DbConnection)
                {
                    conn.Open();

                    // Import text files in the Tags folder
                    foreach (String file in Directory.GetFiles(folder))
                    {
                        TagBatch batch = new TagBatch();
                        batch.BatchName = Path.GetFileNameWithoutExtension(file);
                        batch.Tags = File.ReadAllText(file);

                        batch.Update();
                    }

                    // Move Tags folder to OldTags folder
                    Directory.Move(folder, newFolder);
                }

                return true;
            });
            // Wait blocks the calling thread, and any exception inside the task comes out here
            // wrapped in an AggregateException. Otherwise the result is true.
            update.Wait();
            return update.Result;
        }
    }
}
