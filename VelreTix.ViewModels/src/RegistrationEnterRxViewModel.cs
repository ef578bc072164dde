/*
 * Collects a prescription number and a terms-acceptance flag and submits them to create a
 * registration. Both inputs are ValidatableObject wrappers whose rules are set in InitValidation.
 * SubmitRegistration reads RxNumber.Value without calling Validate itself. It adds the device type
 * and hardware id, and on success returns the created model. It has no try/catch, so status, lock,
 * empty-result and service exceptions all reach the caller.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationEnterRxViewModel : ViewModelWithStateBase
    {
        #region PRIVATE PROPERTIES

        private ValidatableObject<string> _rxNumber;
        private ValidatableObject<bool> _isAcceptingTerms;
        private readonly IRegistrationService _registrationService;
        private readonly IUserService _userService;
        private readonly IDeviceService _deviceService;

        #endregion PRIVATE PROPERTIES 

        #region PUBLIC PROPERTIES

        public ValidatableObject<string> RxNumber
        {
            get { return _rxNumber; }
            set
            {
                _rxNumber = value;
                OnPropertyChanged("RxNumber");
            }
        }

        public ValidatableObject<bool> IsAcceptingTerms
        {
            get { return _isAcceptingTerms; }
            set
            {
                _isAcceptingTerms = value;
                OnPropertyChanged("IsAcceptingTerms");
            }
        }

        /// <summary>
        /// Joins two translated texts with a space. The expression runs again on every read.
        /// </summary>
        public string RxNumberHiddenPlaceholder => Translator.GetText("AP_NAME_ACCT_SU_ENTRY_RX") + " " + Translator.GetText("AP_HLP_ACCT_SU_ENTRY_RX");
        #endregion PUBLIC PROPERTIES 

        #region PUBLIC METHODS
        
        /// <summary>
        /// The optional rxNumber pre-fills the field. Services left null are resolved from Splat's
        /// Locator.
        /// </summary>
        public RegistrationEnterRxViewModel(string rxNumber = null, IRegistrationService registrationService = null, IUserService userService = null, IDeviceService deviceService = null) : base()
        {
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();

            InitValidation(rxNumber);
        }

        private void InitValidation(string rxNumber)
        {
            // A null rxNumber becomes an empty string, so Value starts non-null.
            this.RxNumber = new ValidatableObject<string> { Value = rxNumber ?? string.Empty };

            // Clear the validation rules
            this.RxNumber.Validations.Clear();

            // Add the validation rules
            this.RxNumber.Validations.Add(new RequiredRule<string>
            {
                ValidationMessageKey = ViewModelError.RxNumberMissing
            });

            this.RxNumber.Validations.Add(new RxNumberRule
            {
                ValidationMessageKey = ViewModelError.RxNumberInvalid
            });

            // Terms start as false and carry a required rule with the terms-and-conditions message
            // key.
            this.IsAcceptingTerms = new ValidatableObject<bool> { Value = false };

            // Clear the validation rules
            this.IsAcceptingTerms.Validations.Clear();

            // Add the validation rules
            this.IsAcceptingTerms.Validations.Add(new RequiredRule<bool>
            {
                ValidationMessageKey = ViewModelError.RegistrationTermsAndConditionsRequired
            });
        }

        public bool Validate()
        {
            // The && short-circuits. When RxNumber fails, IsAcceptingTerms is not validated in
            // that call, so its errors are not refreshed.
            return this.RxNumber.Validate() && this.IsAcceptingTerms.Validate();
        }

        public void ClearPrescription()
        {
            RxNumber.Value = string.Empty;
            // The change is raised for RxNumber itself, so bindings to the property re-read the
            // wrapper after its Value is reset.
            OnPropertyChanged("RxNumber");
        }

        public void ClearToggleErrors()
        {
            // The null-conditional access makes the clear a no-op if the wrapper or its error list
            // is null. The change notification still fires either way.
            IsAcceptingTerms?.Errors?.Clear();
            OnPropertyChanged("IsAcceptingTerms");
        }

        public async Task<CreateRegistrationModel> SubmitRegistration()
        {
            State = ViewModelState.Loading;

            // Returning null here leaves State at Loading, since nothing on this path resets it.
            if (!IsConnected())
            {
                return null;
            }

            // The client type is MobileAndroid only for Android; any other OS is sent as
            // MobileIos.
            var registerModel = new RegisterModel
            {
                RxNumber = RxNumber.Value,
                Type = _deviceService.OS == MobileOS.Android ? ClientType.MobileAndroid : ClientType.MobileIos,
                DeviceId = _deviceService.HardwareId
            };

            // Track event
            TrackEvent(CategoryType.Registration, "Rx", "Submit Rx Number");

            var response = await _registrationService.CreateRegistration(registerModel);

            // Checks run in a fixed order: status, then lock, then model content. A positive lock
            // therefore throws VelreTixLockException only when the status is Success.
            if (response.ResponseStatus != VelreTixStatus.Success)
            {
                throw new VelreTixStatusException(response.ResponseStatus);
            }

            if (response.Lock > 0)
            {
                throw new VelreTixLockException(response.Lock);
            }

            var model = response?.Model;

            // A null model, a null list and an empty list all make this comparison fail, and each
            // one throws.
            if (model?.CommunicationItems?.Any() != true)
            {
                // Shouldn't happen...but throw in case
                throw new Exception("CommunicationItems empty");
            }

            // Loaded is set only on the success path. Every throw above leaves State at Loading.
            State = ViewModelState.Loaded;
            return model;
        }

        #endregion PUBLIC METHODS
    }
}
