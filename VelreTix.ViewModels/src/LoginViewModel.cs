using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Splat;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Login view model
    /// </summary>
    public class LoginViewModel : ViewModelWithStateBase
    {
        private readonly IUserService _userService;
        private readonly IBiometricsService _biometricsService;
        private bool _isBioLoginAvailable;

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email entry.</value>
        public ValidatableObject<string> Email { get; set; }


        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password entry.</value>
		public ValidatableObject<string> Password { get; set; }


		/// <summary>
		/// Gets or sets whether users wants to stay logged in
		/// </summary>
		/// <value><c>true</c> if [stay logged in]; otherwise, <c>false</c>.</value>
		public bool StayLoggedIn
		{
			get
			{
			    // With no user service the option reads as off rather than throwing.
			    return _userService?.KeepMeLoggedIn ?? false;
			}
			set
			{
			    if (_userService == null)
			        return;

                _userService.KeepMeLoggedIn = value;

                // Bio login depends on staying logged in, so turning this off also turns bio login
                // off; the extra notifications refresh the bound toggles.
                if (!value && UseBioLogin)
				    UseBioLogin = false;

                OnPropertyChanged(nameof(StayLoggedIn));
                OnPropertyChanged(nameof(UseBioLogin));
                OnPropertyChanged(nameof(IsBioLoginAvailable));
			}
		}

		/// <summary>
		/// Gets whether users wants to use bio login
		/// </summary>
		/// <value><c>true</c> if [use bio log in]; otherwise, <c>false</c>.</value>
		public bool UseBioLogin
		{
			get
			{
				return _userService?.EnableBioLogin ?? false;
			}
		    set
		    {
		        if (_userService == null) return;
		        // Turning bio login off applies at once, but turning it on only runs the biometric
		        // check, which sets the flag itself after a successful scan.
		        if (!value)
		        {
		            _userService.EnableBioLogin = value;
		            OnPropertyChanged(nameof(UseBioLogin));
		        }
		        else
                {
                    // The stored flag is not set here; a failed or cancelled scan leaves it false.
                    InitialBiometricsCheck();
                }
            }
        }

        public bool IsBioLoginAvailable
        {
            get { return _isBioLoginAvailable; }
            set
            {
                _isBioLoginAvailable = value;
                OnPropertyChanged(nameof(IsBioLoginAvailable));
            }
        }

        public string EnterEmailHiddenPlaceholder => Translator.GetText("AP_NAME_LOGIN_ENTRY_EMAIL") + " " + Translator.GetText("AP_NAME_HLP_LOGIN_ENTRY_EMAIL");

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginViewModel"/> class.
        /// </summary>
        /// <param name="userService">User service.</param>
        public LoginViewModel(IUserService userService = null, IBiometricsService biometricsService = null) : base()
		{
		    // Rendered before the services resolve, so the screen starts interactive.
		    State = Common.Enums.ViewModelState.Rendered;
            // Explicit arguments take precedence over the service locator, which lets callers pass
            // their own services.
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _biometricsService = biometricsService ?? Locator.Current.GetService<IBiometricsService>();
            CheckDeviceBiometrics();
            InitValidation();
        }

        /// <summary>
        /// Handles login
        /// </summary>
        public async Task AppLogin()
        {
            this.Log().Debug("Log in started");
            State = ViewModelState.Validate;

            // Validation failure reports a single combined error; the specific rule errors go only
            // to the debug log.
            if (!ValidateLogin())
            {
                var errors = GetLoginErrors();
                this.Log().Debug("Validation failed with the following errors: " + string.Join(", ", errors));
                Error = ViewModelError.IncorrectEmailAndPasswordCombination;
                return;
            }

            State = ViewModelState.Processing;

            await Task.Delay(1000);
            try
            {
                // Save states
                _userService.KeepMeLoggedIn = StayLoggedIn;
                // Both settings are saved before the connectivity check, so they persist even when
                // the method returns early offline.
                _userService.EnableBioLogin = UseBioLogin;

                // Returns while State is still Processing, with no error set here.
                if (!IsConnected()) return;
                TrackEvent(Services.Analytics.CategoryType.Settings, "Login");

                await _userService.Login(Email.Value, Password.Value);

                // Login completing without an exception is not enough; the session must also be
                // valid.
                if (_userService.IsValidSession())
                {
                    // A fresh password login clears the pending biometric challenge for the next
                    // load.
                    _userService.ShouldBioChallengeOnNextLoad = false;
                    this.Log().Debug("Login success");
                    // The push token is registered only after a valid session, before
                    // LoginSuccess is raised.
                    await _userService.SaveAuthenticatedUserDeviceTokenForPushNotifications();
                    State = ViewModelState.LoginSuccess;
                }
                else
                {
                    Error = ViewModelError.IncorrectEmailAndPasswordCombination;
                    this.Log().Debug("Login incorrect");
                }
            }
            catch (VelreTix.Services.VelreTixStatusException ex)
            {
                // Only the email-verification status is rethrown to the caller; any other status
                // exception becomes an error state.
                if (ex.Status == DomainModel.VelreTixStatus.ChallengedEmailVerification)
                {
                    throw new VelreTix.Services.VelreTixStatusException(DomainModel.VelreTixStatus.ChallengedEmailVerification, "Email is not verified");
                }
                SetErrorStateByException(ex);
            }
            catch (Exception ex)
            {
                // Any other failure becomes an error state instead of propagating.
                SetErrorStateByException(ex);
            }
        }

        private void CheckKeepMeLoggedIn()
        {
            if (StayLoggedIn)
            {
                State = Common.Enums.ViewModelState.Processing;
                TrackEvent(Services.Analytics.CategoryType.Settings, "Remember Me");
                // The saved-credential login runs on the main thread and resets State to Rendered
                // whether or not it succeeds.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _userService.LoginWithSaved();
                    State = ViewModelState.Rendered;
                });
            }
        }

        private void InitialBiometricsCheck()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration("Logging in with Biometrics")
                {
                    AllowAlternativeAuthentication = Device.RuntimePlatform == Device.iOS// allow passcode only on iOS (because biometric will allow the passcode on Android) to eliminate the 2 biometric dialog on Android
                });
                // A failed or cancelled scan switches the toggle back off; only a lockout sets a
                // visible error.
                if (!result.Authenticated)
                {
                    UseBioLogin = false;
                    if (result.Status == FingerprintAuthenticationResultStatus.TooManyAttempts)
                    {
                        // Locked out due to too many attempts
                        Error = ViewModelError.BiometricsTooManyAttemptsEnablingBioLogin;
                    }
                }
                else
                {
                    TrackEvent(Services.Analytics.CategoryType.Settings, "Activate Biometrics");
                    _userService.EnableBioLogin = true;
                    // Setting this also raises change notifications for both toggles.
                    StayLoggedIn = true; // if bio log in is checked then it should put always as stay in logged also is needed, because if user updates the app the keep me checkbox need to be also updated
                }
            });
        }

        private void CheckDeviceBiometrics()
        {
            var iBiometricsService = _biometricsService;
            if (iBiometricsService != null)
            {
                IsBioLoginAvailable = iBiometricsService.IsBiometricsAvailable();
            }
        }

        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        /// <summary>
        /// Initializes validatables entries.
        /// </summary>
        void InitValidationFields()
        {
            Email = new ValidatableObject<string>();
            Password = new ValidatableObject<string>();
        }

        /// <summary>
        /// Adds validation rules for fields.
        /// </summary>
        void AddValidationRules()
        {
            Email.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.EmptyEmail });
            Email.Validations.Add(new EmailRule { ValidationMessageKey = ViewModelError.IncorrectEmailFormat });
            Password.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.InvalidPassword });
        }

        private List<ViewModelError> GetLoginErrors()
        {
            var errors = new List<ViewModelError>();
            errors.AddRange(Email.Errors);
            errors.AddRange(Password.Errors);
            return errors;
        }
        private bool ValidateLogin()
        {
	        // Both fields are validated before combining, so each one's errors are filled even
	        // when the first fails.
	        var isValidUserName = Email.Validate();
	        var isValidPassword = Password.Validate();
	        return isValidUserName && isValidPassword;
        }
    }
}
