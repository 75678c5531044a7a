/*
 * Keeps settings objects as indented JSON files in the console settings directory. Load falls back
 * to a new instance when the file is missing, holds null or fails, and logs failures; Save
 * replaces the file. Both share one lock.
 */
namespace RalveLia.Common.Console.ConsoleSettings
{
    using System;
    using System.IO;
    using Newtonsoft.Json;
    using ValraLin.Data.Logs;

    public static class SettingsAdapter
    {
        /// <summary>
        /// Keeps reads and delete-then-write steps in this process from interleaving.
        /// </summary>
        private static readonly object thisLock = new object();

        public static T Load<T>(String name)
        {
            try
            {
                var file = Path.Combine(ConsoleManager.SettingsDirectory, name + ".json");

                lock (thisLock)
                {
                    if (File.Exists(file))
                    {
                        // Replace makes JSON values take the place of collections built by T's
                        // constructor instead of being appended to them.
                        var settings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
                        var result = JsonConvert.DeserializeObject<T>(File.ReadAllText(file), settings);

                        if (result != null)
                        {
                            return result;
                        }
                    }
                }

                // Needs a public parameterless constructor on T.
                return (T)Activator.CreateInstance(typeof(T));
            }
            catch (Exception exception)
            {
                Error.Add(exception);
                return (T)Activator.CreateInstance(typeof(T));
            }
        }

        public static void Save<T>(T settings)
        {
            // The file is named by the runtime type's full name, so Load must get that same string
            // to read it back.
            var file = Path.Combine(ConsoleManager.SettingsDirectory, $"{settings.GetType()}.json");

            var jsonSettings = new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore };
            var json = JsonConvert.SerializeObject(settings, Formatting.Indented, jsonSettings);

            lock (thisLock)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                File.WriteAllText(file, json);
            }
        }
    }
}
