/*
 * Collects sign-up fields, validates them with per-field rule lists and, when all of them pass and
 * the device is online, sends a registration through IUserService. AppRegister first runs
 * ValidateRegistration, which fills each field's Errors. GetRegistrationErrors then gathers those
 * errors, and the first one becomes Error. The fields and their rules are built in the constructor
 * through InitValidation, and the view model starts in the loaded state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using CategoryType = VelreTix.Services.Analytics.CategoryType;

namespace VelreTix.ViewModels
{
    public class SignUpViewModel : ViewModelWithStateBase
    {
        public ValidatableObject<string> Email { get; set; }
        public ValidatableObject<string> Password { get; set; }
        public ValidatableObject<string> ConfirmPassword { get; set; }
        public ValidatableObject<string> FirstName { get; set; }
        public ValidatableObject<string> LastName { get; set; }
        public ValidatableObject<string> Zip { get; set; }
     
        private IUserService _userService;

        /// <summary>
        /// InitValidation has to run before any Validate or AppRegister call, because every field
        /// property starts null.
        /// </summary>
        public SignUpViewModel(IUserService userService = null, IAnalyticsService analyticsService = null) : base(analyticsService)
        {
            State = ViewModelState.LoadedSuccessfully;

            _userService = userService ?? Locator.Current.GetService<IUserService>();

            InitValidation();
        }


        /// <summary>
        /// Returns true only when a thrown exception's message contains "Conflict". A successful
        /// registration sets State to Completed but still returns false. Failed validation, no
        /// connection and any other exception also return false; those exceptions go to
        /// SetErrorStateByException.
        /// </summary>
        public async Task<bool> AppRegister()
        {
            this.Log().Debug("Registration started");

            if(!ValidateRegistration())
            {
                var validationErrors = GetRegistrationErrors();
                this.Log().Debug("Validation failed with the following errors: " + string.Join(", ", validationErrors));

                // The error list is ordered Email, Password, ConfirmPassword, FirstName, LastName,
                // Zip. With an empty email and a bad zip, the email error is the one shown.
                Error = validationErrors.FirstOrDefault();
                return false;
            }

            try
            {
                if(!IsConnected())
                {
                    return false;
                }

                // The event is tracked only after validation and the connection check pass, before
                // the request is awaited.
                TrackEvent(CategoryType.Common, "Sign Up");

                // Names are trimmed with null-safe calls. Zip, email and password are sent as
                // entered.
                await _userService.Register(
                    FirstName.Value?.Trim(),
                    LastName.Value?.Trim(),
                    Zip.Value,
                    Email.Value,
                    Password.Value);

                State = ViewModelState.Completed;
            }
            catch(Exception e)
            {
                // A message containing "Conflict" returns true at once, without setting State or
                // an error.
                if(e.Message.Contains("Conflict"))
                {
                    return true;
                }

                SetErrorStateByException(e);
            }

            return false;
        }        

        /// <summary>
        /// Fields must exist before rules can be attached to their Validations lists.
        /// </summary>
        private void InitValidation()
        {
            InitValidationFields();

            AddValidationRules();
        }

        private void InitValidationFields()
        {
            Email = new ValidatableObject<string>();

            Password = new ValidatableObject<string>();
            ConfirmPassword = new ValidatableObject<string>();
            
            FirstName = new ValidatableObject<string>();
            LastName = new ValidatableObject<string>();
            Zip = new ValidatableObject<string>();
        }



        private void AddValidationRules()
        {
            // Validation order is important, don't change it!
            Email.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.EmailReq });
            Email.Validations.Add(new RegistrationEmailRule { ValidationMessageKey = ViewModelError.ValidationEmail });

            Password.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.ValidationPasswordReq });
            Password.Validations.Add(new PasswordRule { ValidationMessageKey = ViewModelError.ValidationPasswordInvalidFormat });

            ConfirmPassword.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.ValidationPasswordReq });
            // The match rule holds the Password object itself, so it compares against whatever
            // Password contains when ConfirmPassword is validated.
            ConfirmPassword.Validations.Add(new PasswordMatchRule(Password) { ValidationMessageKey = ViewModelError.ValidationPasswordMatch });

            FirstName.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.FirstNameMissing });
            FirstName.Validations.Add(new PersonNameRule { ValidationMessageKey = ViewModelError.FirstNameInvalid });

            LastName.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.LastNameMissing });
            LastName.Validations.Add(new PersonNameRule { ValidationMessageKey = ViewModelError.LastNameInvalid });

            Zip.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.ZipMissing  });
            Zip.Validations.Add(new UsZipRule { ValidationMessageKey = ViewModelError.ZipInvalid });
        }

        /// <summary>
        /// Reads the Errors left on each field by the latest Validate calls; it runs no validation
        /// itself.
        /// </summary>
        private List<ViewModelError> GetRegistrationErrors()
        {
            var errors = new List<ViewModelError>();

            errors.AddRange(Email.Errors);
            errors.AddRange(Password.Errors);
            errors.AddRange(ConfirmPassword.Errors);
            errors.AddRange(FirstName.Errors);
            errors.AddRange(LastName.Errors);
            errors.AddRange(Zip.Errors);

            return errors;
        }

        /// <summary>
        /// Each field is validated into its own variable before the results are combined, so every
        /// field runs its rules and fills its Errors. Chaining the calls with &amp;&amp; would stop
        /// at the first invalid field and leave later errors unset.
        /// </summary>
        public bool ValidateRegistration()
        {
            var isValidEmail = Email.Validate();
            var isValidPassword = Password.Validate();
            var isValidConfirm = ConfirmPassword.Validate();
            var isValidName = FirstName.Validate();
            var isValidNamelast = LastName.Validate();
            var isValidZip = Zip.Validate();

            return isValidEmail && isValidPassword && isValidConfirm && isValidName && isValidNamelast && isValidZip;
        }
    }
}
