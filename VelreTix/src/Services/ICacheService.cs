/*
 * Declares keyed get and save calls for a local cache and a memory cache; each get takes a fetch
 * function and returns an observable, while the remaining calls invalidate or manage entries.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    public interface ICacheService
    {
        IObservable<TResult> GetFromLocalCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction);
        IObservable<TResult> GetFromMemoryCache<TResult>(string cacheKey, Func<Task<TResult>> fetchFunction);
        void SaveToLocalCache<TResult>(string cacheKey, TResult cacheObject);
        void SaveToMemoryCache<TResult>(string cacheKey, TResult cacheObject);
        void InvalidateAll();
        void Invalidate(string key);
        void CleanUp();
        void Restart();
    }
}
