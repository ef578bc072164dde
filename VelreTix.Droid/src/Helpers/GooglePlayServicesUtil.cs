using Android.App;
using Android.Gms.Common;

namespace VelreTix.Droid.Helpers
{
    public static class GooglePlayServicesUtil
    {
        /// <summary>
        /// Whether Google Play services are installed and usable on this device.
        /// </summary>
        public static bool IsPlayServicesAvailable()
        {
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Application.Context) == ConnectionResult.Success;
        }
    }
}
