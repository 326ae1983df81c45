/*
 * Persists an MSAL token cache to a single file, encrypted with Windows DPAPI for the current
 * user. EnableSerialization hooks the two callbacks. Before each access, the file is decrypted and
 * loaded. After an access that changed state, the cache is serialized, encrypted and written back.
 * A shared lock keeps reads and writes within this process from interleaving.
 */
using System.IO;
using System.Security.Cryptography;
using Microsoft.Identity.Client;

namespace CyraRia
{
    static class TokenCacheHelper
    {
        public static string CacheFilePath { get;  private set; }
        private static readonly object FileLock = new();

        static TokenCacheHelper()
        {
            try
            {
                CacheFilePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "msalcache.bin3");
            }
            catch(System.InvalidOperationException)
            {
                // Joins the base directory and the file name without adding a separator.
                CacheFilePath = System.AppContext.BaseDirectory + ".msalcache.bin3";
            }
        }

        public static void BeforeAccessNotification(TokenCacheNotificationArgs args)
        {
            lock (FileLock)
            {
                // When no file exists yet, null is passed in place of cached data.
                args.TokenCache.DeserializeMsalV3(
                        File.Exists(CacheFilePath)
                            ? ProtectedData.Unprotect(File.ReadAllBytes(CacheFilePath), null, DataProtectionScope.CurrentUser)
                            : null);
            }
        }

        public static void AfterAccessNotification(TokenCacheNotificationArgs args)
        {
            if (args.HasStateChanged)
            {
                lock (FileLock)
                {
                    File.WriteAllBytes(CacheFilePath, ProtectedData.Protect(args.TokenCache.SerializeMsalV3(), null, DataProtectionScope.CurrentUser));
                }
            }
        }

        internal static void EnableSerialization(ITokenCache tokenCache)
        {
            tokenCache.SetBeforeAccess(BeforeAccessNotification);
            tokenCache.SetAfterAccess(AfterAccessNotification);
        }
    }
}
