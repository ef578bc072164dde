using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Authenticated refill start form view model
    /// </summary>
    public class AuthenticatedRefillPrescriptionViewModel : ViewModelWithStateBase
    {
        private ValidatableObject<string> _prescriptionNumber;
        private ValidatableObject<string> _patientLastName;

        /// <summary>
        /// Prescription number to be refilled
        /// </summary>
        public ValidatableObject<string> PrescriptionNumber
        {
            get => _prescriptionNumber;
            set
            {
                _prescriptionNumber = value;
                OnPropertyChanged(nameof(PrescriptionNumber));
                // FacilityNumber is derived from the prescription number, so it must be
                // re-announced whenever the number object changes.
                OnPropertyChanged(nameof(FacilityNumber));
            }
        }

        /// <summary>
        /// Patient last name
        /// </summary>
        public ValidatableObject<string> PatientLastName
        {
            get => _patientLastName;
            set
            {
                _patientLastName = value;
                OnPropertyChanged(nameof(PatientLastName));
            }
        }

        /// <summary>
        /// Extracted facility number
        /// </summary>
        public string FacilityNumber => GetFacilityNumber();

        /// <summary>
        /// Authenticated refill start view model constructor responsible for initiation of the form
        /// </summary>
        public AuthenticatedRefillPrescriptionViewModel() : base()
        {
            InitValidation();
        }

        /// <summary>
        /// Validates if all fields are valid
        /// </summary>
        /// <returns>is valid</returns>
        public bool Validate()
        {
            return PatientLastName.Validate() && PrescriptionNumber.Validate();
        }

        /// <summary>
        /// Get prescription number form barode by camera
        /// </summary>
        /// <returns>Barcode number</returns>
        public async Task<string> GetRxNumberByCamera()
        {
            // The camera permission is checked first; a refusal throws before State changes, so
            // the screen never shows Loading.
            var permissionGranted = await PermissionService.CheckAndPromptForPermission(Plugin.Permissions.Abstractions.Permission.Camera);

            if (!permissionGranted)
            {
                throw new Common.Exceptions.CameraException(Common.Exceptions.CameraExceptionType.Permission, "Deny Access") { };
            }

            // Loading covers the scan only; State goes back to Initial as soon as the scanner
            // returns, before the result is validated.
            State = ViewModelState.Loading;

            var scanner = Splat.Locator.Current.GetService<IScannerService>();
            var scanResult = await scanner.Scan();

            // Tracked for every scan attempt, including a cancelled or rejected one.
            TrackEvent(Services.Analytics.CategoryType.RefillRequest, "Authenticated Refill", "Add Rx by Scan", -1);

            State = ViewModelState.Initial;


            // scan canceled
            if (scanResult == null) return null;

            // A result with no text is treated as an unreadable barcode, not as a cancel.
            if (string.IsNullOrEmpty(scanResult?.Text)) throw new Common.Exceptions.CameraException(Common.Exceptions.CameraExceptionType.UnknownBarCode, null);

            // Only CODE_128 labels of 14 or 15 characters are accepted.
            if (scanResult.BarcodeFormat != BarcodeFormat.CODE_128 || !IsValidRxBarcode(scanResult.Text)) throw new Common.Exceptions.CameraException(Common.Exceptions.CameraExceptionType.InvalidBarCode, null);

            // The first 7 characters and the next 4 are joined by a dash, e.g. "12345678901AB"
            // followed by more digits gives "1234567-8901"; any characters after these 11 are
            // dropped.
            var prescriptionNumber = string.Join("-", scanResult.Text.Substring(0, 7), scanResult.Text.Substring(7).Substring(0, 4));

            PrescriptionNumber.Value = prescriptionNumber;
            // Raised explicitly because setting Value does not go through the PrescriptionNumber
            // setter.
            OnPropertyChanged(nameof(PrescriptionNumber));

            return prescriptionNumber;
        }

        /// <summary>
        /// Init field validations
        /// </summary>
        private void InitValidation()
        {
            PatientLastName = new ValidatableObject<string>();
            PatientLastName.Validations.Add(new RequiredRule<string>() { ValidationMessageKey = ViewModelError.LastNameRequired });
            PatientLastName.Validations.Add(new PersonNameRule() { ValidationMessageKey = ViewModelError.PersonNameInvalidCharacters });

            PrescriptionNumber = new ValidatableObject<string>();
            PrescriptionNumber.Validations.Add(new RequiredRule<string>() { ValidationMessageKey = ViewModelError.PrescriptionNumberRequired });
            PrescriptionNumber.Validations.Add(new RxNumberRule() { ValidationMessageKey = ViewModelError.PrescriptionNumberInvalid });
        }

        /// <summary>
        /// Gets facility number from the prescription number
        /// </summary>
        /// <returns>facility number</returns>
        private string GetFacilityNumber()
        {
            // Returns null for an empty number, so the view shows no facility number until one is
            // entered.
            if (string.IsNullOrEmpty(PrescriptionNumber?.Value)) return null;

            var rxNumberSplited = PrescriptionNumber?.Value.Split('-');

            // Only the "rx-facility" form with exactly one dash gives a facility number; no dash
            // or more than one gives null.
            if (rxNumberSplited.Count() != 2) return null;

            return rxNumberSplited[1];
        }

        /// <summary>
        /// Validates Rx barcode number
        /// Prescription number + last 4 digits of PatientId + Two alpha characters of last name + 
        /// two alpha characters of first name + Date of birth (YYYYMMDD)
        /// </summary>
        /// <param name="barCode">Barcode text</param>
        /// <returns>Is correct prescription barcode</returns>
        private bool IsValidRxBarcode(string barCode)
        {
            if (string.IsNullOrEmpty(barCode)) return false;

            // Only the length is checked, 14 or 15 characters; the content is not inspected.
            if (barCode.Length < 14 || barCode.Length > 15) return false;

            return true;
        }
    }
}
