/*
 * Collects an invitee's first name, last name and email for sharing one patient, validates them,
 * and sends the share request through IPatientService. The constructor builds the three
 * ValidatableObject fields and attaches their rules. The caller sets PatientNumber and PatientName
 * and calls IsFieldsValid. When that returns true, it calls SendInvitaion, which maps the returned
 * status to State or to an Error value. SendInvitaion does not validate by itself, so skipping
 * IsFieldsValid sends unchecked values.
 */
using System;
using VelreTix.Common.Enums;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using Splat;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.ValidationRules;
using VelreTix.ViewModels.Validation;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;

namespace VelreTix.ViewModels
{
    public class PatientShareViewModel : ViewModelWithStateBase
    {
        private IPatientService _patientService;


        /// <summary>
        /// Init needs nothing from the service, so it runs before the service is resolved. A null
        /// patientService falls back to Locator.Current.
        /// </summary>
        public PatientShareViewModel(IPatientService patientService = null, IAnalyticsService analyticsService = null) : base(analyticsService)
        {
            Init();

            _patientService = patientService ?? Locator.Current.GetService<IPatientService>();
        }

        public long PatientNumber { get; set; }

        public string PatientName { get; set; }

        public string SharedPatientName { get; set; }

        public ValidatableObject<string> InviteeFirstName { get; set; }

        public ValidatableObject<string> InviteeLastName { get; set; }

        public ValidatableObject<string> InviteeEmail { get; set; }


        /// <summary>
        /// Localized placeholder texts, looked up again through Translator on every read.
        /// </summary>
        public string FirstNameHiddenPlaceholder => Translator.GetText("AP_NAME_SHAR_ENTRY_FNAME");

        public string LastNameHiddenPlaceholder => Translator.GetText("AP_NAME_SHAR_ENTRY_LNAME");

        public string EmailHiddenPlaceholder => Translator.GetText("AP_NAME_SHAR_ENTRY_EMAIL");


        private void Init()
        {
            InitProperties();
            InitValidation();
        }

        private void InitProperties()
        {
            InviteeFirstName = new ValidatableObject<string>();
            InviteeLastName = new ValidatableObject<string>();
            InviteeEmail = new ValidatableObject<string>();
        }

        /// <summary>
        /// Rules are added to each field in the order required, format, length. First and last name
        /// each allow at most 30 characters, and email has only a required rule and a format rule.
        /// </summary>
        private void InitValidation()
        {
            InviteeFirstName.Validations.Add(new RequiredRule<string>
            {
                ValidationMessageKey = ViewModelError.InviteeFirstNameRequired
            });

            InviteeFirstName.Validations.Add(new PersonNameRule
            {
                ValidationMessageKey = ViewModelError.InviteeFirstNameInvalid
            });

            InviteeFirstName.Validations.Add(new StringLengthRule
            {
                MaxLength = 30,
                ValidationMessageKey = ViewModelError.InviteeFirstNameSize
            });

            InviteeLastName.Validations.Add(new RequiredRule<string>
            {
                ValidationMessageKey = ViewModelError.InviteeLastNameRequired
            });

            InviteeLastName.Validations.Add(new PersonNameRule
            {
                ValidationMessageKey = ViewModelError.InviteeLastNameInvalid
            });

            InviteeLastName.Validations.Add(new StringLengthRule
            {
                MaxLength = 30,
                ValidationMessageKey = ViewModelError.InviteeLastNameSize
            });

            InviteeEmail.Validations.Add(new RequiredRule<string>
            {
                ValidationMessageKey = ViewModelError.InviteeEmailRequired
            });

            InviteeEmail.Validations.Add(new EmailRule
            {
                ValidationMessageKey = ViewModelError.InviteeEmailInvalid
            });
        }

        private bool IsValid()
        {
            // All three Validate calls run into the array before the check. Each field is
            // therefore validated and fills its Errors even when an earlier field fails, which a
            // short-circuiting && would not do.
            bool[] validations = new[] { InviteeFirstName.Validate(), InviteeLastName.Validate(), InviteeEmail.Validate() };

            return !validations.Any(i => !i);
        }

        /// <summary>
        /// Errors are gathered in field order (first name, last name, email), so the first entry
        /// belongs to the earliest failing field.
        /// </summary>
        private List<ViewModelError> GetErrors()
        {
            List<ViewModelError> errors = new List<ViewModelError>();
            errors.AddRange(InviteeFirstName.Errors);
            errors.AddRange(InviteeLastName.Errors);
            errors.AddRange(InviteeEmail.Errors);

            return errors;
        }

        /// <summary>
        /// Throws if PatientNumber is not positive, for example when it was left at its default 0.
        /// On a validation failure, Error is set to the first collected error. For example, it is
        /// InviteeFirstNameRequired when the first name fails its required rule, even if the email
        /// is also invalid.
        /// </summary>
        public bool IsFieldsValid()
        {
            this.State = ViewModelState.Validating;

            if (PatientNumber <= 0)
            {
                throw new InvalidOperationException("Patient number must be set prior to calling send invitation.");
            }

            if (!IsValid())
            {
                List<ViewModelError> validationErrors = GetErrors();
                this.Log().Debug($"Validation failed with the following errors: {string.Join(", ", validationErrors)}");
                Error = validationErrors.FirstOrDefault();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the field values as they are now, without running IsFieldsValid itself.
        /// </summary>
        public async Task SendInvitaion()
        {
            this.State = ViewModelState.Working;

            try
            {

                if (!IsConnected())
                {
                    return;
                }

                // Names are trimmed, and a null name stays null through ?.; the email is sent
                // exactly as entered.
                SharedAttachRequest ssReq = new SharedAttachRequest
                {
                    InviteeEmail = this.InviteeEmail.Value,
                    InviteeFirstName = this.InviteeFirstName.Value?.Trim(),
                    InviteeLastName = this.InviteeLastName.Value?.Trim(),
                    PatientName = this.PatientName,
                    PatientNum = this.PatientNumber
                };

                VelreTixStatus res = await _patientService.SharePatient(ssReq);

                // The share event is tracked for every returned status, before the result is
                // inspected.
                TrackEvent(CategoryType.RxList, "Share", "Add");

                switch (res)
                {
                    case VelreTixStatus.Success:
                        this.State = ViewModelState.ActionSuccess;
                        break;
                    case VelreTixStatus.ShareLimitReached:
                        this.Error = ViewModelError.ShareLimitReached;
                        break;
                    case VelreTixStatus.PmmsShareLimitReached:
                        this.Error = ViewModelError.PmmsShareLimitReached;
                        break;
                    case VelreTixStatus.SharingInvitationAlreadySent:
                        this.Error = ViewModelError.SharingInvitationAlreadySent;
                        break;
                    case VelreTixStatus.AlreadyAdded:
                        this.Error = ViewModelError.SharingAlreadyAdded;
                        break;
                    case VelreTixStatus.ForbiddenResponse:
                        this.Error = ViewModelError.Forbidden;
                        break;
                    // NoRecordFound and any status not listed above all get the generic error.
                    case VelreTixStatus.NoRecordFound:
                    default:
                        this.Error = ViewModelError.GenericError;
                        break;
                }

                State = ViewModelState.Normal;
                
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }
    }
}
