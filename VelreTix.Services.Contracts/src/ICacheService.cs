/*
 * Declares two-level caching: local and in-memory lookups return observables and take a fetch
 * function for the value. It pairs them with matching saves, invalidation by key, by object type
 * or of everything, and cleanup and restart.
 */
using System;
using System.Threading.Tasks;

namespace VelreTix.Services.Contracts
{
    public interface ICacheService
    {
        IObservable<TResult> GetFromLocalCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction);

        IObservable<TResult> GetFromMemoryCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction);

        void SaveToLocalCache<TResult>(string cacheKey, TResult cacheObject);

        void SaveToMemoryCache<TResult>(string cacheKey, TResult cacheObject);

        void InvalidateAll();

        void InvalidateAllObjects<T>()
            where T : class;

        void Invalidate(string key);

        void CleanUp();

        void Restart();
    }
}
