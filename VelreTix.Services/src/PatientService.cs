/*
 * Exposes the patient operations of the remote API as single authenticated calls: adding patients,
 * listing them, sharing them, removing them, accepting or declining pending attach requests, and
 * fetching statements. Every method builds the same two-layer policy, with the maintenance
 * fallback from PolicyService on the outside and the unauthorized retry on the inside, and then
 * runs one endpoint call through it. The service agent and the user service are shared state set
 * in the constructor. The user service supplies the auth token on each attempt and is also handed
 * to the retry policy so that policy can refresh the token between attempts.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Refit;
using Fusillade;
using VelreTix.DomainModel;
using Splat;

namespace VelreTix.Services
{
    public class PatientService : IPatientService, IEnableLogger
    {
        /// <summary>
        /// Service agent whose UserInitiated endpoints carry every request below; it is set only in
        /// the constructor.
        /// </summary>
        IServiceAgent<IVelreTixApiEndPoints> _sa = null;
        IUserService _userService = null;

        /// <summary>
        /// Passing null for either parameter resolves it from the Splat locator, and a value passed
        /// in takes precedence.
        /// </summary>
        public PatientService(
            IServiceAgent<IVelreTixApiEndPoints> sa = null,
            IUserService userService = null
        )
        {
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
        }

        public async Task<AddPatientResponse> AcceptPendingPatient(long sharedAttachRequestId)
        {
            // WrapAsync makes the fallback the outer policy, so a 401 reaches the retry first,
            // which refreshes the token when the user stays logged in and calls once more. Only a
            // second 401 reaches the fallback, which rethrows it as UnauthorizedAccessException. A
            // 503 is not retried and becomes MaintenanceException straight away.
            return await PolicyService.FallBackPolicyForMaintenance<AddPatientResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // The token is read inside the lambda rather than before it, so the retried
                    // attempt sends whatever AuthToken holds after the refresh.
                    return await _sa.UserInitiated.AcceptPendingPatient(_userService.AuthToken, sharedAttachRequestId);
                });
        }

        public async Task<AddPatientResponse> AddPatient(AddPatient patient)
        {
            return await PolicyService.FallBackPolicyForMaintenance<AddPatientResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // The AddPatient model is passed through as given, with no validation at this
                    // layer.
                    return await _sa.UserInitiated.AddPatient(_userService.AuthToken, patient);
                });
        }

        public async Task<AddPatientResponse> AddPatientByRx(string rx)
        {
            return await PolicyService.FallBackPolicyForMaintenance<AddPatientResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // The rx string is forwarded without any null or empty check.
                    return await _sa.UserInitiated.AddPatientByRx(_userService.AuthToken, rx);
                });
        }

        public async Task<VelreTixStatus> CancelPendingPatient(long sharedAttachRequestId)
        {
            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.CancelPendingPatient(_userService.AuthToken, sharedAttachRequestId);
                });
        }

        public async Task<VelreTixStatus> DeclinePendingPatient(long sharedAttachRequestId)
        {
            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.DeclinePendingPatient(_userService.AuthToken, sharedAttachRequestId);
                });
        }

        public async Task<GetStatementResponse> GetCustomerStatement(long patientNumber, string startDate, string endDate)
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetStatementResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // startDate and endDate are forwarded untouched as strings, so the caller
                    // controls their format.
                    return await _sa.UserInitiated.GetCustomerStatement(_userService.AuthToken, patientNumber, startDate, endDate);
                });
        }

        public async Task<GetPatientsResponse> GetPatientList()
        {
            // These methods do not return default(T) on failure. When the fallback handles an
            // exception, its handler always throws, so callers get either the response or an
            // exception.
            return await PolicyService.FallBackPolicyForMaintenance<GetPatientsResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetPatientList(_userService.AuthToken);
                });
        }

        public async Task<GetPendingPatientResponse> GetPendingPatientList()
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetPendingPatientResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetPendingPatientList(_userService.AuthToken);
                });
        }

        public async Task<GetSelfRelationPatientResponse> GetSelfRelationPatient()
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetSelfRelationPatientResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetSelfRelationPatient(_userService.AuthToken);
                });
        }

        public async Task<GetSharedPatientsResponse> GetSharedPatients()
        {
            return await PolicyService.FallBackPolicyForMaintenance<GetSharedPatientsResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetSharedPatients(_userService.AuthToken);
                });
        }

        public async Task<VelreTixStatus> RemovePatient(long patientNumber)
        {
            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.RemovePatient(_userService.AuthToken, patientNumber);
                });
        }

        public async Task<VelreTixStatus> RevokeSharedPatient(long sharedAttachRequestId)
        {
            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.RevokeSharedPatient(_userService.AuthToken, sharedAttachRequestId);
                });
        }

        public async Task<VelreTixStatus> SharePatient(SharedAttachRequest model)
        {
            return await PolicyService.FallBackPolicyForMaintenance<VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // The patient number is sent inside the model and also as a separate argument
                    // taken from model.PatientNum. A null model throws NullReferenceException
                    // here, which neither policy handles, so it reaches the caller.
                    return await _sa.UserInitiated.SharePatient(_userService.AuthToken, model, model.PatientNum);
                });
        }
    }
}
