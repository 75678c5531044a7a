/*
 * Stores settings objects as JSON files under Constants.UserDataFolder\Settings, either as plain
 * text or AES-encrypted, and keeps one backup per file in a Rollback folder beside it. Save and
 * Encrypt copy the current file into that backup before writing. Load and Decrypt fall back to the
 * backup, and then to a new T, when reading fails. One static lock guards all file steps. A type
 * should stay with one pair of methods, because both pairs use the same file name.
 */
namespace ValraLin.Data.Settings
{
  using System;
  using System.IO;
  using System.Linq;
  using Cryptology;
  using Logs;
  using Newtonsoft.Json;

  public static class DataAdapter
  {
    /// <summary>
    /// Shared by every type and path, so at most one file operation of this class runs at a time in
    /// the process.
    /// </summary>
    private static readonly object thisLock = new object();

    public static T Load<T>(params string[] subFolders)
    {
      try
      {
        // Path.Combine skips the empty seed, so subFolders {"A","B"} with T named Foo gives
        // ...\Settings\A\B\Foo.json, and no subFolders gives ...\Settings\Foo.json.
        string file = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
        lock (thisLock)
        {
          if (File.Exists(file))
          {
            // Replace makes Json.NET assign new collections from the file instead of adding to
            // ones a constructor already filled, which would duplicate the default items.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
              ObjectCreationHandling = ObjectCreationHandling.Replace
            };
            // Empty text or a literal null parses to null; the exception sends control to the
            // catch and from there to the backup.
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(file), settings) ?? throw new EmptyFileException();
          }
        }
        // A missing file is not an error: a new T is returned, which needs T to have a
        // parameterless constructor.
        return (T)Activator.CreateInstance(typeof(T));
      }
      catch (Exception exception)
      {
        Error.Add(exception);
        return Rollback<T>(subFolders);
      }
    }

    public static T Decrypt<T>(params string[] subFolders)
    {
      try
      {
        AES aes = new AES();
        string file = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
        lock (thisLock)
        {
          if (File.Exists(file))
          {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
              ObjectCreationHandling = ObjectCreationHandling.Replace
            };
            // Works as in Load, but the file text is AES-decrypted before parsing.
            return JsonConvert.DeserializeObject<T>(aes.DecryptString(File.ReadAllText(file)), settings) ?? throw new EmptyFileException();
          }
        }
        return (T)Activator.CreateInstance(typeof(T));
      }
      catch (Exception exception)
      {
        Error.Add(exception);
        return RollbackDecrypt<T>(subFolders);
      }
    }

    public static void Save<T>(T settings, params string[] subFolders)
    {
      string dir = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), "Rollback");
      string current = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
      string rollback = Path.Combine(dir, $"{typeof(T).Name}.json");
      // Ignore omits properties equal to their default (the [DefaultValue] attribute if present).
      // On reading, those properties keep their initializer value, so the attribute and the
      // initializer must agree.
      string content = JsonConvert.SerializeObject(settings, Formatting.Indented,
        new JsonSerializerSettings
        {
          DefaultValueHandling = DefaultValueHandling.Ignore
        });
      lock (thisLock)
      {
        if (!Directory.Exists(dir))
          Directory.CreateDirectory(dir);
        // Copying before writing leaves Rollback holding the version from before the latest save;
        // exceptions here are not caught and reach the caller.
        if (File.Exists(current))
        {
          File.Copy(current, rollback, true);
          File.Delete(current);
        }
        File.WriteAllText(current, content);
      }
    }

    public static void Encrypt<T>(T settings, params string[] subFolders)
    {
      AES aes = new AES();
      string dir = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), "Rollback");
      string current = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
      string rollback = Path.Combine(Constants.UserDataFolder, "Settings", subFolders.Aggregate(string.Empty, Path.Combine), "Rollback", $"{typeof(T).Name}.json");
      // Serializing and encrypting happen before the lock is taken, so the lock covers only the
      // file steps.
      string content = aes.EncryptToString(JsonConvert.SerializeObject(settings, Formatting.Indented,
        new JsonSerializerSettings
        {
          DefaultValueHandling = DefaultValueHandling.Ignore
        }));
      lock (thisLock)
      {
        if (!Directory.Exists(dir))
          Directory.CreateDirectory(dir);
        if (File.Exists(current))
        {
          File.Copy(current, rollback, true);
          File.Delete(current);
        }
        File.WriteAllText(current, content);
      }
    }

    private static T Rollback<T>(params string[] subFolders)
    {
      try
      {
        string rollback = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), "Rollback", $"{typeof(T).Name}.json");
        lock (thisLock)
        {
          if (File.Exists(rollback))
          {
            string current = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
            // The backup is copied over the current file before parsing, so a good backup also
            // becomes the file the next Load reads.
            File.Copy(rollback, current, true);
            T settings = JsonConvert.DeserializeObject<T>(File.ReadAllText(current));
            if (settings != null)
              return settings;
          }
        }
        return (T)Activator.CreateInstance(typeof(T));
      }
      catch (Exception exception)
      {
        Error.Add(exception);
        return (T)Activator.CreateInstance(typeof(T));
      }
    }

    private static T RollbackDecrypt<T>(params string[] subFolders)
    {
      try
      {
        string rollback = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), "Rollback", $"{typeof(T).Name}.json");
        lock (thisLock)
        {
          // With no backup, the caller simply gets a new T.
          if (!File.Exists(rollback))
            return (T)Activator.CreateInstance(typeof(T));
          AES aes = new AES();
          string current = Path.Combine(Constants.UserDataFolder, @"Settings", subFolders.Aggregate(string.Empty, Path.Combine), $"{typeof(T).Name}.json");
          File.Copy(rollback, current, true);
          T settings = JsonConvert.DeserializeObject<T>(aes.DecryptString(File.ReadAllText(current)));
          if (settings != null)
            return settings;
        }
        return (T)Activator.CreateInstance(typeof(T));
      }
      catch (Exception exception)
      {
        Error.Add(exception);
        return (T)Activator.CreateInstance(typeof(T));
      }
    }

    /// <summary>
    /// Thrown only in Load and Decrypt when parsing yields null, and caught there, so callers see
    /// it only through Error.Add.
    /// </summary>
    public class EmptyFileException : Exception
    {
      public EmptyFileException() : base("EmptyFileException: Settings file empty")
      {
      }
    }
  }
}
