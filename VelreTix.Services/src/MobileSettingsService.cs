/*
 * Fetches mobile app settings from the VelreTix and user API agents, each taken from the
 * constructor or else from the service locator. Biometrics settings are read through the in-memory
 * cache and never fail outward: a missing value or any exception yields a built-in default marked
 * as success. The version, terms-of-use date and feature settings calls each run once through the
 * maintenance fallback policy, with no retry policy.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using VelreTix.Common.Enums;
using Refit;
using Splat;

namespace VelreTix.Services
{
    public class MobileSettingsService : IMobileSettingsService, IEnableLogger
    {
        IServiceAgent<IVelreTixApiEndPoints> _sa;
        IServiceAgent<IUserApiEndPoints> _usa;
        private readonly ICacheService _cache;

        public MobileSettingsService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IServiceAgent<IUserApiEndPoints> usa = null, ICacheService cache = null)
        {
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _usa = usa ?? Locator.Current.GetService<IServiceAgent<IUserApiEndPoints>>();
            _cache = cache ?? Locator.Current.GetService<ICacheService>();
        }

        public async Task<GetBiometricsSettingsResponse> GetBiometricsSettings()
        {
            // The default is built first so both the empty path and the error path can return it,
            // with a LockoutTimeSpan of 15.
            var defaultBiometrics = new GetBiometricsSettingsResponse();
            defaultBiometrics.Model = new BiometricsSettingsModel { LockoutTimeSpan = 15 };
            defaultBiometrics.ResponseStatus = VelreTixStatus.Success;
            // Cached under a fixed key and fetched through the Speculative agent; no request is
            // awaited until the observable is read below.
            var getBiometricsConfig = _cache.GetFromMemoryCache("BIOMETRICS_SETTINGS", async () => { return await _sa.Speculative.GetBiometricsSettings(); });
            try
            {
                // FirstOrDefaultAsync yields null when the observable completes without a value,
                // which then falls back to the default.
                var biometrics = await getBiometricsConfig.FirstOrDefaultAsync();
                return biometrics ?? defaultBiometrics;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not its stack trace.
                var msg = $"Error getting biometrics settings|EX:{ex.Message}";
                this.Log().Error(msg);
                return defaultBiometrics;
            }
        }

        public async Task<GetMobileSettingsConfigResponse> GetMobileVersionConfigByPlatform(MobileOS os)
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetMobileSettingsConfigResponse>()
                .ExecuteAsync(async () => { return await _sa.UserInitiated.GetMobileVersionConfigByPlatform(os.ToString().ToLower()); });
        }

        public async Task<string> GetTermsOfUseDate()
        {
            return await PolicyService.FallBackPolicyForMaintenance<string>()
                .ExecuteAsync(async () => { return await _usa.UserInitiated.GetTermsOfUseDate(); });
        }

        public async Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfig()
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetFeatureSettingsConfigResponse>()
                .ExecuteAsync(async () => { return await _sa.UserInitiated.GetFeatureSettingsConfig(); });
        }
    }
}
