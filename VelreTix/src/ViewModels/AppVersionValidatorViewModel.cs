/*
 * Checks the installed app build and OS version against a per-platform settings record from the
 * mobile settings service, and saves the feature toggles in that record to the property store.
 * RefreshSettings must run first. It reads the local build and OS version from the device service,
 * then fetches the settings, retrying once if the record looks incomplete. IsUpdatable,
 * IsValidBuild and IsValidOsVersion recompute from those fields on every read. Before a successful
 * fetch they fall back to no update, build valid and OS valid. A remind-me-later date saved today
 * makes IsUpdatable false until the day changes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using Splat;

namespace VelreTix.ViewModels
{
    public class AppVersionValidatorViewModel : ViewModelWithStateBase
    {
        private readonly IDeviceService _deviceService;
        private readonly IMobileSettingsService _mobileSettingsService;
        /// <summary>
        /// Null until a fetch returns settings. A refresh that stops because the device is offline
        /// keeps the previous value, while a fetch that returns null overwrites it with null.
        /// </summary>
        private MobileSettingsConfig _requiredSettings;
        private Version _osVerison;
        private readonly IPropertyStoreService _propertyStoreService;
        /// <summary>
        /// Zero when the device reports a build string that does not parse as a long, which the
        /// validators treat as an unknown build.
        /// </summary>
        private long _build;

        /// <summary>
        /// Each service falls back to the Splat locator when not passed in. The base constructor is
        /// called without arguments, so the base class resolves its own device service for
        /// IsConnected; a device service passed here is not the one used for the connectivity
        /// check.
        /// </summary>
        public AppVersionValidatorViewModel(
            IDeviceService deviceService = null,
            IMobileSettingsService mobileSettingsService = null,
            IPropertyStoreService propertyStoreService = null) : base()
        {
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
            _mobileSettingsService = mobileSettingsService ?? Locator.Current.GetService<IMobileSettingsService>();
            _propertyStoreService = propertyStoreService ?? Locator.Current.GetService<IPropertyStoreService>();
        }
        /// <summary>
        /// State goes to Loading at the start and always ends at Loaded through the finally block,
        /// even on the offline return or after an exception. Any error raised on the way shows up
        /// first as a StateChangedNotification from the Error setter.
        /// </summary>
        public async Task RefreshSettings()
        {
            State = ViewModelState.Loading;

            try
            {
                // Runs before the connectivity check, so build and OS version are read even
                // offline. A null or empty OS version string, or one with more than three parts,
                // makes the Version constructor throw, and the catch turns that into Error =
                // Unknown.
                SetLocalSettings();

                // IsConnected has already set Error to NoInternetConnection when it returns false.
                if (!IsConnected())
                    return;

                _requiredSettings = await GetRequiredSettings();

                if (_requiredSettings != null)
                {
                    this.Log().Info($"Installed OS version: {_osVerison.Full}, Required OS version: {_requiredSettings.MinimumOsVersion}");
                    this.Log().Info($"Installed build: {_build}, Latest release build: {_requiredSettings.CurrentAppBuild}, Minimum build: {_requiredSettings.MinimumAppBuild}");

                    SetupFeatureToggel(_requiredSettings);
                }
            }
            catch (Exception ex)
            {
                this.SetErrorStateByException(ex);
            }
            finally
            {
                State = ViewModelState.Loaded;
            }
        }

        /// <summary>
        /// Stores today's date in the yyyy-MM-dd form that GetDate splits on '-', so ValidateUpdate
        /// returns false until the calendar day changes.
        /// </summary>
        public void UpdateRemindMeLaterDate()
        {
            var todaysDate = DateTime.Today;

            _propertyStoreService.Save("remindMeLaterDate", todaysDate.ToString("yyyy-MM-dd"));
        }

        public DateTime GetRemindMeLaterDate() => GetDate(_propertyStoreService.Get("remindMeLaterDate"));

        public void RemoveRemindMeLaterDate() => _propertyStoreService.Delete("remindMeLaterDate");

        public bool IsUpdatable => ValidateUpdate();

        public bool IsValidBuild => ValidateBuild();

        public bool IsValidOsVersion => ValidateOsVersion();

        public string RequiredOS => _requiredSettings?.MinimumOsVersion;

        /// <summary>
        /// Keeps only the major and minor parts of a dotted version string; a third part is
        /// accepted but ignored.
        /// </summary>
        class Version
        {
            public int Major { get; set; }
            public int Minor { get; set; }
            public string Full { get; set; }
            public bool IsBeta { get; set; }

            public Version(string version)
            {
                if (string.IsNullOrEmpty(version))
                    throw new ArgumentNullException(nameof(version));

                var versions = version.Split('.').ToList();

                // A first segment that is not an integer marks the version as beta, and Major,
                // Minor and Full then stay at their defaults.
                IsBeta = CheckIsBeta(versions[0]);

                if (!IsBeta)
                {
                    if (versions.Count == 1)
                        versions.Add("0");

                    if (versions.Count < 2 || versions.Count > 3)
                        throw new ArgumentOutOfRangeException(nameof(version));

                    // A minor part that is not an integer leaves Minor at 0 rather than throwing.
                    int.TryParse(versions[0], out var major);
                    int.TryParse(versions[1], out var minor);

                    Full = version;
                    Major = major;
                    Minor = minor;
                }
            }

            private bool CheckIsBeta(string version)
            {
                return int.TryParse(version, out _) == false;
            }
        }

        /// <summary>
        /// Trace: build 120 against CurrentAppBuild 125, with no remind-me-later date saved today,
        /// gives true. The same build with today saved, or an unknown build of 0, gives false.
        /// </summary>
        private bool ValidateUpdate()
        {
            if (_build < 1 || _requiredSettings == null)
                return false;

            var remindMeLaterDate = GetRemindMeLaterDate();

            if (remindMeLaterDate == DateTime.Today)
                return false;

            return _build < _requiredSettings.CurrentAppBuild;
        }

        /// <summary>
        /// An unknown build or missing settings passes. Otherwise, with MinimumAppBuild 118, build
        /// 120 passes and 117 fails; a MinimumAppBuild of 0 lets every known build pass.
        /// </summary>
        private bool ValidateBuild()
        {
            if (_build < 1 || _requiredSettings == null)
                return true;

            return _build >= _requiredSettings.MinimumAppBuild;
        }

        /// <summary>
        /// Expects three '-'-separated numeric parts as written by UpdateRemindMeLaterDate. With
        /// nothing stored or a part that fails to parse, it returns DateTime's default value, which
        /// never equals today, so no suppression applies.
        /// </summary>
        private static DateTime GetDate(string dateString)
        {
            if (string.IsNullOrEmpty(dateString))
                return new DateTime();

            var validDate = dateString.Split('-');
            
            var yearIsParsed = int.TryParse(validDate[0], out int year);
            var monthIsParsed = int.TryParse(validDate[1], out int month);
            var dayIsParsed = int.TryParse(validDate[2], out int day);

            if (yearIsParsed && monthIsParsed && dayIsParsed)
            {
                return new DateTime(year,month,day);
            }

            return new DateTime();
        }

        private bool ValidateOsVersion()
        {
            // If the device.os cannot be verified then validation is passed.
            if (_osVerison == null || _requiredSettings == null)
                return true;

            // A beta device version always passes, because its Major and Minor were never filled.
            if (_osVerison.IsBeta)
                return true;

            // A required version whose first part is not an integer counts as beta and leaves
            // Major and Minor at 0, so the comparisons below pass for any non-negative device
            // version.
            var requiredOS = new Version(_requiredSettings.MinimumOsVersion);

            // Only major and minor are compared. Device 15.2 against required 15.4 fails on the
            // minor check, while 16.0 against 15.4 passes because a higher major skips that check.
            if (_osVerison.Major < requiredOS.Major)
                return false;

            if (_osVerison.Major == requiredOS.Major && _osVerison.Minor < requiredOS.Minor)
                return false;

            return true;
        }

        /// <summary>
        /// Unwraps the feature settings model. It is null when the device is offline or the
        /// response is missing or not OK, and in those cases Error has already been set.
        /// </summary>
        private async Task<FeatureSettingsConfig> GetFeatureSettingsAsync()
        {
            var response = await GetFeatureSettingsConfigResponse();

            if (response == null)
                return null;

            var featureSettingsConfig = response.Model;

            return featureSettingsConfig;
        }

        /// <summary>
        /// Returns null when a request fails or the retried model lacks a minimum OS version, and
        /// RefreshSettings then skips logging and toggle setup.
        /// </summary>
        private async Task<MobileSettingsConfig> GetRequiredSettings()
        {
            var response = await GetMobileSettingsResponse();

            if (response == null)
                return null;

            // A zero build number or a null field counts as incomplete and triggers exactly one
            // more request. The second response's model is returned only if it carries a minimum
            // OS version.
            if (response.Model == null
                || response.Model.CurrentAppBuild == 0
                || response.Model.MinimumAppBuild == 0
                || response.Model.MinimumOsVersion == null
                || response.Model.OS == null)
            {
                response = await GetMobileSettingsResponse();

                if (response == null || response.Model == null || response.Model.MinimumOsVersion == null)
                    return null;
            }

            // If the retried model still has zero builds, ValidateBuild passes any known build and
            // ValidateUpdate never reports an update, since no build is below 0.
            var requiredSettings = response.Model;

            return requiredSettings;
        }

        private async Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfigResponse()
        {
            if (!IsConnected())
                return null;

            var response = await _mobileSettingsService.GetFeatureSettingsConfig();

            if (response == null || response.ResponseStatus != VelreTixStatus.OK)
            {
                Error = ViewModelError.Unknown;
                return null;
            }

            return response;
        }

        /// <summary>
        /// The platform sent to the service comes from the device service. When offline,
        /// IsConnected sets NoInternetConnection; a null or non-OK response sets Unknown. Either
        /// Error assignment raises a state change before null is returned.
        /// </summary>
        private async Task<GetMobileSettingsConfigResponse> GetMobileSettingsResponse()
        {
            var mobileOS = GetOS();

            if (!IsConnected())
                return null;

            var response = await _mobileSettingsService.GetMobileVersionConfigByPlatform(mobileOS);

            if (response == null || response.ResponseStatus != VelreTixStatus.OK)
            {
                Error = ViewModelError.Unknown;
                return null;
            }

            return response;
        }

        private void SetLocalSettings()
        {
            _build = GetBuild();
            _osVerison = GetOsVerison();
        }

        private MobileOS GetOS()
        {
            return _deviceService.OS;
        }

        private long GetBuild()
        {
            // TryParse leaves build at 0 on failure.
            long.TryParse(_deviceService.AppBuild, out long build);
            return build;
        }

        private Version GetOsVerison()
        {
            return new Version(_deviceService.OSVersion);
        }

        private void SetupRateFeatureToggel(FeatureToggle featureToggle)
        {
            var isRateFeatureEnabled = Extensions.FeatureToggleExtensions.IsFeatureToggleEnabled(featureToggle);
            StoreRateFeatureEnabled(isRateFeatureEnabled);
        }

        private void SetupEmailConfirmationFeatureToggel(FeatureToggle featureToggle)
        {
            var isEmailConfirmationFeatureEnabled = Extensions.FeatureToggleExtensions.IsFeatureToggleEnabled(featureToggle);
            StoreEmailConfirmationFeatureEnabled(isEmailConfirmationFeatureEnabled);
        }

        private void SetupHipaaAcknowledgementFeatureToggle(FeatureToggle featureToggle)
        {
            var isHipaaAcknowledgementFeatureEnabled = Extensions.FeatureToggleExtensions.IsFeatureToggleEnabled(featureToggle);
            StoreHippaaAcknowledgementEnabled(isHipaaAcknowledgementFeatureEnabled);
        }

        /// <summary>
        /// Looks up toggles by fixed feature ids, and the first match wins if an id repeats. When
        /// Features is null nothing is saved, so values stored by an earlier refresh stay in the
        /// property store.
        /// </summary>
        private void SetupFeatureToggel(MobileSettingsConfig mobileSettingsConfig)
        {
            if (mobileSettingsConfig != null && mobileSettingsConfig.Features != null)
            {
                var featureToggleRateMyApp = mobileSettingsConfig.Features.FirstOrDefault(x => x.Id == "1");
                var featureToggleEmailConfirmation = mobileSettingsConfig.Features.FirstOrDefault(x => x.Id == "2");
                var featureToggleHipaaAcknowledgement = mobileSettingsConfig.Features.FirstOrDefault(x => x.Id == "7");

                // A missing id passes null on to IsFeatureToggleEnabled.
                SetupRateFeatureToggel(featureToggleRateMyApp);
                SetupEmailConfirmationFeatureToggel(featureToggleEmailConfirmation);
                SetupHipaaAcknowledgementFeatureToggle(featureToggleHipaaAcknowledgement);
            }
        }

        /// <summary>
        /// Each flag is written under its own key on every refresh where Features is present,
        /// replacing the earlier value.
        /// </summary>
        private void StoreRateFeatureEnabled(bool flag) => _propertyStoreService.Save("IsRateFeatureEnabled", flag);

        private void StoreEmailConfirmationFeatureEnabled(bool flag) => _propertyStoreService.Save("IsEmailConfirmationFeatureEnabled", flag);

        private void StoreHippaaAcknowledgementEnabled(bool flag) => _propertyStoreService.Save("IsHipaaAcknowledgementEnabled", flag);
    }
}
