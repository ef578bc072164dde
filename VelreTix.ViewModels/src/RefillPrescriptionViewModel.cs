/*
 * Represents one prescription row of a RefillStartViewModel, holding a prescription number and a
 * patient last name as validatable strings. Its commands clear, remove or revalidate the row
 * through the parent, and the facility number comes from the text after the single hyphen of the
 * prescription number.
 */
using System;
using System.Linq;
using System.Windows.Input;
using VelreTix.Common;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.SharedModel;
using VelreTix.ViewModels.Validation;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class RefillPrescriptionViewModel : NotifyPropertyChangedBase
	{
		#region Privated Fields
		private RefillStartViewModel _parent;

		private ValidatableObject<string> _prescriptionNumber;
		private ValidatableObject<string> _patientLastName;
		#endregion

		#region Public And Protected Fields
		public ValidatableObject<string> PrescriptionNumber
		{
			get { return _prescriptionNumber; }
			set
			{
				_prescriptionNumber = value;
                OnPropertyChanged(nameof(PrescriptionNumber));
                // FacilityNumber is derived from this value, so bindings are told to re-read it
                // too.
                OnPropertyChanged(nameof(FacilityNumber));
            }
		}

		public ValidatableObject<string> PatientLastName
		{
			get { return _patientLastName; }
			set 
			{ 
				_patientLastName = value;
                OnPropertyChanged(nameof(PatientLastName));
            }
		}

        public string FacilityNumber
        {
            get { return GetFacilityNumber(); }
        }


        public ICommand PrescriptionItemCommand => new Command(PrescriptionItemCommandHandler);
        public ICommand CleanLastNameCommand => new Command(CleanLastNameCommandHandler);
        public ICommand CheckPrescriptionNumberCommand => new Command(CheckPrescriptionNumberCommandHandler);

        #endregion

        /// <summary>
        /// Each placeholder joins two translated texts with a space.
        /// </summary>
        public string LastNameHiddenPlaceholder => Translator.GetText("AP_NAME_QR_LNAME") + " " + Translator.GetText("AP_HLP_QR_LNAME");
        public string RxNumberHiddenPlaceholder => Translator.GetText("AP_NAME_QR_RX") + " " + Translator.GetText("QUICK_TEXT_ENTER_PRESCRIPTIONS");

        #region Constructors
        public RefillPrescriptionViewModel(RefillStartViewModel parent)
		{
			_parent = parent;
		}
		#endregion

		#region Private methods

        /// <summary>
        /// The last remaining row is never removed; it is blanked instead, so the parent list keeps
        /// at least one entry.
        /// </summary>
        private void PrescriptionItemCommandHandler()
        {
            if (_parent.PrescriptionNumbers.Value.Count() > 1)
            {
                _parent.RemovePrescription(this);
            }
            else
            {
                PrescriptionNumber.Value = "";
                PatientLastName.Value = "";
                OnPropertyChanged(nameof(PrescriptionNumber));
                OnPropertyChanged(nameof(PatientLastName));
            }
		}

        /// <summary>
        /// Asks the parent to recompute the facility mismatch flag, then clears this number's
        /// errors so it shows as valid until the next validation.
        /// </summary>
        private void CheckPrescriptionNumberCommandHandler()
        {
            _parent.UpdateMismatchedPharmacyState();
            PrescriptionNumber.Errors?.Clear();
            PrescriptionNumber.IsValid = true;
            OnPropertyChanged(nameof(PrescriptionNumber));
        }

        /// <summary>
        /// Clears last-name errors so the field shows as valid until the parent validates again.
        /// </summary>
        private void CleanLastNameCommandHandler()
        {
            PatientLastName.Errors?.Clear();
            PatientLastName.IsValid = true;
            OnPropertyChanged(nameof(PatientLastName));
        }

        /// <summary>
        /// Needs exactly one hyphen: "1234567-0123" gives "0123", while "1234567" or "1-2-3" give
        /// null.
        /// </summary>
        private string GetFacilityNumber()
        {
            if (string.IsNullOrEmpty(PrescriptionNumber?.Value))
            {
                return null;
            }

            var parts = PrescriptionNumber?.Value.Split('-');
            if (parts.Count() != 2)
            {
                return null;
            }

            return parts[1];
        }
        #endregion
    }
}
