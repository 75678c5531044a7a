/*
 * Saves and restores a named set of grid filters as JSON. Save serialises the collection and
 * writes it through LayoutManager under the "Filter" category and the given key. Load first looks
 * up that same category and key in LayoutManager. If nothing is found, it falls back to a JSON
 * file named after the key in the user data folder. Any failure on load produces null, so callers
 * must treat null as "no saved filter".
 */
using Newtonsoft.Json;
using ValraLin.Data.Layout;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValraLin.Data.Filter
{
    public class FilterCollection
    {
        public FilterCollection()
        {
            Items = new List<FilterItem>();
        }

        /// <summary>
        /// Copies the given filters into a new list, so later changes to the argument array do not
        /// affect Items.
        /// </summary>
        public FilterCollection(params FilterItem[] filters)
        {
            this.Items = filters.ToList<FilterItem>();
        }

        public List<FilterItem> Items { get; set; }

        /// <summary>
        /// One lock for the whole process, which keeps concurrent Load calls from reading the
        /// fallback file at the same moment.
        /// </summary>
        private static readonly object thisLock = new object();
       
        /// <summary>
        /// Properties equal to their type's default, such as a null DataValues, are left out of the
        /// JSON. Load still restores them because the constructors set the same defaults.
        /// </summary>
        public static void Save(string key, FilterCollection collection)
        {
            string filterJson = JsonConvert.SerializeObject(collection, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings
            {
                DefaultValueHandling = DefaultValueHandling.Ignore
            });

            LayoutManager.Upsert("Filter", key, filterJson, 1);
        }

        /// <summary>
        /// Returns null when no stored layout or file exists, when the file deserialises to null,
        /// or when any exception is thrown.
        /// </summary>
        public static FilterCollection Load(string key)
        {
            try
            {
                LayoutManager layout = LayoutManager.FindOne("Filter", key);

                if(layout != null)
                {
                    // Replace makes the serializer assign a new Items list instead of adding to
                    // the empty one made by the constructor.
                    return JsonConvert.DeserializeObject<FilterCollection>(layout.Contents, new JsonSerializerSettings
                    {
                        ObjectCreationHandling = ObjectCreationHandling.Replace
                    });
                }
                else
                {
                    // Fallback path: UserDataFolder/Grid/Filter/<key>.json. It is read only when
                    // LayoutManager has no entry for the key.
                    string path = Path.Combine(Path.Combine(Constants.UserDataFolder, "Grid", "Filter"), key + ".json");

                    lock (thisLock)
                    {
                        if (File.Exists(path))
                        {
                            var settings = new JsonSerializerSettings();
                            settings.ObjectCreationHandling = ObjectCreationHandling.Replace;

                            string filterJson = File.ReadAllText(path);

                            var collection = JsonConvert.DeserializeObject<FilterCollection>(filterJson, settings);
                            if (collection != null)
                            {
                                return collection;
                            }
                        }
                    }

                    return null;
                }             
            }
            catch
            {
                // Every exception, from storage or JSON parsing, is swallowed and reported as
                // null.
                return null;
            }
        }
    }

    public class FilterItem
    {
        public FilterItem()
        {
            this.Key = string.Empty;
            this.Mode = Enums.FilterMode.Like;

            this.DataValues = null;
        }

        /// <summary>
        /// Each extra argument becomes one entry in DataValues. A call with no data values gives an
        /// empty list, not null.
        /// </summary>
        public FilterItem(string key, int mode, params object[] data)
        {
            this.Key = key;
            this.Mode = mode;

            this.DataValues = data.ToList();
        }

        public string Key { get; set; }
        public int Mode { get; set; }

        public List<object> DataValues { get; set; }

        /// <summary>
        /// False when DataValues is null or empty. True once it holds at least one value, even a
        /// null entry.
        /// </summary>
        public bool HasData
        {
            get
            {
                var list = DataValues;
                if (list == null)
                {
                    return false;
                }
                return list.Any();
            }
        }
    }
}
