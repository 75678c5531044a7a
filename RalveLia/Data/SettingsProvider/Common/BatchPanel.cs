/*
 * Keeps a panel height for each string key, saved under "Common", and returns 329 for any key not
 * yet stored.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using System.Collections.Generic;
    using ValraLin.Data.Settings;

    public class BatchPanel
    {
        private const int DefaultHeight = 329;

        public Dictionary<string, int> Heights { get; set; } = new Dictionary<string, int>();

        public int GetHeight(string key)
        {
            if (!Heights.TryGetValue(key, out var height)) return DefaultHeight;
            return height;
        }

        /// <summary>
        /// Adds the key or replaces its height. SetHeight("a", 400) then GetHeight("a") gives 400,
        /// while GetHeight("b") still gives 329. A null key makes the Dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public void SetHeight(string key, int height)
        {
            if (Heights.ContainsKey(key))
            {
                Heights[key] = height;

                return;
            }

            Heights.Add(key, height);
        }

        public void Save() => DataAdapter.Save(this, "Common");

        public static BatchPanel Load() => DataAdapter.Load<BatchPanel>("Common");
    }
}
