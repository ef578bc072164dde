/*
 * Supplies fixed, in-memory answers for the mobile settings service, so callers can run without a
 * backend. The implemented methods build canned responses with an OK status. The platform config
 * reply completes at once through the base class helper. The biometrics and terms-of-use replies
 * each wait half a second first. No state is shared between calls, so results depend only on the
 * platform argument.
 */
using System;
using System.Threading.Tasks;
using VelreTix.Services;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using System.Collections.Generic;

namespace VelreTix.Mocks
{
    public class MobileSettingsServiceMock : MockBase, IMobileSettingsService
    {
        public Task<GetMobileSettingsConfigResponse> GetMobileVersionConfigByPlatform(MobileOS os)
        {
            GetMobileSettingsConfigResponse model = new GetMobileSettingsConfigResponse
            {
                ResponseStatus = VelreTixStatus.OK,
                Model = new MobileSettingsConfig
                {
                    CurrentAppBuild = 310,
                    MinimumAppBuild = 300,
                    MinimumOsVersion = (os == MobileOS.iOS ? "11.1": "5.0"),
                    OS = os.ToString(),
                    Features = new List<FeatureToggle>
                    {
                        new FeatureToggle
                        {
                            Id = "2",
                            Enabled = "true"
                        },
                        new FeatureToggle
                        {
                            Id = "7",
                            Enabled = "true"
                        },
                        new FeatureToggle
                        {
                            Id = "8",
                            Enabled = "true"
                        }
                    }
                }
            };
            // Returns an already-completed task, so awaiting callers continue without the delay
            // used by the methods below.
            return GetReturnTask(model);
        }

        public async Task<GetBiometricsSettingsResponse> GetBiometricsSettings()
        {
            await Task.Delay(500);
            return new GetBiometricsSettingsResponse
            {
                ResponseStatus = VelreTixStatus.OK,
                Model = new BiometricsSettingsModel
                {
                    LockoutTimeSpan = 0
                }
            };
        }

        public async Task<string> GetTermsOfUseDate()
        {
            await Task.Delay(500);
            // The value includes literal double quotes around the timestamp, so callers receive a
            // quoted string rather than bare text.
            return "\"2018-05-31T00:00:00\"";
        }

        public Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfig()
        {
            throw new NotSupportedException();
        }
    }
}
