/*
 * Finishes an email-based registration using the name, zip, username and password held as
 * temporary values on the user service. The constructor copies these into fields. Register sends
 * them to the user service, Attach links a registration token to the account, and Login signs in
 * with the copied credentials through a LoginViewModel. SavePendingRegistration and
 * ClearPendingRegistration store and remove a token record under one local cache key. Failures in
 * Register and Attach go to SetErrorStateByException rather than to the caller.
 */
using System;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationEmailConfirmationViewModel : ViewModelWithStateBase
    {
        #region Private Properties

        private string _email;
        private string _firstName;
        private string _lastName;
        private string _zip;
        private string _username;
        private string _password;
        private readonly IRegistrationService _registrationService;
        private readonly IUserService _userService;
        private readonly ICacheService _cacheService;

        #endregion Private Properties 

        #region Public Properties

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        #endregion Public Properties
        
        #region Public Methods

        public RegistrationEmailConfirmationViewModel(IUserService userService = null, IRegistrationService registrationService = null, ICacheService cacheService = null) : base()
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
            _cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();

            //Get static props
            this.Email = _userService.TempUsername;
            // Login later clears the user service's temporary properties, and these field copies
            // stay available after that. Email and _username both come from TempUsername.
            _firstName = _userService.TempFirstName;
            _lastName = _userService.TempLastName;
            _zip = _userService.TempZip;
            _username = _userService.TempUsername;
            _password = _userService.TempPassword;
        }

        /// <summary>
        /// Save the registration token for the next step
        /// </summary>
        /// <param name="registerToken">token info</param>
        public void SavePendingRegistration(string registerToken)
        {
            // The record expires 15 minutes after it is saved, in local time. For example, a save
            // at 10:00 gives an Expiration of 10:15.
            RegistrationPendingViewModel model = new RegistrationPendingViewModel
            {
                RegToken = registerToken,
                Expiration = DateTime.Now.AddMinutes(15)
            };

            // ClearPendingRegistration invalidates this same key, so both methods must use the
            // same key string.
            _cacheService.SaveToLocalCache("REGISTRATION_TOKEN", model);
        }

        /// <summary>
        /// Clear the registration token after all is complete
        /// </summary>
        public void ClearPendingRegistration()
        {
            _cacheService.Invalidate("REGISTRATION_TOKEN");
        }

        /// <summary>
        /// Doing auth here due to lack of usable auth service
        /// </summary>
        public async Task<bool> Login()
        {
            // Login is skipped only when both username and password are empty. If just one is
            // present, the attempt still goes ahead.
            if (string.IsNullOrEmpty(_username) && string.IsNullOrEmpty(_password))
            {
                return false;
            }

            LoginViewModel lvm = new LoginViewModel();

            lvm.Email.Value = _username;
            lvm.Password.Value = _password;

            //I don't want to do this but the auth service is static, so I have to
            this._userService.ClearTemporaryProperties();

            await lvm.AppLogin();

            // Success needs two things: the LoginViewModel did not end in the Error state, and the
            // user service now reports an authenticated user.
            return lvm.State != ViewModelState.Error && _userService.IsAuthenticated();
        }

        public async Task Register()
        {
            try
            {
                // State is set to Loading before the connectivity check, so an offline return
                // leaves it at Loading.
                State = ViewModelState.Loading;

                if (!IsConnected())
                {
                    return;
                }

                await _userService.Register(_firstName, _lastName, _zip, _username, _password);
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        /// <summary>
        /// Attach a registration to a user account
        /// </summary>
        /// <param name="registerToken">token</param>
        public async Task<AttachRegistrationResponseModel> Attach(string registerToken)
        {
            // Returns null when offline or when the request throws. Otherwise the raw response
            // comes back without its status being checked, so the caller must inspect it.
            AttachRegistrationResponseModel model = null;

            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                {
                    return model;
                }

                model = await _registrationService.AttachRegistration(new RegisterTokenModel()
                {
                    Value = registerToken
                });
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return model;
        }

        #endregion Public Methods
    }
}
