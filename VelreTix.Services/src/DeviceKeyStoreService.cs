/*
 * Stores string key/value pairs in the platform secure storage through Xamarin.Essentials. Its
 * methods are synchronous and block on the underlying async calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Xamarin.Essentials;

namespace VelreTix.Services
{
    public class DeviceKeyStoreService : IKeyStoreService
    {
        protected readonly string _keyStoreName;

        public DeviceKeyStoreService(string keyStoreName)
        {
            if (string.IsNullOrEmpty(keyStoreName))
            {
                throw new ArgumentNullException("keyStoreName");
            }

            _keyStoreName = keyStoreName;
        }

        public void SavePropertiesValuesToKeystore(Dictionary<string, string> accountProperties)
        {
            // A null or empty dictionary is a no-op; otherwise the pairs are saved one after
            // another, each blocking until it is stored.
            if (accountProperties == null || !accountProperties.Any()) return;

            foreach (var keyValue in accountProperties)
            {
                SavePropertyValueToKeystore(keyValue.Key, keyValue.Value);
            }
        }

        public void SavePropertyValueToKeystore(string key, string property)
        {
            if (string.IsNullOrEmpty(key))
            {
                // An empty or null key is ignored silently rather than rejected.
                return;
            }

            // Running the async call on the thread pool before waiting means the await does not
            // need the caller's synchronization context. A failure surfaces wrapped in an
            // AggregateException.
            Task.Run(async () =>
            {
                await SecureStorage.SetAsync(key, property);
            }).Wait();
        }

        public string GetPropertyValueFromKeystore(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // Blocks until the value is read; a null or empty key returns null without touching
            // storage.
            return Task.Run(async () =>
            {
                return await SecureStorage.GetAsync(key);
            }).Result;
        }

        public void DeleteKeyStore()
        {
            // Clears every secure-storage entry for the app, not only keys written through this
            // instance.
            Xamarin.Essentials.SecureStorage.RemoveAll();
        }
    }
}
