using System;
using Android.Widget;
using VelreTix.Services.Contracts;

namespace VelreTix.Droid.Services
{
    /// <summary>
    /// The camera's overlay for the media plug-in: a text view over the preview, made on the app's
    /// activity.
    /// </summary>
    public class PluginMediaService : IPluginMediaService
    {
        public Func<object> GetOverlayProvider(string text)
        {
            return () => new TextView(MainActivity.Instance) { Text = text };
        }
    }
}
