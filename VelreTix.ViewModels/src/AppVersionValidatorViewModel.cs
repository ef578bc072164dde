/*
 * Checks the installed app build and OS version against mobile settings fetched from the settings
 * service, and stores feature toggle flags and a "remind me later" date in the property store.
 * RefreshSettings must run first: it captures the local build and OS version, fetches the required
 * settings (retrying once if they are incomplete), and saves the toggles. The IsUpdatable,
 * IsValidBuild and IsValidOsVersion getters then compare those cached values on every read.
 * Failures surface through the inherited State and Error properties rather than as thrown
 * exceptions.
 */
using VelreTix.DomainModel;
using VelreTix.DomainModel.Extensions;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Extensions;
using Splat;
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;

namespace VelreTix.ViewModels
{
    public class AppVersionValidatorViewModel : ViewModelWithStateBase
    {
        private readonly IDeviceService _deviceService;
        private readonly IMobileSettingsService _mobileSettingsService;
        private readonly IPropertyStoreService _propertyStoreService;
        /// <summary>
        /// Null until a refresh returns usable settings; when set, MinimumOsVersion is non-null
        /// because GetRequiredSettings only returns models that carry it.
        /// </summary>
        private MobileSettingsConfig _requiredSettings;
        /// <summary>
        /// Zero when the device build string is not numeric, which the validators treat as an
        /// unknown build.
        /// </summary>
        private long _build;
        private Version _osVerison;

        /// <summary>
        /// Passes nulls to the base, so the base resolves its analytics and device services from
        /// the Splat locator, just as this constructor does for any argument left null.
        /// </summary>
        public AppVersionValidatorViewModel(IDeviceService deviceService = null, IMobileSettingsService mobileSettingsService = null, IPropertyStoreService propertyStoreService = null) : base(null, null)
        {
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
            _mobileSettingsService = mobileSettingsService ?? Locator.Current.GetService<IMobileSettingsService>();
            _propertyStoreService = propertyStoreService ?? Locator.Current.GetService<IPropertyStoreService>();
        }

        public async Task RefreshSettings()
        {
            // The finally block always ends in Loaded, even after a connectivity or service
            // failure has set State to Error; callers read Error to tell the outcomes apart.
            State = ViewModelState.Loading;

            try
            {
                // Runs before the connectivity check so the local build and OS version are known
                // even offline, letting the validators fall back to their permissive defaults.
                SetLocalSettings();

                if (!IsConnected())
                {
                    return;
                }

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
                // For exceptions not matched in the base, this uses ViewModelError.None, so State
                // becomes Error while Error stays None. An unparsable device OS version ends here
                // and leaves the earlier _osVerison in place.
                SetErrorStateByException(ex);
            }
            finally
            {
                State = ViewModelState.Loaded;
            }
        }

        public void UpdateRemindMeLaterDate()
        {
            // Stored as a yyyy-MM-dd string so GetDate can split it on dashes back into year,
            // month and day.
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            _propertyStoreService.Save("remindMeLaterDate", today);
        }

        public DateTime GetRemindMeLaterDate()
        {
            string dateString = _propertyStoreService.Get("remindMeLaterDate");

            return GetDate(dateString);
        }

        public void RemoveRemindMeLaterDate()
        {
            _propertyStoreService.Delete("remindMeLaterDate");
        }

        public bool IsUpdatable
        {
            get { return ValidateUpdate(); }
        }

        public bool IsValidBuild
        {
            get { return ValidateBuild(); }
        }

        public bool IsValidOsVersion
        {
            get { return ValidateOsVersion(); }
        }

        public string RequiredOS
        {
            get { return _requiredSettings?.MinimumOsVersion; }
        }

        #region Assertions
        /// <summary>
        /// Returns true only when both builds are known, the reminder was not set today, and a
        /// newer build exists. For example, installed 120 against current 125 gives true, unless
        /// the reminder date equals today.
        /// </summary>
        private bool ValidateUpdate()
        {
            // Don't update if the installed build is unknown or if RequiredSettings are not initialized.
            if (_build < 1 || _requiredSettings == null)
            {
                return false;
            }

            // Don't update if 'Remind me later' button has been triggered for the current date.
            if (GetRemindMeLaterDate() == DateTime.Today)
            {
                return false;
            }

            // Update if current build is smaller than the available build.
            return _build < _requiredSettings.CurrentAppBuild;
        }

        /// <summary>
        /// Unlike ValidateUpdate, missing data yields true, so an unknown build or failed fetch
        /// never blocks the user. For example, installed 98 against minimum 100 gives false.
        /// </summary>
        private bool ValidateBuild()
        {
            // Always allow if the installed build is unknown or if RequiredSettings is not set.
            if (_build < 1 || _requiredSettings == null)
            {
                return true;
            }

            // Allow access if installed application build is newer or same as allowed build.
            return _build >= _requiredSettings.MinimumAppBuild;
        }

        /// <summary>
        /// Returns default(DateTime) for an empty or non-numeric value, which never equals
        /// DateTime.Today, so an unset reminder never suppresses an update.
        /// </summary>
        private static DateTime GetDate(string dateString)
        {
            if (string.IsNullOrEmpty(dateString))
            {
                return default(DateTime);
            }

            string[] dates = dateString.Split('-');
            bool isYear = int.TryParse(dates[0], out int year);
            bool isMonth = int.TryParse(dates[1], out int month);
            bool isDay = int.TryParse(dates[2], out int day);

            if (isYear && isMonth && isDay)
            {
                return new DateTime(year, month, day);
            }

            return default(DateTime);
        }

        /// <summary>
        /// Compares only major and then minor; any patch part is ignored. For example, installed
        /// 14.2 against required 15.0 fails on major, 15.0 against 15.1 fails on minor, and 16.0
        /// against 15.4 passes. A beta device OS always passes.
        /// </summary>
        private bool ValidateOsVersion()
        {
            if (_osVerison == null || _requiredSettings == null)
            {
                return true;
            }

            if (!_osVerison.IsBeta)
            {
                // A non-numeric required major makes this Version a beta with Major and Minor both
                // 0, so any installed release version passes.
                var version = new Version(_requiredSettings.MinimumOsVersion);

                if (_osVerison.Major < version.Major)
                {
                    return false;
                }
                else if (_osVerison.Major == version.Major && _osVerison.Minor < version.Minor)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region API calls
        /// <summary>
        /// Returns null when offline or when the service call fails, with the error state already
        /// set by GetFeatureSettingsConfigResponse.
        /// </summary>
        private async Task<FeatureSettingsConfig> GetFeatureSettingsAsync()
        {
            var response = await GetFeatureSettingsConfigResponse();

            if (response == null)
            {
                return null;
            }
            else
            {
                return response.Model;
            }
        }
        private async Task<MobileSettingsConfig> GetRequiredSettings()
        {
            var response = await GetMobileSettingsResponse();
            if (response == null)
            {
                return null;
            }
            // An incomplete model is fetched once more. The second response's model is returned
            // only if it carries a minimum OS version.
            if (response.Model == null || response.Model.CurrentAppBuild == 0 || response.Model.MinimumAppBuild == 0 || response.Model.MinimumOsVersion == null || response.Model.OS == null)
            {
                response = await GetMobileSettingsResponse();
                if (response == null || response.Model == null || response.Model.MinimumOsVersion == null)
                {
                    return null;
                }
            }
            return response.Model;
        }

        private async Task<GetFeatureSettingsConfigResponse> GetFeatureSettingsConfigResponse()
        {
            if (!IsConnected())
            {
                return null;
            }

            var response = await _mobileSettingsService.GetFeatureSettingsConfig();

            if (response == null || response.ResponseStatus != ResponseStatus.Success)
            {
                // Setting Error, even to None, switches State to Error through the base setter.
                Error = ViewModelError.None;

                return null;
            }

            return response;

        }

        private async Task<GetMobileSettingsConfigResponse> GetMobileSettingsResponse()
        {
            // The platform is read before the connectivity check, so a device service fault
            // surfaces even when offline.
            var mobileOS = GetOS();
            if (!IsConnected())
            {
                return null;
            }

            var response = await _mobileSettingsService.GetMobileVersionConfigByPlatform(mobileOS);

            if (response == null || response.ResponseStatus != ResponseStatus.Success)
            {
                Error = ViewModelError.None;

                return null;
            }


            return response;
        }
        #endregion

        #region Utils
        private void SetLocalSettings()
        {
            _build = GetBuild();
            _osVerison = GetOsVerison();
        }

        private VelreTix.Common.Enums.MobileOS GetOS()
        {
            return _deviceService.OS;
        }

        private long GetBuild()
        {
            // A failed parse leaves build at 0, which the validators read as "unknown".
            long.TryParse(_deviceService.AppBuild, out long build);

            return build;
        }

        private Version GetOsVerison()
        {
            return new Version(_deviceService.OSVersion);
        }

        private void SetupRateFeatureToggel(FeatureToggle featureToggle)
        {
            bool isRateFeatureEnabled = featureToggle.IsFeatureToggleEnabled();
            StoreRateFeatureEnabled(isRateFeatureEnabled);
        }

        private void SetupEmailConfirmationFeatureToggel(FeatureToggle featureToggle)
        {
            bool isEmailConfirmationEnabled = featureToggle.IsFeatureToggleEnabled();
            StoreEmailConfirmationFeatureEnabled(isEmailConfirmationEnabled);
        }

        /// <summary>
        /// Toggles are looked up by Id "1" for rating and "2" for email confirmation; the first
        /// match wins. A missing Id yields null, which is still passed to the setup methods.
        /// </summary>
        private void SetupFeatureToggel(MobileSettingsConfig mobileSettingsConfig)
        {
            if (mobileSettingsConfig != null && mobileSettingsConfig.Features != null)
            {
                var rateFeatureToggle = mobileSettingsConfig.Features.FirstOrDefault(x => x.Id == "1");
                SetupRateFeatureToggel(rateFeatureToggle);
                var emailConfimationFeatureToggle = mobileSettingsConfig.Features.FirstOrDefault(x => x.Id == "2");
                SetupEmailConfirmationFeatureToggel(emailConfimationFeatureToggle);
            }
        }

        private void StoreRateFeatureEnabled(bool flag)
        {
            _propertyStoreService.Save("IsRateFeatureEnabled", flag);
        }

        private void StoreEmailConfirmationFeatureEnabled(bool flag)
        {
            _propertyStoreService.Save("IsEmailConfirmationFeatureEnabled", flag);
        }

        #endregion

        /// <summary>
        /// Holds only a major and minor number plus the raw string; it is not System.Version, which
        /// this nested type hides within the class.
        /// </summary>
        private class Version
        {
            public int Major { get; set; }

            public int Minor { get; set; }

            public string Full { get; set; }

            public bool IsBeta { get; set; }

            public Version(string version)
            {
                if (string.IsNullOrEmpty(version))
                {
                    throw new ArgumentNullException(nameof(version));
                }
                // A single part such as "13" gets "0" appended, becoming major 13, minor 0. Three
                // parts are accepted with the third ignored, and four or more throw
                // ArgumentOutOfRangeException.
                var list = version.Split('.').ToList();

                // A beta version returns early with Major, Minor and Full left at their defaults,
                // so a beta device OS logs an empty installed version.
                IsBeta = CheckIsBeta(list[0]);

                // If the app is beta skip version evaluation by returning successful validation.
                if (IsBeta)
                {
                    return;
                }
                if (list.Count == 1)
                {
                    list.Add("0");
                }
                if (list.Count < 2 || list.Count > 3)
                {
                    throw new ArgumentOutOfRangeException(nameof(version));
                }
                // The results of TryParse are ignored, so a non-numeric minor such as "4b" becomes
                // 0.
                int.TryParse(list[0], out int major);
                int.TryParse(list[1], out int minor);
                Full = version;
                Major = major;
                Minor = minor;
            }

            private bool CheckIsBeta(string version)
            {
                // A non-numeric major part indicates a beta version.
                return !int.TryParse(version, out int a);
            }
        }
    }
}
