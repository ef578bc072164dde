// Stand-in for Xamarin.Forms.Maps' Android entry point (Xamarin.Forms.Maps.Android; the library is not served on NuGet).
using Android.App;
using Android.OS;

namespace Xamarin
{
    public static class FormsMaps
    {
        /// <summary>There are no map services to connect to here, so there is nothing to set up.</summary>
        public static void Init(Activity activity, Bundle bundle)
        {
        }
    }
}
