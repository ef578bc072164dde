/*
 * Declares fetching mobile settings: version config for a given OS, biometrics settings, the
 * terms-of-use date as text, and feature settings.
 */
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IMobileSettingsService
    {
        Task<GetMobileSettingsConfigResponse> GetMobileVersionConfigByPlatform(MobileOS os);

        Task<GetBiometricsSettingsResponse> GetBiometricsSettings();

        Task<string> GetTermsOfUseDate();

        Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfig();
    }
}
