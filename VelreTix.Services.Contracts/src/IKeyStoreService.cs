/*
 * Declares a key store holding string values by key, with single and batch saves, lookup and full
 * deletion.
 */
using System.Collections.Generic;

namespace VelreTix.Services.Contracts
{
    public interface IKeyStoreService
    {
        void DeleteKeyStore();

        void SavePropertyValueToKeystore(string key, string value);

        void SavePropertiesValuesToKeystore(Dictionary<string, string> properties);

        string GetPropertyValueFromKeystore(string key);
    }
}
