// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the Android permission result MainActivity (VelreTix.Droid) passes on.
using Android.Content.PM;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// Permissions are granted here without asking the system (see Permissions), so no request waits for
        /// a result and there is nothing to pass it to.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
