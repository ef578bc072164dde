// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the SecureStorage calls of DeviceKeyStoreService and AuthUtil (VelreTix.Services).
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Keeps the values in securestorage.json (plain text: there is no device key store here).
    /// </summary>
    public static class SecureStorage
    {
        private const string FileName = "securestorage.json";

        /// <summary>
        /// Gives null for a missing key.
        /// </summary>
        public static Task<string> GetAsync(string key)
        {
            string value = null;
            JsonFileStore.Read(FileName, values => values.TryGetValue(key, out value));
            return Task.FromResult(value);
        }

        public static Task SetAsync(string key, string value)
        {
            JsonFileStore.Change(FileName, values => values[key] = value);
            return Task.CompletedTask;
        }

        public static void RemoveAll()
        {
            JsonFileStore.Change(FileName, values => values.Clear());
        }
    }
}
