/*
 * Drives the step that records where a prescription transfer comes from. The source pharmacy and
 * the transfer type are each held in a validatable wrapper carrying one required rule, and
 * ShouldTransferAllPrescriptions maps onto the request's type id in the shared Order. Callers
 * invoke ValidateSourcePharmacy, which runs both checks; when the pharmacy passes, its name and
 * phone are copied into the Order. Change notifications are then raised so the view re-reads the
 * error state.
 */
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels
{
    public class TransferSourceViewModel : TransferBaseViewModel
    {
        private ValidatableObject<RxTransferPharmacy> _sourcePharmacy;

        private ValidatableObject<RxTransferSourceType?> _transferType;

        public ValidatableObject<RxTransferSourceType?> TransferType
        {
            get => _transferType;
            set { _transferType = value;  OnPropertyChanged(); }
        }

        public ValidatableObject<RxTransferPharmacy> SourcePharmacy
        {
            get => _sourcePharmacy;
            set { _sourcePharmacy = value; OnPropertyChanged(); }
        }

        private bool _shouldTransferAllPrescriptions;

        public bool ShouldTransferAllPrescriptions
        {
            get => _shouldTransferAllPrescriptions;
            set
            {
                _shouldTransferAllPrescriptions = value;
                // True marks the request New and false marks it Existing; the write goes through
                // Order.Request, so a null Request makes this setter throw.
                Order.Request.TypeId = value ? RxTransReqType.New : RxTransReqType.Existing;
                OnPropertyChanged();
            }
        }
        
        public TransferSourceViewModel(RxTransfer order) : base(order)
        {
            InitValidation();
            // Assigns the backing field, not the property, so Order.Request is not written during
            // construction. A missing order or request defaults to true; otherwise the flag is
            // true only when the request type is already New.
            _shouldTransferAllPrescriptions = order?.Request != null ? order.Request.TypeId == RxTransReqType.New : true;
        }

        public bool ValidateSourcePharmacy()
        {
            // Held in a local so both checks always run and both fields get their errors; inlining
            // it after && would skip the transfer type whenever the pharmacy failed.
            var transferTypeIsValid = ValidateTransferType();
            return ValidatePharmacy() && transferTypeIsValid;
        }

        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        private void InitValidationFields()
        {
            SourcePharmacy = new ValidatableObject<RxTransferPharmacy>();
            TransferType = new ValidatableObject<RxTransferSourceType?>();
        }

        private void AddValidationRules()
        {
            // Clearing first keeps each field to exactly one required rule, even if this setup
            // runs again.
            SourcePharmacy.Validations.Clear();
            SourcePharmacy.Validations.Add(new RequiredRule<RxTransferPharmacy> { ValidationMessageKey = ViewModelError.Invalid_Source_Pharmacy });

            TransferType.Validations.Clear();
            TransferType.Validations.Add(new RequiredRule<RxTransferSourceType?> { ValidationMessageKey = ViewModelError.Select_PrescriptionSource });
        }

        private bool ValidatePharmacy()
        {
            var isValid = SourcePharmacy.Validate();

            if (isValid)
            {
                Order.SourcePharmacy = SourcePharmacy.Value;
                Order.Request.SourceName = SourcePharmacy.Value.Name;
                // The phone goes through ConvertToLong and back to a string before it is stored on
                // the request.
                Order.Request.SourcePhone = SourcePharmacy.Value.PhoneNumber.ConvertToLong().ToString();
            }
            // Raised whether or not validation passed, so bindings refresh Errors and IsValid in
            // both cases.
            OnPropertyChanged(nameof(SourcePharmacy));
            return isValid;
        }

        private bool ValidateTransferType()
        {
            var isValid = TransferType.Validate();
            OnPropertyChanged(nameof(TransferType));
            return isValid;
        }
    }
}
