/*
 * Holds a pharmacy's name and phone number as validatable fields, each with a rule that it is
 * required and a rule for its format. The constructor creates both fields and attaches their
 * rules. ValidateRegistration checks both fields, and GetRegistrationErrors collects the errors
 * each field currently holds.
 */
using System.Collections.Generic;
using VelreTix.Common.Enums;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels.Transfer
{
    public class TransferAddPharmacyViewModel : ViewModelWithStateBase
    {
        #region Fields
        public ValidatableObject<string> PharmacyName { get; set; }
        public ValidatableObject<string> PharmacyPhoneNumber { get; set; }
        #endregion

        public TransferAddPharmacyViewModel() : base()
        {
            // Creating the fields here means they are never null by the time they are bound or
            // validated.
            InitValidation();
        }

        #region Validation Methods
        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        private void InitValidationFields()
        {
            PharmacyName = new ValidatableObject<string>();
            PharmacyPhoneNumber = new ValidatableObject<string>();
        }

        private void AddValidationRules()
        {
            // Each field gets its own message key for an empty value and for a badly formed one,
            // so the two failures report different errors.
            PharmacyName.Validations.Add(new RequiredRule<string>
            { ValidationMessageKey = ViewModelError.TransferAddPharmacyModelValidationPharmacyNameFieldEmpty });

            PharmacyName.Validations.Add(new PharmacyNameRule
            { ValidationMessageKey = ViewModelError.TransferAddPharmacyModelValidationPharmacyNameFieldWrongFormat });

            PharmacyPhoneNumber.Validations.Add(new RequiredRule<string>
            { ValidationMessageKey = ViewModelError.PhoneNumberUnavailable });

            PharmacyPhoneNumber.Validations.Add(new PhoneNumberRule
            { ValidationMessageKey = ViewModelError.PhoneNumberInvalid });
        }

        /// <summary>
        /// Runs no validation itself and reads each field's Errors as they stand; name errors come
        /// before phone errors.
        /// </summary>
        public List<ViewModelError> GetRegistrationErrors()
        {
            List<ViewModelError> result = new List<ViewModelError>();
            result.AddRange(PharmacyName.Errors);
            result.AddRange(PharmacyPhoneNumber.Errors);
            return result;
        }

        public bool ValidateRegistration()
        {
            // Each result is stored separately so that both fields are always validated; with a
            // short-circuiting && in one expression, a failing name would skip the phone check.
            var isValidPharmacyName = PharmacyName.Validate();
            var isValidPharmacyPhoneNumber = PharmacyPhoneNumber.Validate();
            return isValidPharmacyName && isValidPharmacyPhoneNumber;
        }
        #endregion
    }
}
