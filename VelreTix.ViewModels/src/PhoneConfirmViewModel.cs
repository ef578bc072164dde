/*
 * Drives the phone-number confirmation screen: a PIN field checked by a required rule and
 * PhonePinRule, plus three async actions that call the customer service to confirm the pending
 * mobile phone, cancel it, or resend the code. Each action sets State to Loading, checks
 * connectivity, awaits the service, tracks an analytics event, and maps the returned status to
 * State or Error. An expired flag passed at construction marks the PIN as failed from the start
 * and stops ConfirmPhone before any validation or service call.
 */
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class PhoneConfirmViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// Taken from the constructor argument or, when that is null, resolved from the Splat
        /// locator; every action calls through it.
        /// </summary>
        private ICustomerService _customerService;
        /// <summary>
        /// Fixed at construction and read by both InitValidation and ConfirmPhone.
        /// </summary>
        private readonly bool _isExpired;

        /// <summary>
        /// Confirmation PIN value.
        /// </summary>
        public ValidatableObject<string> Pin { get; set; }

        /// <summary>
        /// Validate the Phone confirmation PIN
        /// </summary>
        public ICommand ValidatePinCommand => new Command(() => Pin.Validate());

        /// <summary>
        /// PhoneConfirmViewModel constructor
        /// </summary>
        /// <param name="customerService">The customer service</param>
        /// <param name="analyticsService">the analytics service</param>
        public PhoneConfirmViewModel(ICustomerService customerService = null, bool isExpired = false, IAnalyticsService analyticsService = null)
            : base(analyticsService)
        {
            _customerService = customerService ?? Splat.Locator.Current.GetService<ICustomerService>();
            // Must be assigned before Init runs, because InitValidation reads it to seed the
            // expired error on Pin.
            _isExpired = isExpired;

            Init();
        }

        /// <summary>
        /// The method that calls the customer service to confirm the phone pin and sets the status.
        /// </summary>
        /// <returns>Task</returns>
        public async Task ConfirmPhone()
        {
            this.Log().Debug("Confirm phone called");
            // Set before the early exits, so an expired or locally invalid PIN leaves State at
            // ConfirmPhone rather than Loading.
            State = ViewModelState.ConfirmPhone;

            // An expired confirmation stops here, before local validation and before any network
            // call.
            if (_isExpired)
            {
                this.Log().Debug($"Cannot continue because pin is invalid.");
                Error = ViewModelError.ErrorPhoneConfirmationExpired;
                return;
            }

            // validate locally
            if (!Pin.Validate())
            {
                this.Log().Debug($"Validation failed with the following errors: {string.Join(", ", Pin.Errors)}");
                // Only the first collected validation error becomes Error.
                Error = Pin.Errors.FirstOrDefault();
                return;
            }

            this.State = ViewModelState.Loading;

            try
            {
                // When not connected, the method returns with State still Loading and no Error set
                // by this method.
                if (!IsConnected()) return;

                var status = await _customerService.ConfirmPendingMobilePhone(Pin.Value);
                this.TrackEvent(CategoryType.MobileNumber, "Mobile Number", "Send PIN", -1);

                // Checked before the OK test, so this status maps to UserLocked instead of being
                // thrown and falling into the default branch of the catch below.
                if (status == DomainModel.VelreTixStatus.MfaAttemptsReached)
                {
                    Error = Common.Enums.ViewModelError.UserLocked;
                    return;
                }

                // check if successful then complete
                if (status != DomainModel.VelreTixStatus.OK)
                    throw new VelreTixStatusException(status, "Confirm phone failed with status: '" + status.ToString() + "'");

                // Reached only when the service returned OK.
                State = ViewModelState.Success;
                return;

            }
            catch (VelreTixStatusException pEx)
            {
                this.Log().Debug($"VelreTix Status failed|EX: {pEx.Message}");

                // return status error
                switch (pEx.Status)
                {
                    // Both an invalid code and an expired activation show the expired-confirmation
                    // error.
                    case VelreTixStatus.CodeInvalid:
                    case VelreTixStatus.ActivationExpired:
                        Error = ViewModelError.ErrorPhoneConfirmationExpired;                      // show error invalid pin
                        break;

                    case VelreTixStatus.BadRequest:
                    case VelreTixStatus.CustomerNotFound:
                        Error = ViewModelError.ConfirmPhoneErrorOccured;
                        break;

                    // Any other non-OK status clears Error to None; OK and MfaAttemptsReached
                    // never reach this switch.
                    default:
                        Error = ViewModelError.None;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions that are not status exceptions, such as a failure inside the service
                // call, go to the base handler.
                SetErrorStateByException(ex);                   // handle error occured based set error based on exception
            }
        }

        /// <summary>
        /// Cancels the phone change.
        /// </summary>
        /// <returns>Task</returns>
        public async Task CancelPendingPhone()
        {
            this.Log().Debug("Cancel phone called");
            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected()) return;

                // Cancelling sends no PIN and does not look at _isExpired.
                var status = await _customerService.CancelPendingMobilePhone();
                this.TrackEvent(CategoryType.MobileNumber, "Mobile Number", "Cancel", -1);

                // Same ordering as in ConfirmPhone: the lock status is handled before the OK test
                // so it is not thrown.
                if (status == DomainModel.VelreTixStatus.MfaAttemptsReached)
                {
                    Error = Common.Enums.ViewModelError.UserLocked;
                    return;
                }

                // check if successful then complete
                if (status != DomainModel.VelreTixStatus.OK)
                    throw new Exception("Unable to cancel pending mobile phone - status " + status.ToString());

                State = ViewModelState.Success;
                return;
            }
            catch (Exception ex)
            {
                // A non-OK status here is thrown as a plain Exception, so unlike ConfirmPhone
                // every failure, including CodeInvalid, goes through SetErrorStateByException.
                SetErrorStateByException(ex);                   // handle error occured based set error based on exception
            }
        }

        /// <summary>
        /// Gets a pin value to be resent to the original phone.
        /// </summary>
        /// <returns>Task</returns>
        public async Task ResendPin()
        {
            State = ViewModelState.Loading;
            try
            {
                if (!IsConnected()) return;

                this.Log().Debug("resend PIN called");
                var status = await _customerService.ResendConfirmationCode();
                this.TrackEvent(CategoryType.MobileNumber, "Mobile Number", "Resend PIN", -1);

                if (status == DomainModel.VelreTixStatus.MfaAttemptsReached)
                {
                    Error = Common.Enums.ViewModelError.UserLocked;
                    return;
                }

                // check if successful then complete
                if (status != DomainModel.VelreTixStatus.OK)
                    throw new VelreTixStatusException(status, "Resend PIN failed with state: '" + status.ToString() + "'");

                // Success returns State to Initial rather than Success, leaving the screen ready
                // for PIN entry.
                State = ViewModelState.Initial;
                return;
            }
            catch (VelreTixStatusException pEx)
            {
                this.Log().Debug($"VelreTix Status failed|EX: {pEx.Message}");

                // return status error
                switch (pEx.Status)
                {
                    case VelreTixStatus.CodeInvalid:
                    case VelreTixStatus.ActivationExpired:
                        Error = ViewModelError.ErrorPhoneConfirmationExpired;                      // show error invalid pin
                        break;

                    // BadRequest and CustomerNotFound have no case here, so after a resend they
                    // clear Error to None instead of showing ConfirmPhoneErrorOccured.
                    default:
                        Error = ViewModelError.None;
                        break;
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);                  // handle error occured based set error based on exception
            }
        }

        /// <summary>
        /// Initializes the view model
        /// </summary>
        private void Init()
        {
            // Validation objects exist before State is first set.
            InitValidation();
            this.State = ViewModelState.Initial;
        }

        /// <summary>
        /// Initializes the validation objects
        /// </summary>
        private void InitValidation()
        {
            Pin = new ValidatableObject<string>();
            Pin.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.PhoneConfirmationPinRequired });
            // Two rules: a required check, then PhonePinRule reporting InvalidPinLength.
            Pin.Validations.Add(new PhonePinRule { ValidationMessageKey = ViewModelError.InvalidPinLength });

            if (_isExpired)
            {
                // Pin starts invalid with the expired error already listed, so a view bound to Pin
                // can show it before any input.
                Pin.IsValid = false;
                Pin.Errors.Add(ViewModelError.ErrorPhoneConfirmationExpired);
            }
        }
    }
}
