/*
 * Copies a saved Xamarin.Auth account into Xamarin.Essentials SecureStorage, writing one entry for
 * each account property. A marker entry stops the copy from running again. Any exception during
 * the migration is caught and logged at Info level and is not rethrown. The private helper reads a
 * JSON account list from secure storage and returns an empty list on error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using VelreTix.Services.Contracts;
using Splat;
using Xamarin.Auth;
using Xamarin.Essentials;

namespace VelreTix.Services
{
    public class AuthUtil : IEnableLogger
    {
        private const string XAM_ESSENTIALS_MIGRATED = "XAM_ESSENTIALS_MIGRATED";
        private const string XAM_ESSENTIALS_MIGRATED_SET = "XAM_ESSENTIALS_MIGRATED_SET";
        private const string APP_NAME = "com.mitavel.pharmacyonline";

        public async Task MigrateAllAccountsAsync()
        {
            try
            {
                // migrate all old Xam.Auth logins to Essentials
                var mig = await SecureStorage.GetAsync(XAM_ESSENTIALS_MIGRATED);
                if (mig == XAM_ESSENTIALS_MIGRATED_SET)
                    return;

                // The marker is written before the old accounts are read, so only the first call
                // that gets this far attempts the copy; later calls return at the check above
                // whatever the copy's outcome.
                await SecureStorage.SetAsync(XAM_ESSENTIALS_MIGRATED, XAM_ESSENTIALS_MIGRATED_SET);

                var oldAccounts = AccountStore.Create().FindAccountsForService(APP_NAME);

                // Only the first account found for the service is copied. Each property key
                // becomes a SecureStorage key with the same name, e.g. a property "Username" is
                // stored under "Username".
                var oldAccount = oldAccounts.FirstOrDefault();
                if (oldAccount != null)
                {
                    foreach (var kvp in oldAccount.Properties)
                        await SecureStorage.SetAsync(kvp.Key, kvp.Value);
                }
            }
            catch (Exception ex)
            {
                this.Log().Info("EX|Error migrating existing credentials from Xamarin.Auth: " + ex.Message);
            }
        }

        async Task<List<Account>> FindAccountsForServiceAsync(string keyStoreName)
        {
            try
            {
                // Any exception from reading or deserializing is logged, and the method then falls
                // through to the empty list below.
                return JsonConvert.DeserializeObject<List<Account>>(await SecureStorage.GetAsync(keyStoreName));
            }
            catch(Exception ex)
            {
                this.Log().Info("EX|Error migrating credentials: " + ex.Message);
            }
            return new List<Account>();
        }
    }
}
