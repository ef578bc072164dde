/*
 * Drives the step where a user confirms a registration contact by PIN. It validates the entered
 * PIN, submits it with the registration token, can resend the PIN, and then attaches or completes
 * the registration. SubmitConfirmationPin, Resend and Attach check IsConnected first and return
 * early when it is false; Complete throws instead. Most failures go to the base's
 * SetErrorStateByException. Lock exceptions from Resend and status exceptions from Attach are
 * rethrown for the caller. The Model passed in decides whether a successful resend shows the SMS
 * message or the email message.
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
using Refit;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationConfirmVerificationViewModel : ViewModelWithStateBase
    {
        #region PRIVATE PROPERTIES

        private ValidatableObject<string> _pin;
        private RegistrationCommunicationItemModel _model;
        private readonly IRegistrationService _registrationService;
        private readonly IPatientService _patientService;

        #endregion PRIVATE PROPERTIES 

        #region PUBLIC PROPERTIES

        public ValidatableObject<string> Pin
        {
            get { return _pin; }
            set
            {
                _pin = value;
                OnPropertyChanged("Pin");
            }
        }

        public RegistrationCommunicationItemModel Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        #endregion PUBLIC PROPERTIES 
        
        #region PUBLIC METHODS

        /// <summary>
        /// Services left null are resolved from Splat's Locator. Validation rules are attached
        /// last, after Model is set.
        /// </summary>
        public RegistrationConfirmVerificationViewModel(RegistrationCommunicationItemModel model, IRegistrationService registrationService = null, IPatientService patientService = null) : base()
        {
            Model = model;

            _registrationService = registrationService ?? Locator.Current.GetService<IRegistrationService>();
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();

            InitValidation();
        }

        private void InitValidation()
        {
            // Replaces Pin with a fresh wrapper, so any earlier value and rules are dropped. Each
            // of its two rules carries its own error key: one for a missing PIN and one checked by
            // PhonePinRule.
            this.Pin = new ValidatableObject<string>();

            //Pin
            this.Pin.Validations.Add(new RequiredRule<string>
            {
                ValidationMessageKey = ViewModelError.RegistrationPinMissingValidationError
            });

            this.Pin.Validations.Add(new PhonePinRule
            {
                ValidationMessageKey = ViewModelError.RegistrationPinIsInvalid
            });
        }

        /// <summary>
        /// The result depends only on Pin. SubmitConfirmationPin does not call this itself, so
        /// callers check it first.
        /// </summary>
        public bool Validate()
        {
            return this.Pin.Validate();
        }

        public async Task<SubmitRegistrationResponseModel> SubmitConfirmationPin(string registrationToken)
        {
            // Stays null when offline or when any exception is caught, so a null result means no
            // confirmation response was received.
            SubmitRegistrationResponseModel response = null;

            try
            {
                if (!IsConnected())
                {
                    return response;
                }

                // StringFormatter parses the text to a long, which is then narrowed to int with an
                // explicit cast for the request's PIN field.
                int pin = (int)StringFormatter.ConvertToLong(Pin.Value);

                var submitModel = new RegisterCommunicationConfirmationModel
                {
                    PIN = pin,
                    RegisterToken = registrationToken
                };

                // The analytics event is logged before the request, so it counts attempts even
                // when the submit then fails.
                TrackEvent(CategoryType.Registration, "Mobile Number", "Send PIN");

                response = await _registrationService.SubmitRegistrationPin(submitModel);
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return response;
        }

        public async Task Resend(string registrationToken)
        {
            try
            {
                if (!IsConnected())
                {
                    return;
                }

                State = ViewModelState.Loading;

                TrackEvent(CategoryType.Registration, "Mobile Number", "Resend PIN");

                var response = await _registrationService.ResendRegistrationPin(new RegisterTokenModel
                {
                    Value = registrationToken
                });

                // A null response is reported as VelreTixStatus.Unknown. Status is checked before
                // Lock, so a lock is only acted on when the status is Success.
                if (response?.ResponseStatus != VelreTixStatus.Success)
                {
                    throw new VelreTixStatusException(response?.ResponseStatus ?? VelreTixStatus.Unknown);
                }

                // Any positive lock value becomes a VelreTixLockException. The catch below sets
                // State to Error and rethrows it instead of passing it to
                // SetErrorStateByException.
                if (response.Lock > 0)
                {
                    throw new VelreTixLockException(response.Lock);
                }

                //Allow for subsequent taps without recreating view model                                            
                Error = this._model.IsSms ? ViewModelError.RegistrationPinSentSms : ViewModelError.RegistrationPinSentEmail;
            }
            catch (VelreTixLockException)
            {
                State = ViewModelState.Error;

                // Bubble lock exception up where it will be navigated to lock page
                throw;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        public async Task<AttachRegistrationModel> Attach(string registrationToken)
        {
            AttachRegistrationModel result = null;

            try
            {
                if (!IsConnected())
                {
                    return result;
                }

                var response = await _registrationService.AttachRegistration(new RegisterTokenModel()
                {
                    Value = registrationToken
                });

                // A collision sets the collision message but then falls through to the status
                // check. The caller therefore also receives a VelreTixStatusException.
                if (response?.ResponseStatus == VelreTixStatus.MemberAttachToInactiveAccountCollision)
                {
                    Error = ViewModelError.RegistrationAttachCollision;
                }

                if (response.ResponseStatus != VelreTixStatus.Success)
                {
                    throw new VelreTixStatusException(response.ResponseStatus);
                }

                result = response.Model;
            }
            catch (VelreTixStatusException)
            {
                // State is set to Loaded before the status exception is rethrown. Every other
                // exception goes to SetErrorStateByException, and Attach then returns null.
                State = ViewModelState.Loaded;

                // This exception will be mapped in FriendlyExceptionHandler to our localized string
                throw;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }

            return result;
        }

        public async Task Complete(string registrationToken)
        {
            try
            {
                if (!IsConnected())
                {
                    // Throwing here, rather than returning, sends the offline case through the
                    // catch below into SetErrorStateByException.
                    throw new Exception("Not connected!");
                }

                var result = await _registrationService.CompleteRegistration(new RegisterTokenModel()
                {
                    Value = registrationToken
                });

                // A collision is reported only through Error and returns normally, unlike Attach,
                // which also throws for it.
                if (result != null && result.ResponseStatus == VelreTixStatus.MemberAttachToInactiveAccountCollision)
                {
                    Error = ViewModelError.RegistrationAttachCollision;
                    return;
                }

                // Any other non-success status, including a null result reported as Unknown, is
                // thrown and caught just below. These failures therefore reach
                // SetErrorStateByException rather than the caller.
                if (result?.ResponseStatus != VelreTixStatus.Success)
                {
                    throw new VelreTixStatusException(result?.ResponseStatus ?? VelreTixStatus.Unknown);
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        #endregion PUBLIC METHODS
    }
}
