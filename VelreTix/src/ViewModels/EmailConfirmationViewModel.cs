/*
 * Backs an email-verification step. It shows the address held by IUserService, asks
 * ICustomerService to resend the verification email, and can log in with the stored temporary
 * credentials through a LoginViewModel. Attach sends a registration token to IRegistrationService
 * and then calls RxListUtil.RefillRxCache. DoesNotHavePhone checks the customer record for a
 * mobile that is neither confirmed nor open to confirmation.
 */
using System;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;
using Splat;

namespace VelreTix.ViewModels
{
    public class EmailConfirmationViewModel : ViewModelWithStateBase
    {
        private readonly IUserService _userService;
        private readonly ICustomerService _customerService;
        private readonly IRegistrationService _registrationService;

        public string Email {
            get { return _email;}
            set { _email = value; OnPropertyChanged(nameof(Email));}
        }

        public EmailConfirmationViewModel(IUserService userService = null, ICustomerService customerService = null, IRegistrationService registrationService = null) : base(null, null)
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();

            // Read once at construction. Later changes on the user service appear only if Email is
            // set again.
            Email = _userService.EmailForVerification;
        }


        public async Task SendEmail()
        {
            try
            {
                State = Common.Enums.ViewModelState.Loading;

                await _customerService.SendVerificationEmail();

                State = Common.Enums.ViewModelState.Idle;
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
        }

        public async Task<bool> Login()
        {
            var email = _userService.EmailForVerification;
            var password = _userService.PasswordForLoginAfterVerification;
            // Login is skipped only when both stored values are empty; if either one is present,
            // the attempt goes ahead.
            if (string.IsNullOrEmpty(email) && string.IsNullOrEmpty(password))
            {
                return false;
            }

            var loginViewModel = new LoginViewModel();
            loginViewModel.Email.Value = email;
            loginViewModel.Password.Value = password;

            // Email and password were already copied into locals above, so clearing the temporary
            // properties does not affect this login.
            _userService.ClearTemporaryProperties();
            _userService.KeepMeLoggedIn = _userService.KeepMeLoggedInEmailVerification;

            await loginViewModel.AppLogin();

            // Success requires both that the login view model did not end in Error and that the
            // user service reports an authenticated user.
            return loginViewModel.State != Common.Enums.ViewModelState.Error && _userService.IsAuthenticated();

        }

        public async Task<AttachRegistrationResponseModel> Attach(string registrationToken)
        {
            // Stays null if AttachRegistration throws. If only the cache refresh throws, the model
            // is still returned. Either failure sets the error state.
            AttachRegistrationResponseModel model = null;
            try
            {
                model = await _registrationService.AttachRegistration(new RegisterTokenModel {Value = registrationToken});
                await RxListUtil.RefillRxCache();
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }

            return model;
        }

        private string _email;

        public async Task<bool> DoesNotHavePhone()
        {
            try
            {
                var response = await _customerService.GetCustomer();
                // A missing response or model counts as false for both flags, so a null reply
                // gives !false && !false = true.
                var isMobileConfirmed = response?.Model?.IsMobileConfirmed ?? false;
                var confirmationAvailable = response?.Model?.ConfirmationAvailable ?? false;
                return (!isMobileConfirmed && !confirmationAvailable);
            }
            catch (Exception e)
            {
                // A failure is only logged and reports false, unlike a null reply, which reports
                // true.
                this.Log().Debug(e);
                return false;
            }
        }
    }
}
