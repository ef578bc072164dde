// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the Launcher call of WebExtension (VelreTix).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// There is no other app to open here: the URI is recorded in LastOpenedUri for the host to show.
    /// </summary>
    public static class Launcher
    {
        public static Uri LastOpenedUri { get; private set; }

        public static Task<bool> TryOpenAsync(Uri uri)
        {
            LastOpenedUri = uri;
            return Task.FromResult(true);
        }
    }
}
