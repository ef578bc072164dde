using System;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// View model for removing the customer's mobile number, whether it is pending or already
    /// confirmed.
    /// </summary>
    public class PhoneViewModel : ViewModelWithStateBase
    {
        private readonly ICustomerService _customerService;

        /// <summary>
        /// PhoneViewModal consturctor
        /// </summary>
        /// <param name="customerService">The customer service</param>
        /// <param name="analyticsService">The analytics service</param>
        public PhoneViewModel(ICustomerService customerService = null, IAnalyticsService analyticsService = null)
            : base(analyticsService)
        {
            // Uses the Splat locator when no customer service is supplied.
            this._customerService = customerService ?? Splat.Locator.Current.GetService<ICustomerService>();
            State = Common.Enums.ViewModelState.Initial;
        }

        /// <summary>
        /// Removes the phone if pending or outright.
        /// </summary>
        /// <returns>Task</returns>
        public async Task RemovePhone()
        {
            State = Common.Enums.ViewModelState.Loading;

            try
            {
                // If offline, State stays Loading and the base class is expected to report the
                // connection error.
                if (!IsConnected()) return;

                this.Log().Debug("Removing phone");

                // make call to remove phone
                var status = await _customerService.RemoveMobilePhone();
                this.TrackEvent(Services.Analytics.CategoryType.MobileNumber, "Mobile Number", "Remove", -1);

                // Lockout maps to UserLocked before the OK test, so it never becomes a generic
                // failure.
                if (status == DomainModel.VelreTixStatus.MfaAttemptsReached)
                {
                    Error = Common.Enums.ViewModelError.UserLocked;
                    return;
                }

                // check if successful then complete
                if (status != DomainModel.VelreTixStatus.OK)
                    throw new Exception("Failed with state: '" + status.ToString() + "'");

                State = Common.Enums.ViewModelState.Success;
                return;
            }
            catch (Exception ex)
            {
                SetErrorStateByException(ex);                   // handle error occured based set error based on exception
            }
        }
    }
}
