/*
 * Manages the list of prescriptions a user enters to start a refill, capped at twenty rows of
 * RefillPrescriptionViewModel. Rows come from the order's existing refills at construction, from
 * manual entry through AddPrescription, or from a scanned barcode through AddPrescriptionByCamera.
 * Each add or remove swaps in a new collection, rebuilds the validation rules and validates.
 * ValidateRefill uppercases last names, checks list-level and per-row rules and, on success,
 * writes the rows back to Order.Refills. HasMismatchedLocations reports whether the entered
 * numbers point to more than one facility.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Common.Exceptions;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.SharedModel;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
	public class RefillStartViewModel : RefillBaseViewModel
	{
		#region Privated Fields
		private ValidatableObject<ObservableCollection<RefillPrescriptionViewModel>> _prescriptionNumbers;

		private const int MAX_PRESCRIPTIONS_COUNT = 20;
		#endregion

		#region Public And Protected Fields
		public ValidatableObject<ObservableCollection<RefillPrescriptionViewModel>> PrescriptionNumbers
		{
			// Until a value is assigned, the getter returns a new empty wrapper on each call, so
			// nothing set on it is kept.
			get { return _prescriptionNumbers ?? new ValidatableObject<ObservableCollection<RefillPrescriptionViewModel>>(); }
			set 
			{
				_prescriptionNumbers = value;
                OnPropertyChanged(nameof(PrescriptionNumbers));
                OnPropertyChanged(nameof(IsAddAnotherEnabled));
                OnPropertyChanged(nameof(HasMismatchedLocations));
            }
		}

		/// <summary>
		/// Calls Validate on the list and on each row at every read.
		/// </summary>
		public bool IsValidRefill => ArePrescriptionsValid();

		/// <summary>
		/// With MAX_PRESCRIPTIONS_COUNT at 20, adding turns off once the twentieth row exists.
		/// </summary>
		public bool IsAddAnotherEnabled => PrescriptionNumbers.Value.Count() < MAX_PRESCRIPTIONS_COUNT;

        public bool HasMismatchedLocations => CheckForMismatchedLocations();


		#endregion

		#region Constructors
		public RefillStartViewModel(RefillOrderViewModel order, IAnalyticsService analyticService = null)
			: base(order, analyticService)
		{
			InitValidation();
		}
		#endregion

		#region Public methods
		public bool ValidateRefill()
		{
			return ValidatePrescriptionNumbers();
        }

        /// <summary>
        /// Also used at construction to load existing refills, so those loads are tracked as manual
        /// additions too.
        /// </summary>
        public void AddPrescription(string rxNumber = "", string patientLastName = "")
        {
            if (PrescriptionNumbers?.Value?.Count() >= MAX_PRESCRIPTIONS_COUNT) return;

            TrackEvent(CategoryType.REFILL, "Refill", "Add Rx by Manual");

            // Last names are stored in uppercase. An empty name is filled from the first row that
            // has one, so adding a blank row after a row named "DOE" prefills "DOE".
            if (patientLastName != null)
            {
                patientLastName = patientLastName.ToUpper();
            }
            var prescriptions = PrescriptionNumbers?.Value?.Where(rx => !string.IsNullOrEmpty(rx.PatientLastName.Value))
                                                                    .Select(rx => rx.PatientLastName.Value);

            if (string.IsNullOrEmpty(patientLastName) && prescriptions.Any())
            {
                patientLastName = prescriptions.FirstOrDefault();
            }
            PrescriptionNumbers.Value.Add(new RefillPrescriptionViewModel(this)
            {
                PrescriptionNumber = new ValidatableObject<string>() { Value = rxNumber },
                PatientLastName = new ValidatableObject<string>() { Value = patientLastName }
            });

            // The wrapper is given a new collection instance that holds the same rows, before the
            // rules are rebuilt.
            PrescriptionNumbers.Value = new ObservableCollection<RefillPrescriptionViewModel>(PrescriptionNumbers.Value);

            // Rules are rebuilt because the new row has none. AddValidationRules clears first, so
            // repeated calls do not stack duplicate rules.
            AddValidationRules();
            PrescriptionNumbers.Validate();
            OnPropertyChanged(nameof(PrescriptionNumbers));
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
            OnPropertyChanged(nameof(HasMismatchedLocations));
        }

        public void RemovePrescription(RefillPrescriptionViewModel prescription)
        {
            TrackEvent(CategoryType.REFILL, "Refill", "Remove Rx");
            PrescriptionNumbers.Value.Remove(prescription);

            PrescriptionNumbers.Value = new ObservableCollection<RefillPrescriptionViewModel>(PrescriptionNumbers.Value);

            AddValidationRules();
            PrescriptionNumbers.Validate();
			OnPropertyChanged(nameof(PrescriptionNumbers));
			OnPropertyChanged(nameof(IsAddAnotherEnabled));
            OnPropertyChanged(nameof(HasMismatchedLocations));
        }

        /// <summary>
        /// Throws CameraException for denied camera permission, empty scan text, a wrong barcode
        /// format, or an invalid or duplicate number. Returns false when the scanner gives no
        /// result and true once the number is stored.
        /// </summary>
        public async Task<bool>  AddPrescriptionByCamera(RefillPrescriptionViewModel prescription = null)
        {
			if (!await PermissionService.CheckAndPromptForPermission(Plugin.Permissions.Abstractions.Permission.Camera))
			{
				// Access denied!
				throw new CameraException(CameraExceptionType.CANCELED, "Deny Access");
			}

			IScannerService scannerService = Locator.Current.GetService<IScannerService>();
			var result = await scannerService.Scan();

			// Recorded once the scanner returns, including when it returns no result.
			TrackEvent(CategoryType.REFILL, "Refill", "Add Rx by Scan");

			if (result == null)
			{
				return false;
			}

			if (string.IsNullOrEmpty(result?.Text))
			{
				throw new CameraException(CameraExceptionType.UNKNOWN, "Unknown Error. Please try again.");
			}

			if (result.BarcodeFormat != ZXing.BarcodeFormat.CODE_128 || !result.Text.IsValidRxBarcode())
			{
				throw new CameraException(CameraExceptionType.INVALID_BARCODE, null);
			}
            // Takes the first seven characters and the next four and joins them with a hyphen, so
            // text starting "12345670123" yields "1234567-0123"; the text must be at least eleven
            // characters long.
            var rxNumber = string.Join("-", result?.Text.Substring(0, 7), result?.Text.Substring(7).Substring(0, 4));

            // A scan that matches any row already in the list is rejected, including the row
            // passed in to be overwritten.
            if(PrescriptionNumbers != null && PrescriptionNumbers.Value.Any(p => p.PrescriptionNumber.Value == rxNumber))
            {
                throw new CameraException(CameraExceptionType.DUPLICATE_RX_NUMBER);
            }

            // Without a target row a new one is appended; otherwise only that row's number is
            // replaced, and nothing is revalidated here.
            if (prescription == null)
            {
                AddPrescription(rxNumber);
            }
            else
            {
                prescription.PrescriptionNumber.Value = rxNumber;
            }

			return true;
        }

        /// <summary>
        /// Updates MismatchedPharmacyState of view model
        /// </summary>
        public void UpdateMismatchedPharmacyState()
        {
            // Both properties are computed on read, so raising these makes bindings recompute the
            // mismatch flag after a number is edited.
            OnPropertyChanged(nameof(PrescriptionNumbers));
            OnPropertyChanged(nameof(HasMismatchedLocations));
        }

        /// <summary>
        /// Reset validation rules because that field wasn't properly reset.
        /// </summary>
        public void ResetValidationRules()
        {
            AddValidationRules();
        }
		#endregion

		#region Private methods
		#region Validation
		/// <summary>
		/// Sets validation fields and validation rules
		/// </summary>
		private void InitValidation()
		{
			InitValidationFields();
			AddValidationRules();
		}

		/// <summary>
		/// Sets validation fileds to default values
		/// </summary>
		private void InitValidationFields()
		{
            this.PrescriptionNumbers = new ValidatableObject<ObservableCollection<RefillPrescriptionViewModel>>
            {
                Value = new ObservableCollection<RefillPrescriptionViewModel>()
            };

			// Without existing refills the list stays empty and State is left unchanged.
			if (Order?.Refills?.Any() != true) return;

            State = ViewModelState.PROCESSING;
            foreach (var rx in Order.Refills)
            {
                // Refills are rebuilt as "number-facility" so FacilityNumber can parse them back;
                // each call revalidates the growing list.
                AddPrescription($"{rx.RxNumber}-{rx.RxFacilityID}", rx.PatientLastName);
            }
            State = ViewModelState.COMPLETED;
        }

		/// <summary>
		/// Sets validation rules for different fields
		/// </summary>
		private void AddValidationRules()
		{
			// Clearing first makes the method safe to rerun. Each row's last name gets a required
			// rule plus RefillLastNameRule, and its number gets a required rule plus RxNumberRule.
			PrescriptionNumbers.Validations.Clear();
            PrescriptionNumbers.Validations.Add(new UniqueRxNumbersInListRule
			{
				ValidationMessageKey = ViewModelError.UNIQUE_RXS_LIST_ERROR
			});

			PrescriptionNumbers.Validations.Add(new NotEmptyListRule<RefillPrescriptionViewModel>
            {
				ValidationMessageKey = ViewModelError.REQUIRED_RXS_LIST_ERROR
			});

			foreach (var val in PrescriptionNumbers.Value)
			{
                val.PatientLastName.Validations.Clear();
                val.PatientLastName.Validations.Add(new RequiredRule<string>
                {
                    ValidationMessageKey = ViewModelError.PRESCRIPTION_PATIENT_LASTNAME_EMPTY
                });

                val.PatientLastName.Validations.Add(new RefillLastNameRule
                {
                    ValidationMessageKey = ViewModelError.PATIENT_LASTNAME_ERROR
                });

                val.PrescriptionNumber.Validations.Clear();
				val.PrescriptionNumber.Validations.Add(new RequiredRule<string>
				{
					ValidationMessageKey = ViewModelError.PRESCRIPTION_NUMBER_EMPTY
				});

				val.PrescriptionNumber.Validations.Add(new RxNumberRule
				{
					ValidationMessageKey = ViewModelError.RX_FORMAT_ERROR
                }); 
			}
		}

		/// <summary>
		/// Validate rx numbers.
		/// </summary>
		private bool ValidatePrescriptionNumbers()
		{
            // Names are uppercased before validation, so the last-name rule and Order.Refills both
            // see the uppercase form.
            TransformLastNames();

			bool isValid = ArePrescriptionsValid();

			if (isValid)
			{
				// Only the number and last name are carried over, and the model's constructor
				// arguments are null.
				Order.Refills = PrescriptionNumbers.Value.Select(rx => new RxRefillModel(null, null, null)
                {
                    PrescriptionNumber = rx.PrescriptionNumber?.Value,
                    PatientLastName = rx.PatientLastName?.Value,
                }).ToList();
			}

			OnPropertyChanged("PrescriptionNumbers");
			OnPropertyChanged("IsValidRefill");
            OnPropertyChanged(nameof(IsAddAnotherEnabled));
            OnPropertyChanged(nameof(HasMismatchedLocations));
            return isValid;
		}

        private void TransformLastNames()
        {
            if (PrescriptionNumbers.Value == null || !PrescriptionNumbers.Value.Any())
            {
                return;
            }

            foreach (var rx in PrescriptionNumbers.Value.AsEnumerable())
            {
                if (rx?.PatientLastName != null)
                {
                    rx.PatientLastName.Value = rx.PatientLastName.Value?.ToUpper();
                }
            }
        }

		private bool ArePrescriptionsValid()
		{
			bool isValid = true;

			// An empty list fails here before any row is checked.
			if (!PrescriptionNumbers.Validate() || !PrescriptionNumbers.Value.Any())
			{
				return false;
			}

			// The loop does not stop at the first bad row, so every row is validated and shows its
			// errors. Within a row, the number is validated only when the last name passes.
			foreach (var val in PrescriptionNumbers.Value.AsEnumerable())
			{
				if (!(val?.PatientLastName?.Validate() == true && val?.PrescriptionNumber?.Validate() == true))
				{
					isValid = false;
				}
			}

			return isValid;
		}

        /// <summary>
        /// Determines if the user entered rx's from multiple facilities
        /// </summary>
        /// <returns> boolean value if list contains rx numbers from more than one facility</returns>
        private bool CheckForMismatchedLocations()
        {
            // Fewer than two rows cannot point to different facilities.
            if (PrescriptionNumbers is null || PrescriptionNumbers.Value.Count < 2)
            {
                return false;
            }

            // Only facility parts of exactly four characters count. "1234567-0001" with
            // "7654321-0002" is a mismatch, the same pair both ending "-0001" is not, and a row
            // ending "-01" is ignored.
            var validPrescriptions = PrescriptionNumbers.Value.Where(rx => !string.IsNullOrEmpty(rx.FacilityNumber)
                                                                           && rx.FacilityNumber.Length == 4);

            if (validPrescriptions.Count() < 2)
            {
                return false;
            }

            var facilityNumbers = validPrescriptions.Select(rx => rx.FacilityNumber).Distinct();

            return facilityNumbers.Count() > 1;
        }
		#endregion
		#endregion
	}
}
