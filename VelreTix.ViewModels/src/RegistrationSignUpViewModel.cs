/*
 * Extends the sign-up form for the registration flow: it can attach a registration by token, stash
 * the entered credentials in the user service, and register then log in. RegisterAndLogin
 * validates, calls the inherited AppRegister, and then logs in through a separate LoginViewModel
 * that gets the same email, password and stay-logged-in choice. It returns null for invalid input
 * or an error state after registration, false when login errors or leaves the user
 * unauthenticated, and true otherwise.
 */
using System;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using VelreTix.Common;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationSignUpViewModel : SignUpViewModel
    {
        /// <summary>
        /// Defaults to true and is handed to the login step as StayLoggedIn.
        /// </summary>
        private bool _isStayLoggedIn = true;
        private readonly IRegistrationService _registrationService;
        private readonly IUserService _userService;

        public bool IsStayLoggedIn { get { return _isStayLoggedIn; } set { _isStayLoggedIn = value; OnPropertyChanged(nameof(IsStayLoggedIn)); } }
        /// <summary>
        /// Placeholder texts are looked up through Translator on every read, not cached.
        /// </summary>
        public string FirstNameHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_SU_ENTRY_FNAME"); } }
        public string LastNameHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_SU_ENTRY_LNAME"); } }
        public string ZipCodeHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_SU_ENTRY_ZIP"); } }
        public string EmailHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_SU_ENTRY_EMAIL"); } }
        public string PasswordHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_ENTRY_PWD"); } }
        public string ConfirmPasswordHiddenPlaceholder { get { return Translator.GetText("AP_NAME_ACCT_SU_ENTRY_PWD_CONF"); } }

        /// <summary>
        /// The base receives userService as given, possibly null, while this class resolves its own
        /// instance from the locator when it is null.
        /// </summary>
        public RegistrationSignUpViewModel(IUserService userService = null, IRegistrationService registrationService = null) : base(userService)
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
        }

        public async Task<AttachRegistrationResponseModel> Attach(string registerToken)
        {
            AttachRegistrationResponseModel model = null;
            try
            {
                var reg = new RegisterTokenModel() { Value = registerToken };
                model = await _registrationService.AttachRegistration(reg);
            }
            catch (Exception ex)
            {
                // The exception is recorded and model stays null, so a null result means the call
                // failed or the service returned nothing.
                SetErrorStateByException(ex);
            }

            return model;
        }

        public void SaveTemporaryCredentials()
        {
            // First and last names are trimmed; email, password and zip are saved as entered.
            _userService.SaveTemporaryProperties(Email.Value, Password.Value, FirstName.Value?.Trim(), LastName.Value?.Trim(), Zip.Value);
        }

        public async Task<bool?> RegisterAndLogin()
        {
            if (!ValidateRegistration())
            {
                State = ViewModelState.Loaded;
                return null;
            }

            if (await AppRegister())
            {
                throw new VelreTixStatusException(VelreTixStatus.OperationFailed);
            }
            // AppRegister can also report failure through State; an Error state stops here, before
            // any login attempt.
            if (State == ViewModelState.Error)
            {
                return null;
            }

            // Login runs in its own LoginViewModel; only its State and IsAuthenticated are read
            // afterwards, so its error details are not copied to this instance.
            var loginViewModel = new LoginViewModel();
            loginViewModel.Email.Value = Email.Value;
            loginViewModel.Password.Value = Password.Value;
            loginViewModel.StayLoggedIn = this.IsStayLoggedIn;
            await loginViewModel.AppLogin();

            if (loginViewModel.State == ViewModelState.Error || !_userService.IsAuthenticated())
            {
                return false;
            }
            return true;
        }
    }
}
