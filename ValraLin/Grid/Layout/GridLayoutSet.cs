/*
 * Keeps named grid layouts together with the selected layout's name and the toolbox's visibility
 * and position, stored as JSON under LayoutManager's "Grid" category. Load tries LayoutManager
 * first, then a .grp file under the user data folder, and otherwise builds a one-layout default
 * from the caller's factory; without a factory it returns null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValraLin.Data;
using ValraLin.Data.Layout;
using System;
using System.Collections.Generic;
using System.IO;

namespace ValraLin.Grid.Layout
{
    public class GridLayoutSet
    {
        public string CurrentName { get; set; } = string.Empty;
        public bool ShowToolbox { get; set; }
        public List<GridLayoutTable> Layouts { get; set; } = new List<GridLayoutTable>();
        public int ToolboxX { get; set; } = -1;
        public int ToolboxY { get; set; } = -1;
        /// <summary>
        /// Find returns the first layout whose name matches CurrentName, or null when none does.
        /// </summary>
        public GridLayoutTable CurrentLayout => Layouts.Find(item => item.LayoutName == CurrentName);

        public void Save(string layoutName)
        {
            // Values equal to their DefaultValue attributes, such as GridLayoutColumn defaults,
            // are left out of the JSON.
            string json = JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
            LayoutManager.Upsert("Grid", layoutName, json, 1);
        }

        public static GridLayoutSet Load(string layoutName, Func<GridLayoutTable> defaultLayout = null)
        {
            try
            {
                var layout = LayoutManager.FindOne("Grid", layoutName);
                if (layout != null)
                {
                    string contents = layout.Contents;
                    // Replace makes the deserializer create new lists instead of filling the ones
                    // from the property initializers; JSON holding only null deserializes to null
                    // and falls back to the default.
                    return JsonConvert.DeserializeObject<GridLayoutSet>(contents, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }) ?? CreateDefault(defaultLayout);
                }

                string file = Path.Combine(Path.Combine(Constants.UserDataFolder, "Grid", "Layout"), layoutName + ".grp");
                if (File.Exists(file))
                {
                    lock (thisLock)
                    {
                        // The existence check is repeated under the lock because the file can
                        // disappear between the first check and taking the lock; in that case
                        // control falls through to the default.
                        if (File.Exists(file))
                        {
                            string contents = File.ReadAllText(file);
                            return JsonConvert.DeserializeObject<GridLayoutSet>(contents, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }) ?? CreateDefault(defaultLayout);
                        }
                    }
                }
                return CreateDefault(defaultLayout);

            }
            catch
            {
                // Any failure, such as unreadable JSON or a LayoutManager error, also returns the
                // default.
                return CreateDefault(defaultLayout);
            }
        }

        private static GridLayoutSet CreateDefault(Func<GridLayoutTable> defaultLayout)
        {
            if (defaultLayout == null)
            {
                return null;
            }
            GridLayoutTable table = defaultLayout();
            // The factory's layout is renamed "Original" and made current, replacing any name the
            // factory gave it.
            table.LayoutName = "Original";
            return new GridLayoutSet { Layouts = { table }, CurrentName = "Original" };
        }

        private static readonly object thisLock = new object();
    }
}
