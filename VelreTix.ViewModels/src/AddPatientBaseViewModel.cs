/*
 * Provides the shared base for view models that add a patient. It holds a prescription number and
 * a guardian certification as validatable values, each with its validation rules, and can fill the
 * prescription number by scanning a barcode with the camera. It also maps service statuses to view
 * errors. The constructor runs Init, so both values and their rules exist before any caller or
 * binding reads them. GetCommPrefs reads _patientResponse and throws while that field is null.
 */
using VelreTix.Common.Enums;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using System;
using System.Threading.Tasks;

namespace VelreTix.ViewModels
{
    public abstract class AddPatientBaseViewModel : ViewModelWithStateBase
    {
        #region Abstract Methods

        /// <summary>
        /// Each subclass defines the actual add flow and can use GetViewModelErrorByStatus to turn
        /// a failed status into a view error.
        /// </summary>
        public abstract Task AddPatient();

        #endregion

        #region Protected Variables

        protected IPatientService _patientService;
        /// <summary>
        /// This may stay null. AddPrescriptionByCamera then resolves the scanner from the locator
        /// at scan time, whereas the patient service is resolved once, in the constructor.
        /// </summary>
        private IScannerService _scannerService;
        /// <summary>
        /// Holds the patient from an add response. GetCommPrefs builds its result from this and
        /// fails when it is null.
        /// </summary>
        protected Patient _patientResponse;

        #endregion

        #region Constructor

        protected AddPatientBaseViewModel(IPatientService patientService = null, IScannerService scannerService = null)
        {
            // An injected service takes precedence, and Splat's service locator supplies one
            // otherwise, so tests can pass fakes.
            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
            _scannerService = scannerService;

            // This runs last in the constructor so that Prescription and CertifySelfOrGaurdian are
            // created before their rules are attached.
            Init();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets/Sets the property with the <see cref="PatientTypes"/>.
        /// </summary>
        public PatientTypes Type { get; set; }

        /// <summary>
        /// Gets/Sets the property with the prescription number of the prescription being added.
        /// </summary>
        public ValidatableObject<string> Prescription
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets a value indicating if the guardian has certified that they are guardian.
        /// </summary>
        public ValidatableObject<bool> CertifySelfOrGaurdian
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the <see cref="CommunicationPreferences"/> of the added patient with all notifications deselected.
        /// </summary>
        /// <returns>The new <see cref="CommunicationPreferences"/>.</returns>
        public CommunicationPreferences GetCommPrefs()
        {
            // State is only set back to Loaded on success. On a null response it stays Loading,
            // with Error set to Business, and the exception reaches the caller.
            State = ViewModelState.Loading;

            if (_patientResponse == null)
            {
                Error = ViewModelError.Business;
                throw new NullReferenceException();
            }

            // Both notification groups start with email, text and push all off. The name is first
            // and last name joined by one space, for example "Ann Lee".
            var cp = new CommunicationPreferences
            {
                PatientNumber = _patientResponse.PatientNumber,
                PatientName = $"{_patientResponse.PatientFirstName} {_patientResponse.PatientLastName}",
                RxReadyForPickupPreferences = new NotificationPreferences()
                {                    
                    HasSelectedEmail = false,
                    HasSelectedTextMessages = false,
                    HasSelectedPushNotifications =false
                },
                RxRefillReminderPreferences = new NotificationPreferences()
                {
                    HasSelectedEmail = false,
                    HasSelectedTextMessages = false,
                    HasSelectedPushNotifications = false
                }
            };

            State = ViewModelState.Loaded;

            return cp;
        }

        #endregion

        #region Add patients by camera
        public async Task AddPrescriptionByCamera()
        {
            State = ViewModelState.Loaded;

            try
            {
                // A refused permission throws into the catch below, which logs it and leaves Error
                // as None, so the view shows no error for a denial.
                if (!await PermissionService.CheckAndPromptForPermission(Plugin.Permissions.Abstractions.Permission.Camera))
                {
                    throw new CameraException(CameraExceptionType.PermissionDenied, "Deny Access");
                }

                // The scanner is resolved here instead of in the constructor when none was
                // injected.
                var scanned = await (_scannerService ?? Locator.Current.GetService<IScannerService>()).Scan();

                // A null scan means the user cancelled, so the method returns without an error and
                // without tracking analytics.
                if (scanned == null)
                {
                    //no scan; operation was cancelled
                    return;
                }

                // The event is tracked before the scanned text is checked, so scans that are later
                // rejected are counted too.
                TrackEvent(CategoryType.UserInteraction, "Add Rx", "Camera", -1); //fire and forget analytics

                var scannedText = scanned.Text;

                if (string.IsNullOrEmpty(scannedText))
                {
                    Error = ViewModelError.InvalidScannedPrescriptionFormat_3;
                    return;
                }

                // Only CODE_128 barcodes with 14 or 15 characters are accepted, and anything else
                // sets the barcode format error.
                if (scanned.BarcodeFormat != ZXing.BarcodeFormat.CODE_128 || scannedText.Length < 14 || scannedText.Length > 15)
                {
                    Error = ViewModelError.InvalidScannedBarcodeFormat_3;
                    return;
                }                

                //Rx formatted as 7-4
                string rx = string.Join("-", new string[]
                {
                    scanned.Text.Substring(0, 7),
                    scanned.Text.Substring(7, 4),                    
                });

                // For example, "123456789012345" becomes "1234567-8901". Everything after the
                // first 11 characters is dropped.
                Prescription.Value = rx;
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a permission denial or a scanner exception.
                // It is only logged at debug level, and Error is reset to None.
                this.Log().Debug(ex.Message);
                Error = ViewModelError.None;
            }            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The properties must exist before InitValidationRules runs, because that method adds
        /// rules to their Validations collections.
        /// </summary>
        private void Init()
        {
            InitProperties();
            InitValidationRules();
        }

        /// <summary>
        /// Initalizes the <see cref="ValidatableObject{T}"/> for the respective views.
        /// </summary>
        private void InitProperties()
        {
            Prescription = new ValidatableObject<string>();
            CertifySelfOrGaurdian = new ValidatableObject<bool>();
        }

        /// <summary>
        /// Initializes the <see cref="IValidationRule{T}"/> for the respective views.
        /// </summary>
        private void InitValidationRules()
        {
            // The prescription gets two rules: a required check, then RxNumberRule, each with its
            // own message key.
            Prescription.Validations.Add(
                new RequiredRule<string>
                {
                    ValidationMessageKey = ViewModelError.PrescriptionNumberRequired_3
                });
            Prescription.Validations.Add(
                new RxNumberRule
                {
                    ValidationMessageKey = ViewModelError.PrescriptionNumberIsInvalid_3
                });

            // The certification value uses the same required rule type, with its own message key.
            CertifySelfOrGaurdian.Validations.Add(
                new RequiredRule<bool>
                {
                    ValidationMessageKey = ViewModelError.GaurdianIsNotVerified_1
                });
        }
        #endregion

        #region Handle Responses

        /// <summary>
        /// Gets the <see cref="ViewModelError"/> for the respective <see cref="VelreTixStatus"/>.
        /// </summary>
        /// <param name="status">The <see cref="VelreTixStatus"/> of the response.</param>
        /// <returns>An <see cref="ViewModelError"/>.</returns>
        protected ViewModelError GetViewModelErrorByStatus(VelreTixStatus status)
        {
            // Every branch below overwrites this, including the default.
            ViewModelError outcome = ViewModelError.None;

            switch (status)
            {
                // Credential, customer and patient lookup failures all collapse into the single
                // InvalidCustomerNumber_1 error.
                case VelreTixStatus.InvalidCredentials:
                case VelreTixStatus.InvalidCustomerNumber:
                case VelreTixStatus.NoCustomerNumber:
                case VelreTixStatus.InvalidPatientNumberOrPatientIsMissing:
                case VelreTixStatus.NoPatientNumber:
                case VelreTixStatus.PatientIsMissing:
                case VelreTixStatus.PatientNumOrPrescNumNullPatientNotInHHAndPatientDoesntHavePrimary:
                    outcome = ViewModelError.InvalidCustomerNumber_1;
                    break;

                case VelreTixStatus.PatientIsInThisHH:
                    outcome = ViewModelError.PatientAlreadyAssociated_1;
                    break;

                case VelreTixStatus.PatientIsInDifferentHH:
                    outcome = ViewModelError.Patient1AssociatedToAnotherHousehold_3;
                    break;

                case VelreTixStatus.PatientIsUnderageAndInAnotherHouseHold:
                    outcome = ViewModelError.Patient1AssociatedToAnother_3;
                    break;

                case VelreTixStatus.UnderageButPatientIsLowAuthority:
                    outcome = ViewModelError.Patient1CanNotBeAdded_1;
                    break;

                case VelreTixStatus.PrescriptionNotFound:
                    outcome = ViewModelError.PrescriptionNotFound_1;
                    break;

                // The message for a duplicate depends on Type. Guardian and Patient get specific
                // messages, and other types fall back to the general profile message.
                case VelreTixStatus.DuplicatePatient:
                    switch (Type)
                    {
                        case PatientTypes.Guardian:
                            outcome = ViewModelError.HouseholdMemberIsAlreadyAssociated_3;
                            break;

                        case PatientTypes.Patient:
                            outcome = ViewModelError.Patient2IsAlreadyAssociatedWithYourHousehold_3;
                            break;
                        default:
                            outcome = ViewModelError.ProfileIsAlreadyAssociatedWithYourHousehold_3;
                            break;
                    }
                    break;

                case VelreTixStatus.PatientNumAndPrescNumAreNotAssociated:
                    outcome = ViewModelError.Patient1AndRx2NotAssociated_3;
                    break;

                // Any status not listed, Success included, maps to the "already associated"
                // profile error, so the result is only meaningful for failure statuses.
                default:
                    outcome = ViewModelError.ProfileIsAlreadyAssociatedWithYourHousehold_3;
                    break;
            }

            // Logs each mapping at debug level, so the raw status stays traceable behind the shown
            // error.
            this.Log().Debug("Mapped VelreTix Statue '" + status.ToString() + "' to View Model Status '" + outcome.ToString() + "'");

            return outcome;
        }


        #endregion
    }
}
