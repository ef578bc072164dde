// Stand-in for the Android host's Google Play Services (Xamarin.GooglePlayServices.Basement and .Maps), Firebase
// (Xamarin.Firebase.Common, .Iid) and MSAL's Android helper (Microsoft.Identity.Client), written from the callers.
// No map is drawn here: the map keeps its markers and settings and reports an empty view.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
    }

    /// <summary>The stand-in services are always there.</summary>
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>
        /// Always reports success in this stub, unlike Google Play Services, which returns another
        /// ConnectionResult code when the services are missing or out of date on the device.
        /// </summary>
        public virtual int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }
}

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : Android.Runtime.IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapView : Android.Widget.FrameLayout
    {
        public MapView(Context context)
            : base(context)
        {
        }

        /// <summary>The map is handed over on the main thread, once it is asked for.</summary>
        public virtual void GetMapAsync(IOnMapReadyCallback callback)
        {
            var map = new GoogleMap();
            HeadlessPlatform.Post(() => callback.OnMapReady(map));
        }
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        private readonly List<Marker> _markers = new List<Marker>();

        internal GoogleMap()
        {
        }

        /// <summary>
        /// CameraChange and MapClick are never raised in this stub; on a device Google Maps raises
        /// them when the camera moves or the map is tapped.
        /// </summary>
        public event EventHandler<CameraChangeEventArgs> CameraChange;

        public event EventHandler<MapClickEventArgs> MapClick;

        public interface IInfoWindowAdapter : Android.Runtime.IJavaObject
        {
            View GetInfoContents(Marker marker);

            View GetInfoWindow(Marker marker);
        }

        /// <summary>
        /// Stays at 0,0 in this stub whatever the app does, unlike Google Maps, where it follows
        /// the camera.
        /// </summary>
        public CameraPosition CameraPosition { get; } = new CameraPosition(new LatLng(0, 0));

        public Projection Projection { get; } = new Projection();

        public UiSettings UiSettings { get; } = new UiSettings();

        /// <summary>
        /// Set with no location-permission check here, unlike Google Maps, which throws a
        /// SecurityException when the app lacks that permission.
        /// </summary>
        public bool MyLocationEnabled { get; set; }

        public IReadOnlyList<Marker> Markers => _markers;

        public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

        public Marker AddMarker(MarkerOptions options)
        {
            // The icon in the options is dropped here, so markers carry no icon, unlike Google
            // Maps.
            var marker = new Marker(options.Position, options.Title);
            _markers.Add(marker);
            return marker;
        }

        public void Clear()
        {
            _markers.Clear();
        }

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter)
        {
            InfoWindowAdapter = adapter;
        }

        public class CameraChangeEventArgs : EventArgs
        {
            public CameraChangeEventArgs(CameraPosition position)
            {
                Position = position;
            }

            public CameraPosition Position { get; }
        }

        public class MapClickEventArgs : EventArgs
        {
            public MapClickEventArgs(LatLng point)
            {
                Point = point;
            }

            public LatLng Point { get; }
        }
    }

    public sealed class UiSettings : Java.Lang.Object
    {
        public bool MapToolbarEnabled { get; set; } = true;

        public bool ZoomControlsEnabled { get; set; }

        public bool MyLocationButtonEnabled { get; set; } = true;
    }

    /// <summary>Nothing is on screen, so the visible region is empty.</summary>
    public sealed class Projection : Java.Lang.Object
    {
        public VisibleRegion VisibleRegion { get; } = new VisibleRegion(new LatLng(0, 0), new LatLng(0, 0));
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target)
        {
            Target = target;
        }

        public LatLng Target { get; }
    }

    public sealed class VisibleRegion : Java.Lang.Object
    {
        public VisibleRegion(LatLng nearLeft, LatLng nearRight)
        {
            NearLeft = nearLeft;
            NearRight = nearRight;
        }

        public LatLng NearLeft { get; }

        public LatLng NearRight { get; }
    }

    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(int resourceId)
        {
            ResourceId = resourceId;
        }

        public int ResourceId { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor(resourceId);
    }

    public sealed class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }

        public string Title { get; private set; }

        public BitmapDescriptor Icon { get; private set; }

        public MarkerOptions SetPosition(LatLng position)
        {
            Position = position;
            return this;
        }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MarkerOptions SetIcon(BitmapDescriptor icon)
        {
            Icon = icon;
            return this;
        }
    }

    public sealed class Marker : Java.Lang.Object
    {
        internal Marker(LatLng position, string title)
        {
            Position = position;
            Title = title;
        }

        public LatLng Position { get; set; }

        public string Title { get; set; }

        /// <summary>No info window is ever shown here.</summary>
        public void HideInfoWindow()
        {
        }
    }
}

namespace Firebase
{
    public sealed class FirebaseApp : Java.Lang.Object
    {
        private static FirebaseApp _instance;

        private FirebaseApp()
        {
        }

        /// <summary>Makes the default app once; there is nothing behind it here.</summary>
        public static FirebaseApp InitializeApp(Context context)
        {
            return _instance ??= new FirebaseApp();
        }
    }
}

namespace Firebase.Iid
{
    /// <summary>The app install's push token: made once per run here, as no messaging server is reached.</summary>
    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        private FirebaseInstanceId()
        {
        }

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Token { get; } = Guid.NewGuid().ToString("N");
    }
}

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        /// <summary>No interactive sign-in is ever pending here, so there is nothing to continue.</summary>
        public static void SetAuthenticationContinuationEventArgs(int requestCode, Android.App.Result resultCode, Intent data)
        {
        }
    }
}
