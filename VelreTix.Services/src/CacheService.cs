/*
 * Wraps the Akavache persistent (LocalMachine) and in-memory caches behind one service. Saves
 * block until written. Reads return observables that may yield a cached value and then a freshly
 * fetched one. The invalidation and cleanup methods act on both caches in turn and vacuum each one
 * afterwards.
 */
using System;
using System.Threading.Tasks;
using Akavache;
using System.Reactive.Linq;
using VelreTix.Services.Contracts;

namespace VelreTix.Services
{
    public sealed class CacheService : ICacheService
    {
        /// <summary>
        /// Age in minutes after which a persisted entry is fetched again; the constructor enforces
        /// a minimum of 1.
        /// </summary>
        private readonly double _cacheValidityInMinutes;

        public CacheService(string applicationName, double cacheLifeInMinutes = 10)
        {
            if (string.IsNullOrEmpty(applicationName))
            {
                throw new ArgumentNullException("applicationName");
            }

            if (cacheLifeInMinutes < 1)
            {
                throw new ArgumentException("cacheLifeInMinutes cannot be less than 1.");
            }

            // Sets the global Akavache application name, which affects every cache in the process,
            // not only this service.
            BlobCache.ApplicationName = applicationName;
            _cacheValidityInMinutes = cacheLifeInMinutes;
        }

        public void SaveToLocalCache<TResult>(string cacheKey, TResult cacheObject)
        {
            // Blocks the calling thread until the insert completes.
            BlobCache.LocalMachine.InsertObject<TResult>(cacheKey, cacheObject).Wait();
        }

        public IObservable<TResult> GetFromLocalCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction)
        {
            // The predicate receives the time the entry was stored and asks for a fetch only when
            // the entry is older than the validity window. Example with 10 minutes: an entry
            // stored 12 minutes ago is fetched again, while one stored 5 minutes ago is returned
            // without a fetch.
            return BlobCache.LocalMachine.GetAndFetchLatest(cacheKey, fetchFunction, (offset) =>
            {
                return ((DateTimeOffset.Now - offset) > TimeSpan.FromMinutes(_cacheValidityInMinutes));
            });
        }

        public void SaveToMemoryCache<TResult>(string cacheKey, TResult cacheObject)
        {
            BlobCache.InMemory.InsertObject<TResult>(cacheKey, cacheObject).Wait();
        }

        public IObservable<TResult> GetFromMemoryCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction)
        {
            // No age predicate is supplied here, so unlike the local cache the fetch is not gated
            // by how old the entry is.
            return BlobCache.InMemory.GetAndFetchLatest(cacheKey, fetchFunction);
        }

        public void InvalidateAll()
        {
            InvalidateAll(BlobCache.LocalMachine);
            InvalidateAll(BlobCache.InMemory);
        }

        private void InvalidateAll(IBlobCache cache)
        {
            cache.InvalidateAll();
            // Each invalidation is followed by a vacuum of the same cache to reclaim space.
            Vacuum(cache);
        }

        private void Vacuum(IBlobCache cache)
        {
            cache.Vacuum();
        }

        public void InvalidateAllObjects<T>() where T : class
        {
            InvalidateAllObjects<T>(BlobCache.LocalMachine);
            InvalidateAllObjects<T>(BlobCache.InMemory);
        }

        private void InvalidateAllObjects<T>(IBlobCache cache) where T : class
        {
            cache.InvalidateAllObjects<T>();
            Vacuum(cache);
        }

        public void Invalidate(string key)
        {
            Invalidate(BlobCache.LocalMachine, key);
            Invalidate(BlobCache.InMemory, key);
        }

        private void Invalidate(IBlobCache cache, string key)
        {
            cache.Invalidate(key);
            Vacuum(cache);
        }

        public void CleanUp()
        {
            CleanUp(BlobCache.LocalMachine);
            CleanUp(BlobCache.InMemory);
        }

        private void CleanUp(IBlobCache cache)
        {
            // Flush writes out pending operations before the vacuum.
            cache.Flush();
            Vacuum(cache);
        }

        public void Restart()
        {
            // Replaces the in-memory cache with an empty instance, dropping its entries; the
            // persistent cache is untouched.
            BlobCache.InMemory = new InMemoryBlobCache();
        }
    }
}
