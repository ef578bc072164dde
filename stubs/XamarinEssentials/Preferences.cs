// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the Preferences calls PropertyStoreService (VelreTix.Services) makes.
using System;
using System.Globalization;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Values are kept as invariant text in preferences.json; a missing key gives the default, and a
    /// value of another type fails to parse and throws.
    /// </summary>
    public static class Preferences
    {
        /// <summary>
        /// Values live in preferences.json through JsonFileStore, in VELRETIX_DATA_DIR or the local
        /// application data folder. Xamarin.Essentials keeps them in the platform's own preference
        /// store (SharedPreferences on Android).
        /// </summary>
        private const string FileName = "preferences.json";

        public static string Get(string key, string defaultValue)
        {
            return Get(key, defaultValue, text => text);
        }

        public static int Get(string key, int defaultValue)
        {
            return Get(key, defaultValue, text => int.Parse(text, CultureInfo.InvariantCulture));
        }

        public static long Get(string key, long defaultValue)
        {
            return Get(key, defaultValue, text => long.Parse(text, CultureInfo.InvariantCulture));
        }

        public static bool Get(string key, bool defaultValue)
        {
            return Get(key, defaultValue, bool.Parse);
        }

        public static DateTime Get(string key, DateTime defaultValue)
        {
            return Get(key, defaultValue, text => DateTime.FromBinary(long.Parse(text, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        public static void Set(string key, string value)
        {
            JsonFileStore.Change(FileName, values =>
            {
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
            });
        }

        public static void Set(string key, int value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Set(string key, long value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Set(string key, bool value)
        {
            Set(key, value.ToString());
        }

        public static void Set(string key, DateTime value)
        {
            Set(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));
        }

        public static void Remove(string key)
        {
            JsonFileStore.Change(FileName, values => values.Remove(key));
        }

        public static void Clear()
        {
            JsonFileStore.Change(FileName, values => values.Clear());
        }

        private static T Get<T>(string key, T defaultValue, Func<string, T> parse)
        {
            string text = null;
            var found = JsonFileStore.Read(FileName, values => values.TryGetValue(key, out text));
            return found ? parse(text) : defaultValue;
        }
    }
}
