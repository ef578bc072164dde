/*
 * Forwards each step of account registration to the API endpoints held by a service agent, and
 * wraps every call in the same two policies from PolicyService. Each public method builds a local
 * function that makes one endpoint call, then passes it to ExecuteAsync on a maintenance fallback
 * policy wrapped around a retry policy. The agent and the user service come from the constructor
 * or, when omitted, from the Splat locator. Only the attach, complete and phone steps send the
 * user service's current auth token.
 */
using System;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Akavache;
using Refit;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Net.Http;
using Polly;
using Splat;
using VelreTix.Common;
using Fusillade;
using VelreTix.DomainModel;

namespace VelreTix.Services
{
    public class RegistrationService : IRegistrationService
    {
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        private readonly IUserService _userService;

        /// <summary>
        /// A null argument falls back to the instance registered in the Splat locator. If that is
        /// also absent, the checks below throw ArgumentNullException, which reports the field name
        /// rather than the parameter name.
        /// </summary>
        public RegistrationService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IUserService userService = null)
        {
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();

            if (_sa == null)
            {
                throw new ArgumentNullException(nameof(_sa));
            }
            if (_userService == null)
            {
                throw new ArgumentNullException(nameof(_userService));
            }
        }

        public async Task<AttachRegistrationResponseModel> AttachRegistration(RegisterTokenModel registerToken)
        {
            // The token is read inside the local function, so each run of the delegate sends
            // whatever AuthToken holds at that moment, including a run repeated by the retry
            // policy.
            Task<AttachRegistrationResponseModel> CallAsync() => _sa.UserInitiated.AttachRegistration(registerToken, _userService.AuthToken);

            // WrapAsync makes the fallback policy the outer one and the retry policy the inner
            // one, so the fallback sees only the final outcome once retrying has finished; every
            // method in this class uses this order.
            return await PolicyService.FallBackPolicyForMaintenance<AttachRegistrationResponseModel>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<RegisterCompleteModelResponse> CompleteRegistration(RegisterTokenModel registerToken)
        {
            Task<RegisterCompleteModelResponse> CallAsync() => _sa.UserInitiated.CompleteRegistration(registerToken, _userService.AuthToken);

            return await PolicyService.FallBackPolicyForMaintenance<RegisterCompleteModelResponse>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<RegistrationResponseModel> ConfirmRegistration(RegisterCommunicationModel model)
        {
            // Confirmation sends only the communication model; unlike attach and complete, it
            // carries no auth token.
            Task<RegistrationResponseModel> CallAsync() => _sa.UserInitiated.ConfirmRegistration(model);

            return await PolicyService.FallBackPolicyForMaintenance<RegistrationResponseModel>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<CreateRegistrationResponseModel> CreateRegistration(RegisterModel model)
        {
            // Creating a registration is likewise sent without a token and returns the create
            // endpoint's response as is.
            Task<CreateRegistrationResponseModel> CallAsync() => _sa.UserInitiated.CreateRegistration(model);

            return await PolicyService.FallBackPolicyForMaintenance<CreateRegistrationResponseModel>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<RegisterCompleteModelResponse> RegisterPhone(RegisterAddPhoneModel model)
        {
            // RegisterPhone calls the PhoneRegistration endpoint with the token and reuses the
            // completion response type.
            Task<RegisterCompleteModelResponse> CallAsync() => _sa.UserInitiated.PhoneRegistration(model, _userService.AuthToken);

            return await PolicyService.FallBackPolicyForMaintenance<RegisterCompleteModelResponse>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<RegistrationResponseModel> ResendRegistrationPin(RegisterTokenModel registerToken)
        {
            // Resending the pin maps to the ConfirmRegistrationResend endpoint and, like
            // confirmation, sends no token.
            Task<RegistrationResponseModel> CallAsync() => _sa.UserInitiated.ConfirmRegistrationResend(registerToken);

            return await PolicyService.FallBackPolicyForMaintenance<RegistrationResponseModel>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }

        public async Task<SubmitRegistrationResponseModel> SubmitRegistrationPin(RegisterCommunicationConfirmationModel model)
        {
            // Pin submission also goes without a token and passes the confirmation model straight
            // to the endpoint.
            Task<SubmitRegistrationResponseModel> CallAsync() => _sa.UserInitiated.SubmitRegistrationPin(model);

            return await PolicyService.FallBackPolicyForMaintenance<SubmitRegistrationResponseModel>()
               .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
               .ExecuteAsync(CallAsync);
        }
    }
}
