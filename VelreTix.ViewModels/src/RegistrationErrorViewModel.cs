/*
 * Backs the registration error screen. It attaches the stored registration token to the account
 * and then refreshes the prescription cache. It also reads the customer record to decide whether
 * phone confirmation should still be offered.
 */
using System;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationErrorViewModel : ViewModelWithStateBase
    {
        #region PRIVATE PROPERTIES

        private readonly string _registerToken;
        private readonly IRegistrationService _registrationService;
        private readonly ICustomerService _customerService;

        #endregion PRIVATE PROPERTIES 
        
        #region PUBLIC METHODS

        public RegistrationErrorViewModel(string registerToken = null, IRegistrationService registrationService = null, ICustomerService customerService = null) : base()
        {
            _registerToken = registerToken;
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();

        }
        
        /// <summary>
        /// No connectivity check is made here. The attach response is assigned before the cache
        /// refill, so it is still returned if the refill throws. That exception goes to
        /// SetErrorStateByException.
        /// </summary>
        public async Task<AttachRegistrationResponseModel> Attach()
        {
            AttachRegistrationResponseModel model = null;

            try
            {
                model = await _registrationService.AttachRegistration(new RegisterTokenModel()
                {
                    Value = _registerToken
                });

                await RxListUtil.RefillRxCache();
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return model;
        }

        /// <summary>
        /// Check if we should offer phone confirmation as an option
        /// </summary>
        public async Task<bool> DoesNotHavePhone()
        {
            try
            {
                var customerResponse = await _customerService.GetCustomer();

                // True when neither IsMobileConfirmed nor ConfirmationAvailable is true, which
                // also holds when the response or its model is null. For example, false and null
                // give true, while a confirmed mobile gives false.
                return customerResponse?.Model?.IsMobileConfirmed != true && customerResponse?.Model?.ConfirmationAvailable != true;
            }
            catch (Exception ex)
            {
                this.Log().Debug(ex);

                // if anything goes wrong, return false on customer query to not offer the PIN - the user will still be able to set up the other contact option (email)
                return false;
            }
        }

        #endregion PUBLIC METHODS 
    }
}
