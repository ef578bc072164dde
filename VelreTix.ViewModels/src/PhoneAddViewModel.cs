/*
 * Collects a mobile number and a TCPA consent flag, validates the number, and sends both through
 * the customer service's SetMobilePhone. AddPendingPhone moves State through ErrorCorrecting while
 * validating, Loading during the call and Completed on success. A failed validation or a session
 * failure sets Error directly; any other non-success status is raised as an exception so that
 * SetErrorStateByException sets the error state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;

namespace VelreTix.ViewModels
{
    public class PhoneAddViewModel : ViewModelWithStateBase
    {
        private ICustomerService _customerService;
        private bool tcpaAgreement;

        public PhoneAddViewModel(ICustomerService customerService = null, IAnalyticsService analyticsService = null) : base(analyticsService)
        {
            _customerService = customerService ?? Locator.Current.GetService<ICustomerService>();
            // PhoneNumber and its rules must exist before AddPendingPhone reads them, so they are
            // built in the constructor.
            InitValidation();
        }

        public ValidatableObject<string> PhoneNumber { get; set; }

        public bool TcpaAgreement
        {
            get { return tcpaAgreement; }
            set
            {
                tcpaAgreement = value;
                OnPropertyChanged("TcpaAgreement");
            }
        }

        private void InitValidation()
        {
            PhoneNumber = new ValidatableObject<string>();

            // The required rule is added before the format rule; Error later takes only the first
            // entry of Errors.
            PhoneNumber.Validations.Add(new RequiredRule<string> { ValidationMessageKey = ViewModelError.RequiredMobileNumber });
            PhoneNumber.Validations.Add(new PhoneNumberRule() { ValidationMessageKey = ViewModelError.PhoneAddNotValid });
        }
        
        public async Task AddPendingPhone()
        {
            // If validation fails, State stays ErrorCorrecting with the first validation message
            // in Error, and no service call is made.
            State = ViewModelState.ErrorCorrecting;

            if (!PhoneNumber.Validate())
            {
                this.Log().Debug("Validation failed with the following errors: " + string.Join(", ", PhoneNumber.Errors));
                Error = PhoneNumber.Errors.FirstOrDefault();
                return;
            }

            State = ViewModelState.Loading;

            try
            {
                if (!IsConnected())
                    return;

                var phoneInfo = new MobilePhoneInfo
                {
                    MobilePhone = new Phone { PhoneNumber = PhoneNumber.Value, PhoneType = "mobile" },
                    HasSelectedTCPAAgreement = TcpaAgreement,
                    Version = ModelVersion.PlanSelection
                };

                var status = await _customerService.SetMobilePhone(phoneInfo);
                // Tracked after the call returns but before its status is checked, so failed
                // statuses are tracked too; a call that throws is not.
                TrackEvent(CategoryType.PhoneMobNbr, "Mobile Number", "Add");

                if (status == VelreTixStatus.CreateSessionFailure)
                {
                    Error = ViewModelError.PharmacezServiceIssues;
                    return;
                }

                // Turning the status into an exception routes it through the catch block, so State
                // does not reach Completed.
                if (status != VelreTixStatus.Success)
                    throw new Exception("Unable to set mobile phone - status " + status);

                State = ViewModelState.Completed;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);
            }
        }
    }
}
