using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValraLin.Data.Layout
{
    /// <summary>
    /// Saved layouts (grid, tile, filter, drop-down list and search), one store file per kind in
    /// FolderPath, e.g. Grid.db, holding every entry of that kind by key. Each call reads or writes
    /// the whole file under one lock.
    /// </summary>
    public class LayoutManager
    {
        private static readonly object thisLock = new object();

        public static string FolderPath => Path.Combine(Constants.UserDataFolder, "Layout");

        public string Key { get; set; }

        public string Contents { get; set; }

        /// <summary>
        /// Notes kept with the layout, e.g. a tile layout's notes.
        /// </summary>
        public string Additional { get; set; }

        public int Version { get; set; }

        /// <summary>
        /// Null when the kind has no entry with this key.
        /// </summary>
        public static LayoutManager FindOne(string type, string key)
        {
            lock (thisLock)
            {
                return Read(type).FirstOrDefault(item => item.Key == key);
            }
        }

        /// <summary>
        /// Entries whose key starts with the prefix, in key order.
        /// </summary>
        public static List<LayoutManager> FindPrefix(string type, string prefix)
        {
            lock (thisLock)
            {
                return Read(type).Where(item => item.Key != null && item.Key.StartsWith(prefix, StringComparison.Ordinal)).OrderBy(item => item.Key).ToList();
            }
        }

        public static void Upsert(string type, string key, string contents)
        {
            Upsert(type, key, contents, string.Empty, 0);
        }

        public static void Upsert(string type, string key, string contents, int version)
        {
            Upsert(type, key, contents, string.Empty, version);
        }

        /// <summary>
        /// Replaces the entry with this key, or adds it.
        /// </summary>
        public static void Upsert(string type, string key, string contents, string additional, int version)
        {
            lock (thisLock)
            {
                List<LayoutManager> items = Read(type);
                items.RemoveAll(item => item.Key == key);
                items.Add(new LayoutManager { Key = key, Contents = contents, Additional = additional, Version = version });
                Write(type, items);
            }
        }

        public static void Delete(string type, string key)
        {
            lock (thisLock)
            {
                List<LayoutManager> items = Read(type);
                if (items.RemoveAll(item => item.Key == key) > 0)
                    Write(type, items);
            }
        }

        private static string StorePath(string type) => Path.Combine(FolderPath, type + ".db");

        private static List<LayoutManager> Read(string type)
        {
            string path = StorePath(type);
            if (!File.Exists(path))
                return new List<LayoutManager>();
            return JsonConvert.DeserializeObject<List<LayoutManager>>(File.ReadAllText(path)) ?? new List<LayoutManager>();
        }

        private static void Write(string type, List<LayoutManager> items)
        {
            Directory.CreateDirectory(FolderPath);
            File.WriteAllText(StorePath(type), JsonConvert.SerializeObject(items, Formatting.Indented));
        }
    }
}
