/*
 * Persists the MSAL user token cache to one file per profile, encrypted with Windows data
 * protection for the current user. Bind registers two notifications under one lock. Before each
 * cache access the file is read into the cache, and after an access that changed the cache it is
 * written back.
 */
using System.IO;
using System.Security.Cryptography;
using Microsoft.Identity.Client;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.LivestockInformation
{
    public class LiTokenCache
    {
        static readonly object FileLock = new object();

        /// <summary>
        /// Reading the path also creates the folder if it is missing. The file name follows
        /// Globals.Profile.Id at the moment of reading, so switching profile switches to another
        /// file.
        /// </summary>
        private static string CacheFilePath
        {
            get
            {
                var path = Path.Combine(Constants.UserDataFolder, "LivestockInformation", "Cache");
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                return Path.Combine(path, $"{Globals.Profile.Id}.bin");
            }
        }

        public static void Clear()
        {
            var path = CacheFilePath;
            if (File.Exists(path)) File.Delete(path);
        }

        public static void BeforeAccessNotification(TokenCacheNotificationArgs args)
        {
            lock (FileLock)
            {
                // When no file exists, null is passed; shouldClearExistingCache false keeps the
                // entries already in memory rather than clearing them before loading.
                args.TokenCache.DeserializeMsalV3(File.Exists(CacheFilePath)
                        ? ProtectedData.Unprotect(File.ReadAllBytes(CacheFilePath), null, DataProtectionScope.CurrentUser)
                        : null,
                    shouldClearExistingCache: false);
            }
        }

        public static void AfterAccessNotification(TokenCacheNotificationArgs args)
        {
            // Skips the file write when the access left the cache unchanged.
            if (!args.HasStateChanged) return;

            lock (FileLock)
            {
                File.WriteAllBytes(CacheFilePath, ProtectedData.Protect(args.TokenCache.SerializeMsalV3(),
                    null, DataProtectionScope.CurrentUser));
            }
        }

        internal static void Bind(ITokenCache tokenCache)
        {
            tokenCache.SetBeforeAccess(BeforeAccessNotification);
            tokenCache.SetAfterAccess(AfterAccessNotification);
        }
    }
}
