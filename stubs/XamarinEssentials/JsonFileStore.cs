// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the JSON files Preferences and SecureStorage keep their values in.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Each store is one JSON object of strings in VELRETIX_DATA_DIR, or else in VelreTix under the
    /// local application data folder. It is read on every call, so values outlast a restart.
    /// </summary>
    internal static class JsonFileStore
    {
        private static readonly object _gate = new object();

        public static T Read<T>(string fileName, Func<Dictionary<string, string>, T> read)
        {
            lock (_gate)
            {
                return read(Load(fileName));
            }
        }

        public static void Change(string fileName, Action<Dictionary<string, string>> change)
        {
            lock (_gate)
            {
                var values = Load(fileName);
                change(values);
                var path = GetPath(fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        private static Dictionary<string, string> Load(string fileName)
        {
            var path = GetPath(fileName);
            var values = File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) : null;
            return values ?? new Dictionary<string, string>();
        }

        private static string GetPath(string fileName)
        {
            var folder = Environment.GetEnvironmentVariable("VELRETIX_DATA_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelreTix");
            }

            return Path.Combine(folder, fileName);
        }
    }
}
