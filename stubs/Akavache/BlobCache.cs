// Stand-in for Akavache (not served here): the static BlobCache that CacheService (VelreTix.Services) uses.
using System;
using System.IO;

namespace Akavache
{
    /// <summary>
    /// Holds the process-wide caches. LocalMachine keeps its entries in a JSON file named after
    /// ApplicationName, under VELRETIX_DATA_DIR or the local application data folder.
    /// </summary>
    public static class BlobCache
    {
        private static readonly object _gate = new object();
        private static IBlobCache _localMachine;
        private static IBlobCache _inMemory;

        public static string ApplicationName { get; set; }

        public static IBlobCache LocalMachine
        {
            get
            {
                lock (_gate)
                {
                    return _localMachine ?? (_localMachine = new InMemoryBlobCache(GetFilePath()));
                }
            }
        }

        public static IBlobCache InMemory
        {
            get
            {
                lock (_gate)
                {
                    return _inMemory ?? (_inMemory = new InMemoryBlobCache());
                }
            }
            set
            {
                lock (_gate)
                {
                    _inMemory = value;
                }
            }
        }

        private static string GetFilePath()
        {
            var folder = Environment.GetEnvironmentVariable("VELRETIX_DATA_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelreTix");
            }

            var name = string.IsNullOrEmpty(ApplicationName) ? "BlobCache" : ApplicationName;
            return Path.Combine(folder, name + ".blobcache.json");
        }
    }
}
