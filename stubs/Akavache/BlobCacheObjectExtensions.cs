// Stand-in for Akavache (not served here): the object methods CacheService (VelreTix.Services) calls on IBlobCache.
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Akavache
{
    public static class BlobCacheObjectExtensions
    {
        /// <summary>
        /// Stores the value as JSON; the entry is written before the observable is returned.
        /// </summary>
        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value, DateTimeOffset? absoluteExpiration = null)
        {
            Store((InMemoryBlobCache)blobCache, key, value, absoluteExpiration);
            return Observable.Return(Unit.Default);
        }

        /// <summary>
        /// Removes every entry that was inserted as a T.
        /// </summary>
        public static IObservable<Unit> InvalidateAllObjects<T>(this IBlobCache blobCache)
        {
            ((InMemoryBlobCache)blobCache).InvalidateType(typeof(T).FullName);
            return Observable.Return(Unit.Default);
        }

        /// <summary>
        /// Emits the cached value if there is one (and it has not expired), then, unless
        /// fetchPredicate (given the entry's creation time) says the cached value is still good,
        /// calls fetchFunc, stores a non-null result and emits it. The fetch runs even when the subscriber took only the cached
        /// value (as FirstOrDefaultAsync does), so a later read finds the fresh one.
        /// </summary>
        public static IObservable<T> GetAndFetchLatest<T>(this IBlobCache blobCache, string key, Func<Task<T>> fetchFunc, Func<DateTimeOffset, bool> fetchPredicate = null)
        {
            var cache = (InMemoryBlobCache)blobCache;
            return Observable.Create<T>(async observer =>
            {
                var entry = cache.Find(key);
                if (entry != null)
                {
                    observer.OnNext(JsonConvert.DeserializeObject<T>(entry.Value));
                    if (fetchPredicate != null && !fetchPredicate(entry.CreatedAt))
                    {
                        observer.OnCompleted();
                        return;
                    }
                }

                var fresh = await fetchFunc();
                if (fresh != null)
                {
                    Store(cache, key, fresh, null);
                }

                observer.OnNext(fresh);
                observer.OnCompleted();
            });
        }

        private static void Store<T>(InMemoryBlobCache cache, string key, T value, DateTimeOffset? absoluteExpiration)
        {
            cache.Put(key, new CacheEntry
            {
                TypeName = typeof(T).FullName,
                Value = JsonConvert.SerializeObject(value),
                CreatedAt = DateTimeOffset.Now,
                ExpiresAt = absoluteExpiration
            });
        }
    }
}
