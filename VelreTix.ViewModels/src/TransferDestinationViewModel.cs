/*
 * Picks the destination pharmacy for a transfer order and checks that one was chosen. SetPharmacy
 * stores the choice in a ValidatableObject that has a required rule. ValidatePharmacy, reached
 * through IsValid or the command, runs that rule. On success it copies the pharmacy's facility ID
 * into the order's request.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using System.Windows.Input;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
    public class TransferDestinationViewModel : TransferBaseViewModel
    {
        private ValidatableObject<RxTransferPharmacy> _destinationPharmacy;
        public ValidatableObject<RxTransferPharmacy> DestinationPharmacy
        {
            get
            {
                return _destinationPharmacy;
            }
            set
            {
                _destinationPharmacy = value;
                OnPropertyChanged(nameof(DestinationPharmacy));
                OnPropertyChanged(nameof(PharmacyName));
            }
        }
        public string PharmacyName => DestinationPharmacy?.Value?.Name;
        /// <summary>
        /// A new Command is built on each read, and the validation result it produces is discarded.
        /// </summary>
        public ICommand ValidatePharmacyCommand => new Command(() => ValidatePharmacy());

        /// <summary>
        /// The base constructor stores the order and sets the loaded state first; the field and its
        /// rule are created after that.
        /// </summary>
        public TransferDestinationViewModel(RxTransfer order) : base(order)
        {
            InitValidation();
        }

        public bool IsValid()
        {
            return ValidatePharmacy();
        }

        public void SetPharmacy(RxTransferPharmacy summary)
        {
            // Setting Value in place bypasses the property setter, so both notifications are
            // raised here instead.
            DestinationPharmacy.Value = summary;
            OnPropertyChanged(nameof(DestinationPharmacy));
            OnPropertyChanged(nameof(PharmacyName));
        }

        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        private void InitValidationFields()
        {
            DestinationPharmacy = new ValidatableObject<RxTransferPharmacy>();
        }

        private void AddValidationRules()
        {
            DestinationPharmacy.Validations.Clear();
            DestinationPharmacy.Validations.Add(new RequiredRule<RxTransferPharmacy> { ValidationMessageKey = ViewModelError.TransferPharmacyMissing });
        }
        
        /// <summary>
        /// A passing check writes FacilityID into Order.Request, so calling IsValid also updates
        /// the order. Notifications are raised whether or not the check passes, so bound error text
        /// refreshes.
        /// </summary>
        private bool ValidatePharmacy()
        {
            var isValidPharmacy = DestinationPharmacy.Validate();
            if(isValidPharmacy)
            {
                Order.Request.FacilityId = DestinationPharmacy.Value.FacilityID;
            }
            OnPropertyChanged(nameof(DestinationPharmacy));
            OnPropertyChanged(nameof(PharmacyName));
            return isValidPharmacy;
        }
    }
}
