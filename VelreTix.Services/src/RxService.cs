/*
 * Reads and changes a user's prescription data through the API service agent, sending the user
 * service's current auth token with each request. Each method wraps one endpoint call in
 * PolicyService policies, with the maintenance fallback outermost. Reads and show/hide use the
 * unauthorized retry policy built from the user service, while refill submission uses the plain
 * retry policy. The prescription list is fetched through the cache service under the RX_LIST key
 * instead of directly. Constructing the service also publishes it through the static Instance
 * field.
 */
using VelreTix.Common;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    public class RxService : IRxService, IEnableLogger
    {
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        private readonly IUserService _userService;
        private readonly ICacheService _cacheService;
        private readonly ICustomerService _customerService;

        /// <summary>
        /// Every constructor call sets this field, so it refers to the most recently created
        /// instance.
        /// </summary>
        public static IRxService Instance;

        /// <summary>
        /// Each dependency that is not passed in is taken from the Splat locator.
        /// </summary>
        public RxService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IUserService userService = null, ICacheService cacheService = null, ICustomerService customerService = null)
        {
            _sa = sa ?? Splat.Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _userService = userService ?? Splat.Locator.Current.GetService<IUserService>();
            _cacheService = cacheService ?? Splat.Locator.Current.GetService<ICacheService>();
            _customerService = customerService ?? Splat.Locator.Current.GetService<ICustomerService>();

            Instance = this;
        }

        public async Task<GetRxDetailResponse> GetPrescription(string rxNumber, long patientNumber)
        {
            // The token is read when the delegate runs, so an attempt repeated by the unauthorized
            // retry policy sends the token current at that moment.
            Task<GetRxDetailResponse> CallAsync() => _sa.UserInitiated.GetPrescription(_userService.AuthToken, rxNumber, patientNumber);

            // The unauthorized retry policy receives the user service, the same object the
            // delegate reads the token from.
            return await PolicyService.FallBackPolicyForMaintenance<GetRxDetailResponse>()
               .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
               .ExecuteAsync(CallAsync);
        }

        public async Task<GetRxSummaryListResponse> GetPrescriptions()
        {
            // GetFromMemoryCache takes the cache key and a factory that makes the policy-wrapped
            // request. The value comes back as an observable rather than a task.
            var rxListCall = _cacheService.GetFromMemoryCache<GetRxSummaryListResponse>("RX_LIST", async () => await PolicyService.FallBackPolicyForMaintenance<GetRxSummaryListResponse>()
               .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
               .ExecuteAsync(async () => await _sa.UserInitiated.GetPrescriptions(_userService.AuthToken)));

            // FirstOrDefaultAsync takes the first value the cached observable produces, or the
            // default for the type if it completes empty.
            var getRxSumList = await rxListCall?.FirstOrDefaultAsync();

            return getRxSumList;
        }

        public async Task<GetRefillablePrescriptionsResponse> GetRefillablePrescriptions(long patientNumber)
        {
            // Fetches the refillable list for one patient number, using the same policy pair as
            // the other reads.
            Task<GetRefillablePrescriptionsResponse> CallAsync() => _sa.UserInitiated.GetRefillablePrescriptions(_userService.AuthToken, patientNumber);

            return await PolicyService.FallBackPolicyForMaintenance<GetRefillablePrescriptionsResponse>()
              .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
              .ExecuteAsync(CallAsync);
        }

        public async Task<VelreTixStatus> HidePrescription(ShowHideRx model)
        {
            // Hide and show send the same ShowHideRx model to different endpoints, and both return
            // a VelreTixStatus.
            Task<VelreTixStatus> CallAsync() => _sa.UserInitiated.HidePrescription(_userService.AuthToken, model);

            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
              .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
              .ExecuteAsync(CallAsync);
        }

        public async Task<VelreTixStatus> ShowPrescription(ShowHideRx model)
        {
            Task<VelreTixStatus> CallAsync() => _sa.UserInitiated.ShowPrescription(_userService.AuthToken, model);

            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                          .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                          .ExecuteAsync(CallAsync);
        }

        public async Task<SubmitRefillOrderResponse> RefillPrescriptions(RxRefillOrderModel model)
        {
            // This check comes before logging because the log line dereferences model.Refills.
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            this.Log().Debug($"Submitting quick refill request for {model.Refills.Count} rxs");

            Task<SubmitRefillOrderResponse> CallAsync() => _sa.UserInitiated.RefillPrescriptions(_userService.AuthToken, model);

            // Unlike the reads, this submission uses the plain retry policy, which does not take
            // the user service.
            return await PolicyService.FallBackPolicyForMaintenance<SubmitRefillOrderResponse>()
                            .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                            .ExecuteAsync(CallAsync);
        }

        public async Task<GetRxHistoryResponse> GetPrescriptionHistory(long rxNumber)
        {
            // History is looked up by a numeric rx number, whereas GetPrescription takes it as a
            // string together with a patient number.
            Task<GetRxHistoryResponse> CallAsync() => _sa.UserInitiated.GetPrescriptionHistory(_userService.AuthToken, rxNumber);

            return await PolicyService.FallBackPolicyForMaintenance<GetRxHistoryResponse>()
              .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
              .ExecuteAsync(CallAsync);
        }
    }
}
