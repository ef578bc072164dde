// Stand-in for Akavache (not served here): the cache interface with the members CacheService (VelreTix.Services) calls.
using System;
using System.Reactive;

namespace Akavache
{
    /// <summary>
    /// Each call does its work before it returns; the observable only reports completion.
    /// </summary>
    public interface IBlobCache
    {
        IObservable<Unit> Invalidate(string key);

        IObservable<Unit> InvalidateAll();

        IObservable<Unit> Vacuum();

        IObservable<Unit> Flush();
    }
}
