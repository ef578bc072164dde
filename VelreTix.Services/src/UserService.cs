/*
 * Keeps the current user's credentials and bearer token in fields and persists selected values
 * through a key store and a property store. Login clears all state, gets a token from the
 * authentication service, and saves credentials to the key store only when KeepMeLoggedIn is set.
 * It also records the JWT expiry as the session end and can log the user out again if the email is
 * unverified. The refresh methods log in again with the cached or stored credentials. Registration
 * data is kept under separate temporary keys. The device push token is sent to the server only
 * when it differs from the last one stored.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Common.Helpers;
using VelreTix.Services.Contracts;
using VelreTix.Data;
using Xamarin.Forms;
using Plugin.Permissions.Abstractions;
using Splat;
using Polly;
using Xamarin.Auth;

namespace VelreTix.Services
{
    public class UserService : IUserService, IEnableLogger
    {
        /// <summary>
        /// Backs credentials, flags, session end, temporary sign-up data and the last saved push
        /// token, all stored as strings.
        /// </summary>
        readonly IKeyStoreService _keyStore;
        readonly IAuthenticationService _authService;
        readonly IPropertyStoreService _propStore;
        readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        readonly IRemoteNotificationService _notificationService;

        /// <summary>
        /// Keys shared with other code through public static fields; the key-store entries they
        /// name are overwritten on every Login and Logout.
        /// </summary>
        public static string KEY_USERNAME = "Username";
        public static string KEY_PASSWORD = "Password";
        public static string KEY_KEEPLOGGEDIN = "KeepMeLoggedIn";

        const string KEY_TEMP_USERNAME = "TempUsername";
        const string KEY_TEMP_PASSWORD = "TempPassword";
        const string KEY_TEMP_FIRST_NAME = "TempFirstName";
        const string KEY_TEMP_LAST_NAME = "TempLastName";
        const string KEY_TEMP_ZIP = "TempZip";
        const string KEY_BIOLOGIN = "EnableBioLogin";
        const string KEY_SESSION_END = "SessionEndTimestamp";
        const string DEVICE_TOKEN_KEY = "DevicePushToken";
        /// <summary>
        /// Field caches filled lazily by the getters below; an empty value means "not loaded", so
        /// the key store is read again on the next access.
        /// </summary>
        string _username;
        string _password;
        string _tempUsername;
        string _tempPassword;
        string _tempFirstName;
        string _tempLastName;
        string _tempZip;
        string _token;
        /// <summary>
        /// Set while a push token save is in progress; a call that finds it set does not start
        /// another save.
        /// </summary>
        bool _isSavingAuthenticatedUserDeviceTokenForPushNotifications;
        string _jwtToken;
        string _emailForVerification;
        string _passwordForLoginAfterVerification;
        /// <summary>
        /// Hold the credentials and the KeepMeLoggedIn choice of a login rejected for an unverified
        /// email, for use after verification.
        /// </summary>
        bool _keepMeLoggedInEmailVerification;

        public string Username => GetUsername();
        public string Password => GetPassword();
        public string TempUsername => GetTempUsername();
        public string TempPassword => GetTempPassword();
        public string TempFirstName => GetTempFirstName();
        public string TempLastName => GetTempLastName();
        public string TempZip => GetTempZip();
        public string AuthToken => _token;

        /// <summary>
        /// Stored as "True"/"False" by bool.ToString. Convert.ToBoolean returns false for a null
        /// value and parses those strings case-insensitively. Login and Logout's clearing leave
        /// this key alone; only Logout sets it to false.
        /// </summary>
        public bool KeepMeLoggedIn
        {
            get
            {
                return Convert.ToBoolean(_keyStore.GetPropertyValueFromKeystore(KEY_KEEPLOGGEDIN));
            }
            set
            {
                _keyStore.SavePropertyValueToKeystore(KEY_KEEPLOGGEDIN, value.ToString());
            }
        }

        public bool EnableBioLogin
        {
            get
            {
                return Convert.ToBoolean(_keyStore.GetPropertyValueFromKeystore(KEY_BIOLOGIN));
            }
            set
            {
                _keyStore.SavePropertyValueToKeystore(KEY_BIOLOGIN, value.ToString());
            }
        }

        /// <summary>
        /// Both getter and setter depend on EnableBioLogin: setting true while bio login is off
        /// stores false, and reading returns false while it is off, whatever is stored.
        /// </summary>
        public bool ShouldBioChallengeOnNextLoad
        {
            get
            {
                if (!EnableBioLogin) return false;

                return _propStore.GetBool("PROMPT_BIO").GetValueOrDefault();
            }
            set
            {
                _propStore?.Save("PROMPT_BIO", value && EnableBioLogin);
            }
        }

        public DateTime? BioChallengeLockoutAt { get; set; }
        public DateTime? SessionEndsAt => GetSessionEnd();
        public string JwtToken => _jwtToken;
        public string EmailForVerification => _emailForVerification;
        public string PasswordForLoginAfterVerification => _passwordForLoginAfterVerification;

        public bool KeepMeLoggedInEmailVerification
        {
            get
            {
                return _keepMeLoggedInEmailVerification;
            }
            set
            {
                _keepMeLoggedInEmailVerification = value;
            }
        }

        /// <summary>
        /// Any dependency not passed in is resolved from Splat's Locator.Current. Of these, only
        /// the notification service is null-checked before use.
        /// </summary>
        public UserService(
            IKeyStoreService keyStore = null,
            IAuthenticationService authService = null,
            IPropertyStoreService propStore = null,
            IServiceAgent<IVelreTixApiEndPoints> sa = null,
            IRemoteNotificationService notificationService = null
        )
        {
            _keyStore = keyStore ?? Locator.Current.GetService<IKeyStoreService>();
            _authService = authService ?? Locator.Current.GetService<IAuthenticationService>();
            _propStore = propStore ?? Locator.Current.GetService<IPropertyStoreService>();
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _notificationService = notificationService ?? Locator.Current.GetService<IRemoteNotificationService>();
        }

        #region Local Properties

        /// <summary>
        /// These getters return the cached field if non-empty, otherwise read and cache the
        /// key-store value. A missing or empty stored value means every access goes back to the key
        /// store.
        /// </summary>
        string GetUsername()
        {
            if (string.IsNullOrEmpty(_username))
            {
                _username = _keyStore.GetPropertyValueFromKeystore(KEY_USERNAME);
            }

            return _username;
        }

        string GetPassword()
        {
            if (string.IsNullOrEmpty(_password))
            {
                _password = _keyStore.GetPropertyValueFromKeystore(KEY_PASSWORD);
            }

            return _password;
        }

        string GetTempUsername()
        {
            if (string.IsNullOrEmpty(_tempUsername))
            {
                _tempUsername = _keyStore.GetPropertyValueFromKeystore(KEY_TEMP_USERNAME);
            }

            return _tempUsername;
        }

        string GetTempPassword()
        {
            if (string.IsNullOrEmpty(_tempPassword))
            {
                _tempPassword = _keyStore.GetPropertyValueFromKeystore(KEY_TEMP_PASSWORD);
            }

            return _tempPassword;
        }

        string GetTempFirstName()
        {
            if (string.IsNullOrEmpty(_tempFirstName))
            {
                _tempFirstName = _keyStore.GetPropertyValueFromKeystore(KEY_TEMP_FIRST_NAME);
            }

            return _tempFirstName;
        }

        string GetTempLastName()
        {
            if (string.IsNullOrEmpty(_tempLastName))
            {
                _tempLastName = _keyStore.GetPropertyValueFromKeystore(KEY_TEMP_LAST_NAME);
            }

            return _tempLastName;
        }

        string GetTempZip()
        {
            if (string.IsNullOrEmpty(_tempZip))
            {
                _tempZip = _keyStore.GetPropertyValueFromKeystore(KEY_TEMP_ZIP);
            }

            return _tempZip;
        }

        /// <summary>
        /// Not cached: the key store is read on every access. The value is parsed with
        /// Convert.ToDateTime under the current culture, matching the DateTime.ToString that
        /// UpdateSessionEndInKeyStore writes. A parse error is logged and gives null, like a
        /// missing value.
        /// </summary>
        DateTime? GetSessionEnd()
        {
            var storedEnd = _keyStore.GetPropertyValueFromKeystore(KEY_SESSION_END);
            if (!string.IsNullOrEmpty(storedEnd))
            {
                try
                {
                    return Convert.ToDateTime(storedEnd);
                }
                catch (Exception ex)
                {
                    this.Log().Info($"Error converting session end: {ex}");
                    return null;
                }
            }

            return null;
        }

        #endregion


        /// <summary>
        /// Returns "Bearer &lt;token&gt;" on success and string.Empty otherwise, including when
        /// either argument is empty or the service answers empty or "null" (any case). For example,
        /// a reply of "\"abc.def.ghi\"" has its quotes removed. It then sets _jwtToken to
        /// abc.def.ghi, returns "Bearer abc.def.ghi", and sends the raw token to UPDATE_TOKEN
        /// subscribers.
        /// </summary>
        async Task<string> GetNewToken(string username, string password)
        {
            var result = string.Empty;

            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                var signIn = new SignIn { EmailAddress = username, Password = password };
                result = await _authService.Login(signIn);
                if (!string.IsNullOrEmpty(result) && !string.Equals(result, "null", StringComparison.OrdinalIgnoreCase))
                {
                    string r = result.Replace("\"", "");
                    result = "Bearer " + r;
                    _jwtToken = r;
                    MessagingCenter.Send<IUserService, string>(this, "UPDATE_TOKEN", r);
                }
                else
                {
                    result = string.Empty;
                }
            }
            else
            {
                this.Log().Debug("Can't get a new token, the username and password fields null.");
            }
            return result;
        }

        //Full clear
        void ClearAllProperties()
        {
            ClearLocalProperties();
            ClearKeyStoreProperties();
        }

        /// <summary>
        /// Leaves the temporary fields alone; ClearKeyStoreProperties resets them through
        /// ClearTemporaryProperties.
        /// </summary>
        void ClearLocalProperties()
        {
            _token = string.Empty;
            _username = string.Empty;
            _password = string.Empty;
        }

        void ClearKeyStoreProperties()
        {
            _keyStore.SavePropertyValueToKeystore(KEY_USERNAME, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_PASSWORD, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_SESSION_END, string.Empty);
            // Emptying the stored push token means the next
            // SaveAuthenticatedUserDeviceTokenForPushNotifications sees any device token as new
            // and sends it.
            _keyStore.SavePropertyValueToKeystore(DEVICE_TOKEN_KEY, string.Empty);
            ClearTemporaryProperties();
        }

        /// <summary>
        /// Uses the bearer token only as a gate and reads the expiry from the raw _jwtToken. With
        /// no token, an empty value is stored, so SessionEndsAt becomes null and
        /// RefreshExpiredAuthToken does nothing.
        /// </summary>
        void UpdateSessionEndInKeyStore()
        {
            DateTime? SessionEnd = null;
            if (!string.IsNullOrEmpty(_token))
            {
                ///Get JWT token and claims from the access token
                var jwtHelper = new JwtHelper(_jwtToken);
                SessionEnd = jwtHelper.GetExpirationDate();
            }

            _keyStore.SavePropertyValueToKeystore(KEY_SESSION_END, SessionEnd.HasValue ? SessionEnd.Value.ToString() : string.Empty);
        }

        /// <summary>
        /// Null or empty arguments throw ArgumentNullException before any state changes. A rejected
        /// login does not throw: it leaves all credentials, the session end and temporary data
        /// cleared, so IsValidSession returns false.
        /// </summary>
        public async Task Login(string username, string password)
        {
            if (string.IsNullOrEmpty(username)) throw new ArgumentNullException(nameof(username));
            if (string.IsNullOrEmpty(password)) throw new ArgumentNullException(nameof(password));
            // Clears stored credentials first, so saved ones are kept only if this login succeeds
            // with KeepMeLoggedIn set.
            ClearAllProperties();
            _token = await GetNewToken(username, password);
            if (!string.IsNullOrEmpty(_token))
            {
                _username = username;
                _password = password;

                if (KeepMeLoggedIn)
                {
                    _keyStore.SavePropertyValueToKeystore(KEY_USERNAME, username);
                    _keyStore.SavePropertyValueToKeystore(KEY_PASSWORD, password);
                }

                UpdateSessionEndInKeyStore();
                //Checking for verified email
                var isEmailVerificationFeatureEnabled = _propStore.GetBool("IsEmailConfirmationFeatureEnabled");
                // GetBool gives a nullable bool; comparing with true treats a missing setting the
                // same as disabled.
                if(isEmailVerificationFeatureEnabled == true)
                {
                    // The customer is fetched only after the new token and credentials are in
                    // place.
                    var customerService = Locator.Current.GetService<ICustomerService>();
                    var customer = await customerService.GetCustomer();
                    if (customer != null && customer.ResponseStatus == VelreTixStatus.EmailNotVerified)
                    {
                        _emailForVerification = username;
                        _passwordForLoginAfterVerification = password;
                        // Captured before Logout, which sets KeepMeLoggedIn to false in the key
                        // store.
                        _keepMeLoggedInEmailVerification = KeepMeLoggedIn;
                        Logout();
                        throw new VelreTixStatusException(VelreTixStatus.EmailNotVerified, "Email is not verified");
                    }
                }
            }
        }

        /// <summary>
        /// Only forwards the sign-up data to the authentication service; no local state is set, so
        /// the user is not logged in afterwards.
        /// </summary>
        public async Task Register(string firstName, string lastName, string zip, string email, string password)
        {
            SignUp signup = new SignUp() { FirstName = firstName, LastName = lastName, ZipCode = zip, EmailAddress = email, Password = password };

            await _authService.Register(signup);
        }

        public async Task RefreshAuthToken()
        {
            // The getters fall back to the key store when the fields are empty. With no
            // credentials available, the token and stored session end both become empty.
            _token = await GetNewToken(Username, Password);
            UpdateSessionEndInKeyStore();
        }

        /// <summary>
        /// Refreshes only when a session end is stored and has passed, e.g. an end of 10:00 and a
        /// current time of 10:05 triggers a new token, while 09:55 returns early. Failures are
        /// logged and not rethrown.
        /// </summary>
        public async Task RefreshExpiredAuthToken()
        {
            try
            {
                if (!SessionEndsAt.HasValue) return;

                if (DateTime.Now < SessionEndsAt.Value) return;
                _token = await GetNewToken(Username, Password);
                UpdateSessionEndInKeyStore();
            }
            catch (Exception ex)
            {
                this.Log().Info($"Error refreshing auth token: {ex}");
            }
        }

        /// <summary>
        /// Checks only the in-memory fields. After a restart with saved credentials it returns
        /// false until LoginWithSaved or Login succeeds.
        /// </summary>
        public bool IsValidSession()
        {
            if (!string.IsNullOrEmpty(_username) && !string.IsNullOrEmpty(_password) && !string.IsNullOrEmpty(_token))
            {
                return true;
            }
            return false;
        }

        public bool IsAuthenticated() => IsValidSession();

        /// <summary>
        /// Also turns off bio login, which makes ShouldBioChallengeOnNextLoad return false without
        /// touching its stored value.
        /// </summary>
        public void Logout()
        {
            ClearAllProperties();
            KeepMeLoggedIn = false;
            EnableBioLogin = false;
        }

        /// <summary>
        /// The username and password are read before Login clears the key store, so Login receives
        /// them as arguments. They are saved again only if KeepMeLoggedIn is still set.
        /// </summary>
        public async Task LoginWithSaved()
        {
            if (string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(Password))
            {
                return;
            }
            await Login(Username, Password);
        }

        public void SaveTemporaryProperties(string username, string password, string firstName, string lastName, string zip)
        {
            // Resetting the cached temporary fields first makes the lazy getters reload the values
            // written below instead of returning old ones.
            ClearTemporaryProperties();
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_USERNAME, username);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_PASSWORD, password);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_FIRST_NAME, firstName);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_LAST_NAME, lastName);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_ZIP, zip);
        }

        public void ClearTemporaryProperties()
        {
            _tempUsername = string.Empty;
            _tempPassword = string.Empty;
            _tempFirstName = string.Empty;
            _tempLastName = string.Empty;
            _tempZip = string.Empty;

            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_USERNAME, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_PASSWORD, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_FIRST_NAME, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_LAST_NAME, string.Empty);
            _keyStore.SavePropertyValueToKeystore(KEY_TEMP_ZIP, string.Empty);
        }

        /// <summary>Obtains the local device push notification token for the push-notification-network and
        /// stores it on the server.</summary>
        public async Task SaveAuthenticatedUserDeviceTokenForPushNotifications()
        {
            // Each early return below leaves the stored push token unchanged.
            if (_notificationService == null)
            {
                this.Log().Debug($"Notification service dependency is null");
                return;
            }

            if (!IsAuthenticated())
            {
                this.Log().Debug("User is not authenticated so user device token for push notifications cannot be saved.");
                return;
            }

            try
            {
                if (!_isSavingAuthenticatedUserDeviceTokenForPushNotifications)
                {
                    _isSavingAuthenticatedUserDeviceTokenForPushNotifications = true;
                    var pushToken = await GetUserDevicePushTokenToSave();
                    if (!string.IsNullOrEmpty(pushToken))
                    {
                        var deviceInfoToSave = new DeviceInfo()
                        {
                            NetworkType = _notificationService.NetworkType,
                            PushToken = pushToken
                        };
                        this.Log().Debug($"Saving '{deviceInfoToSave.NetworkType}' device '{deviceInfoToSave.PushToken}' for push notifications.");

                        //Refresh token if token is expired
                        var response = await PolicyService.FallBackPolicyForMaintenance<HttpResponseMessage>()
                                    .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(this, 1))
                                    .ExecuteAsync(async () => await _sa.UserInitiated.AddDevice(AuthToken, deviceInfoToSave));
                        // The token is stored only on a success status. After a null or failed
                        // response the stored token is unchanged, so the same device token counts
                        // as new on the next call.
                        if (response != null && response.IsSuccessStatusCode)
                        {
                            _keyStore.SavePropertyValueToKeystore(DEVICE_TOKEN_KEY, pushToken);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                var errorMessage = ("Unable to save device for push notifications|EX:" + e.Message);
                this.Log().Error(errorMessage);
            }
            finally
            {
                _isSavingAuthenticatedUserDeviceTokenForPushNotifications = false;
            }
        }

        /// <summary>
        /// Returns the device token when it is non-empty and differs ordinally from the stored one,
        /// e.g. device "A" with stored "" gives "A". A matching token gives an empty string
        /// ("A"/"A"), so nothing is sent. An empty device token returns the stored token, so device
        /// "" with stored "B" gives "B", and "" if neither is set.
        /// </summary>
        async Task<string> GetUserDevicePushTokenToSave()
        {
            var devicePushToken = await _notificationService.GetDeviceToken();
            var currentStoredToken = _keyStore.GetPropertyValueFromKeystore(DEVICE_TOKEN_KEY);
            if (!string.IsNullOrEmpty(devicePushToken))
            {
                if (string.Compare(devicePushToken, currentStoredToken, StringComparison.Ordinal) != 0)
                {
                    return devicePushToken;
                }
            }
            else
            {
                return currentStoredToken;
            }

            return string.Empty;
        }
    }
}
