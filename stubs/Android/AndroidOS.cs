// Stand-in for the Android host's Android.OS, Android.Net, Android.Util and Android.Locations namespaces
// (Mono.Android), written from the callers. Bundles and URIs keep plain values; the device reports fixed values;
// the location manager knows only the fix the host sets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
    public class BaseBundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public virtual int GetInt(string key, int defaultValue) => _values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;

        public virtual string GetString(string key) => _values.TryGetValue(key, out object value) ? value as string : null;

        public virtual void PutInt(string key, int value)
        {
            _values[key] = value;
        }

        public virtual void PutString(string key, string value)
        {
            _values[key] = value;
        }
    }

    public sealed class Bundle : BaseBundle
    {
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        M = 23,
        NMr1 = 25,
        O = 26,
        Tiramisu = 33,
    }

    public static class Build
    {
        /// <summary>The device runs Android 13 (API 33) unless the host says otherwise.</summary>
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;

            public static string Release { get; set; } = "13";
        }

        public static string Model { get; set; } = "Headless Phone";
    }
}

namespace Android.Net
{
    /// <summary>An immutable URI reference, parsed from its text.</summary>
    public class Uri : Java.Lang.Object
    {
        private readonly string _text;
        private readonly System.Uri _uri;

        private Uri(string text)
        {
            _text = text;
            System.Uri.TryCreate(text, UriKind.Absolute, out _uri);
        }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public string Scheme => _uri?.Scheme;

        public string Host => _uri?.Host;

        public string Path => _uri == null ? null : System.Uri.UnescapeDataString(_uri.AbsolutePath);

        public IList<string> PathSegments => Path?.Split('/', StringSplitOptions.RemoveEmptyEntries).ToList() ?? new List<string>();

        public string LastPathSegment => PathSegments.LastOrDefault();

        public override string ToString() => _text;
    }
}

namespace Android.Net
{
    /// <summary>The phone is online: it has the host's network.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public virtual NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public virtual bool IsConnected => true;
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Density { get; set; }

        public float ScaledDensity { get; set; }
    }
}

namespace Android.Locations
{
    /// <summary>A fix: where a provider found the device.</summary>
    public class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public virtual string Provider { get; }

        public virtual double Latitude { get; set; }

        public virtual double Longitude { get; set; }
    }

    /// <summary>
    /// There is no receiver here: a provider knows only the fix set through a test provider (the host's
    /// location), and has none until then.
    /// </summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        private readonly Dictionary<string, Location> _lastKnown = new Dictionary<string, Location>();

        public virtual Location GetLastKnownLocation(string provider)
        {
            lock (_lastKnown)
            {
                return _lastKnown.TryGetValue(provider, out Location location) ? location : null;
            }
        }

        public virtual void SetTestProviderLocation(string provider, Location location)
        {
            lock (_lastKnown)
            {
                _lastKnown[provider] = location;
            }
        }
    }
}
