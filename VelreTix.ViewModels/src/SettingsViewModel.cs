/*
 * Backs a settings screen: it reports sign-in state and app version, signs the user out, and
 * answers questions about the current customer's phone, patients and confirmation status. Each
 * customer query first awaits GetCustomerInfo, which loads the customer from ICustomerService and
 * keeps it in _customer. Later queries reuse that copy until Clear empties it. Services come from
 * the constructor or, when an argument is omitted, from Splat's Locator.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.SharedModel;
using VelreTix.Services.Contracts;
using Splat;
using VelreTix.Services.Analytics;

namespace VelreTix.ViewModels
{
    public class SettingsViewModel : ViewModelWithStateBase
    {
        private IUserService _userService;
        private ICustomerService _customerService;
        private ICacheService _cacheService;

        /// <summary>
        /// Cached customer. It stays null until a load succeeds with a model and is reset only by
        /// Clear. Every customer query reads it after GetCustomerInfo returns.
        /// </summary>
        private DomainModel.CustomerModel _customer;

        /// <summary>
        /// Each null argument is resolved from Splat's Locator, so callers can inject their own
        /// services or pass nothing.
        /// </summary>
        public SettingsViewModel(IUserService userService = null, ICustomerService customerService = null, ICacheService cacheService = null) : base()
        {
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();
        }

        /// <summary>
        /// Loads the customer only while _customer is null. Statuses are checked in order: an
        /// expired security verification sets SessionExpired; the Sudora access failure and a null
        /// model leave _customer null with Error None; the privacy-consent status marks the state
        /// loaded without a model. Any thrown exception, including the one raised for a null
        /// response, goes to SetErrorStateByException.
        /// </summary>
        private async Task GetCustomerInfo()
        {
            if (_customer != null)
            {
                this.Log().Debug("Customer already in cache");
                return;
            }

            try
            {
                State = ViewModelState.Loading;

                // When offline the method returns without a model, so callers see a null
                // _customer.
                if (!IsConnected())
                {
                    return;
                }

                var response = await _customerService.GetCustomer();

                if (response == null)
                {
                    throw new NullReferenceException("get customer failed due to null response");
                }

                if (response.ResponseStatus == DomainModel.VelreTixStatus.SecurityVerificationExpired)
                {
                    Error = ViewModelError.SessionExpired;
                    return;
                }
                if (response.ResponseStatus == DomainModel.VelreTixStatus.SudoraAccessFail)
                {
                    this.Log().Debug("get customer failed with the following status: '" + response.ResponseStatus + "'");
                    Error = ViewModelError.None;
                    return;
                }

                // Reports success while _customer stays null, so the customer queries below return
                // their null-customer results.
                if (response.ResponseStatus == DomainModel.VelreTixStatus.PatientPrivacyConsentNA)
                {
                    State = ViewModelState.LoadedSuccessfully;
                    return;
                }

                if (response.Model == null)
                {
                    this.Log().Debug("get customer failed due to null model");
                    Error = ViewModelError.None;
                    return;
                }

                _customer = response.Model;

                State = ViewModelState.LoadedSuccessfully;
            }
            catch (Exception e)
            {
                SetErrorStateByException(e);
            }
        }

        /// <summary>
        /// Returns null when no IDeviceService is registered, because of the null-conditional call.
        /// </summary>
        public string GetVersion()
        {
            var deviceService = Locator.Current.GetService<IDeviceService>();
            var model = deviceService?.GetVersion();

            return model;
        }

        public bool IsAuthenticated()
        {
            return _userService.IsAuthenticated();
        }

        public bool IsAnonymous()
        {
            return !_userService.IsAuthenticated();
        }

        /// <summary>
        /// Sign-out runs before the cache is emptied. State moves from Loading to Completed
        /// synchronously.
        /// </summary>
        public void Logout()
        {
            State = ViewModelState.Loading;
            _userService.Logout();
            _cacheService.InvalidateAll();
            State = ViewModelState.Completed;
        }

        public async Task<bool> HasConfirmedPhone()
        {
            await GetCustomerInfo();

            if (_customer == null)
            {
                return false;
            }

            // A null IsMobileConfirmed counts as unconfirmed.
            return _customer.IsMobileConfirmed ?? false;
        }

        /// <summary>
        /// True only for an unconfirmed mobile with a non-empty number. For example,
        /// IsMobileConfirmed null with a stored number gives true, while a confirmed number gives
        /// false.
        /// </summary>
        public async Task<bool> HasPendingPhone()
        {
            await GetCustomerInfo();

            if (_customer == null)
            {
                return false;
            }

            var isConfirmed = _customer.IsMobileConfirmed ?? false;
            var hasPhoneNumber = !string.IsNullOrEmpty(_customer.MobilePhone?.PhoneNumber);

            return !isConfirmed && hasPhoneNumber;
        }

        public async Task<bool> HasPatients()
        {
            await GetCustomerInfo();

            if (_customer == null)
            {
                return false;
            }

            return _customer.HasPatients;
        }

        public async Task<string> GetMobilePhone()
        {
            await GetCustomerInfo();

            return _customer?.MobilePhone?.PhoneNumber;
        }

        /// <summary>
        /// Returns true when the customer could not be loaded, or when ConfirmationAvailable is
        /// null or false. Only an explicit true gives false.
        /// </summary>
        public async Task<bool> GetIsExpired()
        {
            await GetCustomerInfo();
            return _customer?.ConfirmationAvailable == null || _customer.ConfirmationAvailable == false;
        }


        /// <summary>
        /// Drops the cached customer so the next query fetches it again.
        /// </summary>
        public void Clear()
        {
            _customer = null;
        }

    }
}
