/*
 * Wraps Xamarin.Essentials Preferences as a typed key-value store for strings, ints, longs, bools
 * and dates. Reads catch and log any exception and return null, while writes, deletes and Clear
 * let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using VelreTix.Data;
using VelreTix.Services.Contracts;
using Splat;
using Xamarin.Essentials;

namespace VelreTix.Services
{
    public class PropertyStoreService : IPropertyStoreService, IEnableLogger
    {
        public void Delete(string key)
        {
            Xamarin.Essentials.Preferences.Remove(key);
        }

        /// <summary>
        /// A missing key yields 0, not null. Null comes back only when the read throws, so callers
        /// cannot tell an absent key from a stored 0.
        /// </summary>
        public int? GetInt(string key)
        {
            try
            {
                const int defaultValue = 0;
                return Xamarin.Essentials.Preferences.Get(key, defaultValue);
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);
                return null;
            }
        }

        /// <summary>
        /// An absent key comes back as null, the same as a failed read.
        /// </summary>
        public string Get(string key)
        {
            try
            {
                const string defaultValue = null;
                return Xamarin.Essentials.Preferences.Get(key, defaultValue);
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);
                return null;
            }
        }

        public void Save(string key, string value)
        {
            Xamarin.Essentials.Preferences.Set(key, value);
        }

        /// <summary>
        /// As with GetInt, an absent key reads as false, and null means the read failed.
        /// </summary>
        public bool? GetBool(string key)
        {
            try
            {
                const bool defaultValue = false;
                return Xamarin.Essentials.Preferences.Get(key, defaultValue);
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);                
            }
            return null;
        }

        public void Save(string key, int value)
        {
            Xamarin.Essentials.Preferences.Set(key, value);
        }

        public void Save(string key, long value)
        {
            Xamarin.Essentials.Preferences.Set(key, value);
        }

        public void Save(string key, bool value)
        {
            Xamarin.Essentials.Preferences.Set(key, value);
        }

        public DateTime? GetDateTime(string key)
        {
            try
            {
                // DateTime.MinValue serves as the absent-key sentinel and maps to null, so a
                // stored MinValue also reads back as null.
                var result = Xamarin.Essentials.Preferences.Get(key, DateTime.MinValue);
                return result != DateTime.MinValue ? result : (DateTime?)null;
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);
            }
            return null;
        }

        public void Save(string key, DateTime value)
        {
            Xamarin.Essentials.Preferences.Set(key, value);
        }

        public long? GetLong(string key)
        {
            try
            {
                // An absent key reads as 0; null is returned only when the read throws.
                const long defaultValue = 0;

                return Xamarin.Essentials.Preferences.Get(key, defaultValue);
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);
                
            }
            return null;
        }
        
        /// <summary>
        /// Clears all stored preferences
        /// </summary>
        public void Clear()
        {            
            Xamarin.Essentials.Preferences.Clear();
        }
    }
}
