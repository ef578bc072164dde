/*
 * Collects and validates the patient's first name, last name, phone number and birthdate for a
 * transfer order, and copies each value into Order.Request only once it passes its rules. The
 * constructor builds the four validatable fields and their rules before it resolves services, so
 * the fields exist before any binding or load touches them. LoadDefaultPatientInfo prefills the
 * fields when the user is authenticated and connected. It takes the names from the account's
 * default patient, or the first patient, and takes the phone and birthdate from the self-relation
 * patient. ValidatePatientInfo runs every field validator, so each field refreshes its own error
 * state.
 */
using System;
using System.Linq;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.ViewModels.Validation;
using Xamarin.Forms;
using VelreTix.ViewModels.ValidationRules;

namespace VelreTix.ViewModels
{
    public class TransferPatientInfoViewModel : TransferBaseViewModel
    {
        private IPatientService _patientService;
        private IUserService _userService;
        private ValidatableObject<string> _firstName;
        private ValidatableObject<string> _lastName;
        private ValidatableObject<string> _phoneNumber;
        private ValidatableObject<DateTime> _birthdate;

        public ValidatableObject<string> FirstName
        {
            get => _firstName;
            set
            {
                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }

        public ValidatableObject<string> LastName
        {
            get => _lastName;
            set
            {
                _lastName = value;
                OnPropertyChanged(nameof(LastName));
            }
        }

        public ValidatableObject<string> PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                _phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        public ValidatableObject<DateTime> Birthdate
        {
            get => _birthdate;
            set
            {
                _birthdate = value;
                OnPropertyChanged(nameof(Birthdate));
            }
        }


        /// <summary>
        /// Each read of this property builds a new Command instance; the command runs the same
        /// validation and write-through as ValidatePatientInfo, but for one field only.
        /// </summary>
        public ICommand ValidateFirstNameCommand => new Command(() => { this.ValidateFirstName(); });
        public ICommand ValidateLastNameCommand => new Command(() => { this.ValidateLastName(); });


        public TransferPatientInfoViewModel(RxTransfer order, IPatientService patientService = null, IUserService userService = null)
            : base(order)
        {
            // Must run first: it creates the ValidatableObject instances that
            // LoadDefaultPatientInfo and the validators write into.
            InitValidation();

            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
        }

        public bool ValidatePatientInfo()
        {
            // The results are stored separately instead of chained with &&, so all four validators
            // run and every field shows its message even after an earlier one fails.
            var firstValid = ValidateFirstName();
            var lastValid = ValidateLastName();
            var phoneNumberValid = ValidatePhoneNumber();
            var birthdateValid = ValidateBirthdate();

            return firstValid && lastValid && phoneNumberValid && birthdateValid;
        }
        
        public async Task LoadDefaultPatientInfo()
        {
            if (!_userService.IsAuthenticated())
            {
                return;
            }
            // On an expired token, the return below leaves Error set without State ever reaching
            // Loaded.
            State = ViewModelState.Loading;

            try
            {
                if (IsConnected())
                {
                    var response = await _patientService.GetPatientList();
					if (response!= null && response.ResponseStatus == VelreTixStatus.ExpiredAccessToken)
					{
						Error = ViewModelError.ExpiredAccessToken;
						return;
					}
					if(response.ResponseStatus == VelreTixStatus.Success 
                       && response.Model != null && response.Model.Any())
                    {
						// IsDefaultPatient is compared with true explicitly, so only patients
						// flagged true qualify.
						var defaultPatient = response.Model.FirstOrDefault(p => p.IsDefaultPatient == true);
                        // In case if account has no default patient - then take first patient in the list
	                    if (defaultPatient == null)
	                    {
		                    defaultPatient = response.Model.FirstOrDefault();
	                    }

						if (defaultPatient != null)
						{
                            // Phone and birthdate come from a second call for the self-relation
                            // patient, while the names come from the default patient chosen above.
                            var selfPatientResult = await _patientService.GetSelfRelationPatient();
                            if(selfPatientResult != null && selfPatientResult.ResponseStatus == VelreTixStatus.Success )
                            {
                                if(selfPatientResult?.Model!= null)
                                {
                                    PhoneNumber.Value = selfPatientResult.Model.PhoneNumber;
                                    // When DateOfBirth has no value, Birthdate keeps its earlier
                                    // value, which starts as 1 Jan 1980 from InitValidationFields.
                                    if (selfPatientResult.Model.DateOfBirth != null)
                                    {
                                        Birthdate.Value = (DateTime)selfPatientResult.Model.DateOfBirth;
                                    }
                                }
                            }
                            // The null-conditional Trim leaves a missing name as null rather than
                            // throwing.
                            FirstName.Value = defaultPatient.PatientFirstName?.Trim();
                            LastName.Value = defaultPatient.PatientLastName?.Trim();
                        }
                    }

                    State = ViewModelState.Loaded;
                }
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }

        private void InitValidation()
        {
            InitValidationFields();
            AddValidationRules();
        }

        private void InitValidationFields()
        {
            FirstName = new ValidatableObject<string>();
            LastName = new ValidatableObject<string>();
            PhoneNumber = new ValidatableObject<string>();
            // Birthdate starts at a fixed date instead of DateTime's default of 1 Jan 0001.
            Birthdate = new ValidatableObject<DateTime>() { Value = new DateTime(1980, 1, 1) };
        }

        private void AddValidationRules()
        {
            // Clearing first means that rerunning this method replaces the rule lists rather than
            // adding duplicate rules.
            FirstName.Validations.Clear();
            // Both names are limited to 30 characters; the required rule and the name rule share
            // one message key, and only the length rule has its own key.
            FirstName.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.FirstNameValidation });
            FirstName.Validations.Add(new StringLengthRule { MaxLength = 30, ValidationMessageKey = ViewModelError.FirstNameValidationMax30 });
            FirstName.Validations.Add(new RxNameRule { ValidationMessageKey = ViewModelError.FirstNameValidation });

            LastName.Validations.Clear();
            LastName.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.LastNameValidation });
            LastName.Validations.Add(new StringLengthRule { MaxLength = 30, ValidationMessageKey = ViewModelError.LastNameValidationMax30 });
            LastName.Validations.Add(new RxNameRule { ValidationMessageKey = ViewModelError.LastNameValidation });

            PhoneNumber.Validations.Clear();
            PhoneNumber.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.PhoneValidationYour});
            PhoneNumber.Validations.Add(new PhoneNumberRule { ValidationMessageKey = ViewModelError.PhoneValidationInvalid });
            
            
            Birthdate.Validations.Clear();
            Birthdate.Validations.Add(new RequiredRule<DateTime> {ValidationMessageKey = ViewModelError.BirthdateInvalid});
        }

        /// <summary>
        /// Order.Request is written only on success, so an invalid entry leaves the last valid
        /// value in the request. The property-changed notification is raised even though the
        /// instance is unchanged, so bindings reread the field's validation state.
        /// </summary>
        private bool ValidateFirstName()
        {
            bool valid = FirstName.Validate();

            if (valid)
            {
                Order.Request.PatientFirstName = FirstName.Value;
            }
            OnPropertyChanged(nameof(FirstName));

            return valid;
        }

        private bool ValidateLastName()
        {
            bool valid = LastName.Validate();

            if (valid)
            {
                Order.Request.PatientLastName = LastName.Value;
            }
            OnPropertyChanged(nameof(LastName));

            return valid;
        }

        /// <summary>
        /// Copies the validated phone text into Order.Request.PatientPhone unchanged; checking the
        /// format is left to PhoneNumberRule.
        /// </summary>
        private bool ValidatePhoneNumber()
        {
            bool valid = PhoneNumber.Validate();

            if (valid)
            {
                Order.Request.PatientPhone = PhoneNumber.Value;
            }
            OnPropertyChanged(nameof(PhoneNumber));

            return valid;
        }

        private bool ValidateBirthdate()
        {
            bool valid = Birthdate.Validate();

            if (valid)
            {
               Order.Request.PatientBirthdate = Birthdate.Value;
            }
            OnPropertyChanged(nameof(Birthdate));

            return valid;
        }
    }
}
