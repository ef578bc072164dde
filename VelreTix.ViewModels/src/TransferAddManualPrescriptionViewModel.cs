/*
 * Holds the medication name and Rx number typed for a manually added transfer prescription, each
 * as a ValidatableObject with its own rules. The constructor seeds the values and an initial
 * IsValid flag without running the rules, then attaches the rules. The clean command clears the
 * errors shown for the name.
 */
using VelreTix.Common.Enums;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using System.Windows.Input;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class TransferAddManualPrescriptionViewModel : ViewModelWithStateBase
    {
        private ValidatableObject<string> _rxNumber;
        private ValidatableObject<string> _medicationName;
        public ValidatableObject<string> RxNumber
        {
            get
            {
                return _rxNumber;
            }
            set
            {
                _rxNumber = value;
                OnPropertyChanged(nameof(RxNumber));
            }
        }

        public ValidatableObject<string> MedicationName
        {
            get
            {
                return _medicationName;
            }
            set
            {
                _medicationName = value;
                OnPropertyChanged(nameof(MedicationName));
            }
        }

        /// <summary>
        /// A new Command is created on every read of this property.
        /// </summary>
        public ICommand CleanMedicationNameCommand => new Command(CleanMedicationNameCommandHandler);

        public TransferAddManualPrescriptionViewModel(string rxNumber = null, string medicationName = null)
        {
            // Initial validity is set directly until Validate runs: a non-blank name starts valid,
            // and the Rx number always starts valid.
            MedicationName = new ValidatableObject<string> { IsValid = !string.IsNullOrWhiteSpace(medicationName), Value = medicationName };
            RxNumber = new ValidatableObject<string> { IsValid = true, Value = rxNumber };
            AddValidationRules();
        }

        /// <summary>
        /// Clears only the name's errors and leaves its value. The notification makes bindings
        /// refresh the error display.
        /// </summary>
        private void CleanMedicationNameCommandHandler()
        {
            MedicationName?.Errors?.Clear();
            OnPropertyChanged(nameof(MedicationName));
        }

        private void AddValidationRules()
        {
            // Clearing first keeps a second call from adding duplicate rules.
            MedicationName.Validations.Clear();
            MedicationName.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.TransferMedicationMissing });
            // Names longer than 30 characters fail here, with the same invalid-medication message
            // that RxNameRule uses.
            MedicationName.Validations.Add(new StringLengthRule { ValidationMessageKey = ViewModelError.TransferMedicationInvalid, MaxLength = 30 });
            MedicationName.Validations.Add(new RxNameRule() { ValidationMessageKey = ViewModelError.TransferMedicationInvalid });

            RxNumber.Validations.Clear();
            RxNumber.Validations.Add(new TransferRxNumberRule { ValidationMessageKey = ViewModelError.TransferRxNumberInvalid, MaxLength = 30 });
        }
    }
}
