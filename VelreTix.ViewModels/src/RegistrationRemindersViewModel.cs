/*
 * Drives the phone-entry step of registration: it validates the entered number, then either
 * registers it against the registration token or sends it to the customer service as a mobile
 * phone. SubmitPhone picks the path by comparing the entry with the phone passed to the
 * constructor. It returns true once the phone is attached, false for an expired session or after
 * the number is sent via SetMobilePhone, and null for invalid input or failure. HasPatients
 * reports whether the patient list has any entries and also maps an expired session to false with
 * Error set. Apart from CompleteRegistration, failures are recorded through Error or
 * SetErrorStateByException rather than thrown.
 */
using System;
using System.Threading.Tasks;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using System.Linq;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationRemindersViewModel : ViewModelWithStateBase
    {
        private readonly IPatientService _patientService;
        private readonly IRegistrationService _registrationService;
        private readonly ICustomerService _customerService;
        /// <summary>
        /// Phone supplied at construction; SubmitPhone takes the AttachPhone path only when the
        /// entry still equals it exactly and a token is present.
        /// </summary>
        private readonly string _originalPhone;
        private readonly string _regToken;
        private ValidatableObject<string> _phoneNumber;
        private bool _isReceivingMarketing;
        public ValidatableObject<string> PhoneNumber { get { return _phoneNumber; } set { _phoneNumber = value; OnPropertyChanged(nameof(PhoneNumber)); } }
        public bool IsReceivingMarketing { get { return _isReceivingMarketing; } set { _isReceivingMarketing = value; OnPropertyChanged(nameof(IsReceivingMarketing)); } }

        /// <summary>
        /// Any service left null is resolved from the Splat locator. InitValidation builds a new
        /// PhoneNumber object, and the phone argument is not copied into its Value here.
        /// </summary>
        public RegistrationRemindersViewModel(string regToken, string phone, IRegistrationService registrationService = null, ICustomerService customerService = null, IPatientService patientService = null)
        {
            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
            InitValidation();
            _originalPhone = phone;
            _regToken = regToken;
        }

        private void InitValidation()
        {
            PhoneNumber = new ValidatableObject<string>();
            PhoneNumber.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.PhoneNullOrEmpty });
            PhoneNumber.Validations.Add(new PhoneNumberRule { ValidationMessageKey = ViewModelError.InvalidPhone });
        }

        public async Task<bool> HasPatients()
        {
            try
            {
                var list = await _patientService.GetPatientList();

                if (list != null && list.ResponseStatus == VelreTixStatus.RegAdSessionExpired)
                {
                    //If ReqAdSession expired, return false to move to PhoneEntry where the user will be re-authed
                    Error = ViewModelError.SessionExpired;
                    return false;
                }

                // True only when the status is OK and Model holds at least one item; a null
                // response or a null Model yields false without setting Error.
                return list?.ResponseStatus == VelreTixStatus.OK && (list.Model?.Any() ?? false);
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
            return false;
        }
        public bool Validate()
        {
            return PhoneNumber.Validate();
        }

        public async Task<bool?> SubmitPhone()
        {
            if (!PhoneNumber.Validate())
            {
                // Resets State to Loaded before returning null, so the view leaves any busy state;
                // no service call is made.
                State = ViewModelState.Loaded;
                return null;
            }
            // Example: constructed with phone "111" and token "t", entering "111" attaches;
            // entering "112", or having an empty token, goes to ConfirmPhone instead.
            if (_originalPhone == PhoneNumber.Value && (!string.IsNullOrEmpty(_regToken)))
            {
                return await AttachPhone();
            }
            else
            {
                return await ConfirmPhone();
            }
        }

        public async Task CompleteRegistration()
        {
            // Not wrapped in try/catch, so exceptions from the service reach the caller.
            await _registrationService.CompleteRegistration(new RegisterTokenModel { Value = _regToken });
        }

        private async Task<bool?> AttachPhone()
        {
            try
            {
                // When IsConnected reports false, this returns null without tracking the event or
                // calling the service.
                if (!IsConnected()) return null;
                TrackEvent(CategoryType.Account, "Mobile Number", "Add");
                // The request carries only the token and the IsReceivingMarketing choice as
                // AcceptedTcpa; PhoneNumber.Value is not included.
                var phone = new RegisterAddPhoneModel() { RegToken = _regToken, AcceptedTcpa = IsReceivingMarketing };
                var response = await _registrationService.RegisterPhone(phone);
                if (response != null && response.ResponseStatus == VelreTixStatus.RegAdSessionExpired)
                {
                    //If ReqAdSession expired, return false to move to PhoneEntry where the user will be re-authed
                    Error = ViewModelError.SessionExpired;
                    return false;
                }
                else if (response != null && response.ResponseStatus == VelreTixStatus.OK)
                {
                    return true;
                }
                // Reached for a null response and for any status other than OK or session expired;
                // it falls through to return null.
                Error = ViewModelError.GenericBadRequestMessage; //Generic error
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
            return null;
        }

        private async Task<bool?> ConfirmPhone()
        {
            // result stays null unless the service returns OK, so both the generic error branch
            // and an exception end in null.
            bool? result = null;
            try
            {
                var info = new MobilePhoneInfo() { MobilePhone = new Phone() { PhoneNumber = PhoneNumber.Value, PhoneType = "mobile" }, Version = ModelVersion.V2 };
                TrackEvent(CategoryType.Account, "Mobile Number", "Send PIN");
                VelreTixStatus returnStatus = await _customerService.SetMobilePhone(info);
                if (returnStatus == VelreTixStatus.RegAdSessionExpired)
                {
                    Error = ViewModelError.SessionExpired;
                    return false;
                }
                else if (returnStatus == VelreTixStatus.OK)
                {
                    // OK yields false, the same value as an expired session; only the expired case
                    // sets Error.
                    result = false;
                }
                else
                {
                    Error = ViewModelError.GenericBadRequestMessage; //Generic error
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return result;
        }
    }
}
