/*
 * Drives the screen shown after a user must confirm an email address. It can resend the
 * verification email, log in again with credentials held in the user service, attach a
 * registration token, and check whether the customer still lacks a confirmed phone. Failures in
 * resending and attaching go to the error state, while the phone check only logs them.
 */
using System;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using VelreTix.Services.Logging;
using Splat;

namespace VelreTix.ViewModels
{
    public class EmailConfirmationViewModel : ViewModelWithStateBase
    {
        #region Properties

        private readonly IUserService _userService;
        private readonly ICustomerService _customerService;
        private readonly IRegistrationService _registrationService;

        private string _email;
        public string Email
        {
            get => _email;
            set
            {
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        #endregion

        #region Constructor

        public EmailConfirmationViewModel(IUserService userService = null, ICustomerService customerService = null, IRegistrationService registrationService = null) : base()
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();

            // The email is read once at construction, so later changes in the user service are not
            // reflected.
            Email = _userService.EmailForVerification;
        }

        #endregion

        #region Public methods

        public async Task SendEmail()
        {
            try
            {
                State = ViewModelState.Loading;
                await _customerService.SendVerificationEmail();
                State = ViewModelState.ModelLoaded;
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
        }

        public async Task<bool> Login()
        {
            var email = _userService.EmailForVerification;
            var pass = _userService.PasswordForLoginAfterVerification;

            // Login is skipped only when both values are empty; if either one is present, the
            // attempt goes ahead.
            if (string.IsNullOrEmpty(email) && string.IsNullOrEmpty(pass))
            {
                return false;
            }

            var loginVm = new LoginViewModel();
            // The credentials are copied into the login view model before the temporary properties
            // are cleared, so the login still has them.
            loginVm.Email.Value = email;
            loginVm.Password.Value = pass;
            _userService.ClearTemporaryProperties();
            _userService.KeepMeLoggedIn = _userService.KeepMeLoggedInEmailVerification;
            await loginVm.AppLogin();


            // Success needs both a non-error login state and an authenticated user.
            return loginVm.State != ViewModelState.Error
                && _userService.IsAuthenticated();
        }

        public async Task<AttachRegistrationResponseModel> Attach(string registrationToken)
        {
            AttachRegistrationResponseModel attachRegistrationResponse = null;
            try
            {
                // If attaching succeeds but the cache refill throws, the response is still
                // returned while the state is set to error. If attaching itself throws, null is
                // returned.
                attachRegistrationResponse = await _registrationService.AttachRegistration(new RegisterTokenModel { Value = registrationToken });
                await RxListUtil.RefillRxCache();

            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
            return attachRegistrationResponse;
        }

        public async Task<bool> DoesNotHavePhone()
        {
            try
            {
                var responseCustomerList = await _customerService.GetCustomer();
                // True when the mobile number is not confirmed (false or null) and confirmation is
                // available. A null response gives false, because ConfirmationAvailable then
                // defaults to false.
                return responseCustomerList?.Model?.IsMobileConfirmed != true && (responseCustomerList?.Model?.ConfirmationAvailable ?? false);
            }
            catch (Exception e)
            {
                // Errors are only logged here, and the method reports that the customer does have
                // a phone.
                this.Log().Debug(e);
                return false;
            }
        }

        #endregion
    }
}
