// Stand-in for Xamarin.Auth (not served here): the account store AuthUtil (VelreTix.Services) reads old logins from.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Auth
{
    /// <summary>
    /// Reads the accounts of each service from accounts.json ({ "service": [ { "Properties": {...} } ] })
    /// under VELRETIX_DATA_DIR or the local application data folder; no file means no accounts.
    /// </summary>
    public class AccountStore
    {
        public static AccountStore Create()
        {
            return new AccountStore();
        }

        public IEnumerable<Account> FindAccountsForService(string serviceId)
        {
            var folder = Environment.GetEnvironmentVariable("VELRETIX_DATA_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelreTix");
            }

            var path = Path.Combine(folder, "accounts.json");
            if (!File.Exists(path))
            {
                return new List<Account>();
            }

            var services = JsonConvert.DeserializeObject<Dictionary<string, List<Account>>>(File.ReadAllText(path));
            List<Account> accounts;
            return services != null && services.TryGetValue(serviceId, out accounts) ? accounts : new List<Account>();
        }
    }
}
