/*
 * Opens a URI with the platform launcher and returns whether it could be opened.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace VelreTix.Extensions
{
    public static class WebExtension
    {
        public static async Task<bool> OpenUriAsync(this System.Uri uri)
        {
            return await Launcher.TryOpenAsync(uri);
        }
    }
}
