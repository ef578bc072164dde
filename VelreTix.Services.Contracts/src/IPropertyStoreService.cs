/*
 * Declares a key-value property store that saves strings, ints, bools, dates and longs. Typed
 * getters return nullable values, and a string getter, single-key delete and clear complete it.
 */
using System;

namespace VelreTix.Services.Contracts
{
    public interface IPropertyStoreService
    {
        int? GetInt(string key);

        bool? GetBool(string key);

        DateTime? GetDateTime(string key);

        long? GetLong(string key);

        string Get(string key);

        void Delete(string key);

        void Save(string key, string value);

        void Save(string key, int value);

        void Save(string key, bool value);

        void Save(string key, DateTime value);

        void Save(string key, long value);

        void Clear();
    }
}
