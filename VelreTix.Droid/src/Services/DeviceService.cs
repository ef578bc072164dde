/*
 * Answers IDeviceService from Android APIs, Xamarin.Essentials and Xamarin.Forms: fixed app
 * identity values, OS and model from Build, a per-install id in preferences, the last known
 * location, connectivity, and handing phone numbers and directions to other apps as URIs. The
 * identity values feed GetUserAgent, which AppBootstrapper reads while registering the service
 * agents, so a change to them reaches every request's agent string.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.Content;
using Android.Locations;
using Android.Net;
using Android.OS;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Model.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace VelreTix.Droid.Services
{
    /// <summary>
    /// The Android device and this app's install: OS, version, network, location, and the phone
    /// and map apps.
    /// </summary>
    public class DeviceService : IDeviceService
    {
        /// <summary>
        /// Preferences key of the per-install id; renaming it makes every install generate a new
        /// id.
        /// </summary>
        private const string HardwareIdKey = "HARDWARE_ID";

        private readonly Context _context;
        private readonly ISettings _settings;

        public DeviceService(Context context, ISettings settings)
        {
            _context = context;
            _settings = settings;
        }

        public MobileOS OS => MobileOS.Android;

        public string OSVersion => Build.VERSION.Release;

        public string Model => Build.Model;

        public string Idiom => Device.Idiom.ToString();

        public string AppVersion => "1.0";

        /// <summary>
        /// The version code; the back end's mobile settings compare it with their minimum and
        /// current builds.
        /// </summary>
        public string AppBuild => "1";

        public string AppName => "Pharmacy";

        /// <summary>
        /// Made once per install and kept in the app's preferences.
        /// </summary>
        public string HardwareId
        {
            get
            {
                // An absent key gives the null default, so the first read on an install, or after
                // preferences are cleared, falls through to generating one.
                var id = Preferences.Get(HardwareIdKey, null);
                if (string.IsNullOrEmpty(id))
                {
                    // Format N gives 32 hex digits without hyphens.
                    id = Guid.NewGuid().ToString("N");
                    Preferences.Set(HardwareIdKey, id);
                }

                return id;
            }
        }

        public string AppStoreLink => "https://play.google.com/store/apps/details?id=" + _settings.PLAY_MARKET_ID;

        /// <summary>
        /// The last fix of the GPS, else the network, provider; null without the location
        /// permission or a fix.
        /// </summary>
        public async Task<GeoCoordinate> GetLocation()
        {
            // Asks for the permission when needed; a denial ends here with null instead of
            // throwing.
            if (!await PermissionService.CheckAndRequestPermissionAsync(new Permissions.LocationWhenInUse()))
            {
                return null;
            }

            var locationManager = _context.GetSystemService(Context.LocationService) as LocationManager;
            // Only the cached last position is read and no new one is requested, so the value can
            // be old, or null on a device that has none yet.
            var location = locationManager?.GetLastKnownLocation(LocationManager.GpsProvider)
                ?? locationManager?.GetLastKnownLocation(LocationManager.NetworkProvider);

            return location == null ? null : new GeoCoordinate { Latitude = location.Latitude, Longitude = location.Longitude };
        }

        public bool IsConnected()
        {
            var connectivityManager = _context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
            // Compared with true so that no manager or no active network both count as offline.
            return connectivityManager?.ActiveNetworkInfo?.IsConnected == true;
        }

        public Task CallNumber(long phoneNumber)
        {
            Device.OpenUri(new System.Uri("tel:" + phoneNumber.ToString(CultureInfo.InvariantCulture)));
            return Task.CompletedTask;
        }

        public void OpenMapWithDirections(GeoCoordinate startingLocation, GeoCoordinate destination)
        {
            // Invariant culture keeps the decimal point, so a start at 40.5, -3.25 prints as
            // saddr=40.5,-3.25 instead of with decimal commas that would break the query.
            Device.OpenUri(new System.Uri(string.Format(CultureInfo.InvariantCulture, "https://maps.google.com/maps?saddr={0},{1}&daddr={2},{3}",
                startingLocation.Latitude, startingLocation.Longitude, destination.Latitude, destination.Longitude)));
        }

        public string GetUserAgent()
        {
            return $"{AppName}/{AppVersion} (Android {OSVersion}; {Model})";
        }

        public string GetVersion()
        {
            // With the constants above this reads 1.0 (1).
            return $"{AppVersion} ({AppBuild})";
        }
    }
}
