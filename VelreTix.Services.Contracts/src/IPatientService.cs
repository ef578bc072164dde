/*
 * Declares asynchronous patient calls: listing own, pending and shared patients, and sharing a
 * patient. Share requests can be revoked, cancelled, accepted or declined by request id, and
 * accepting returns the same response type as adding a patient. Patients can be added directly or
 * by rx and removed by patient number. Statements are fetched for a date range given as strings,
 * and the self-relation patient has its own call.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IPatientService
    {
        Task<GetPatientsResponse> GetPatientList();

        Task<GetPendingPatientResponse> GetPendingPatientList();

        Task<GetSharedPatientsResponse> GetSharedPatients();

        Task<VelreTixStatus> SharePatient(SharedAttachRequest model);

        Task<VelreTixStatus> RevokeSharedPatient(long sharedAttachRequestId);

        Task<VelreTixStatus> CancelPendingPatient(long sharedAttachRequestId);

        Task<AddPatientResponse> AcceptPendingPatient(long sharedAttachRequestId);

        Task<VelreTixStatus> DeclinePendingPatient(long sharedAttachRequestId);

        Task<AddPatientResponse> AddPatient(AddPatient patient);

        Task<AddPatientResponse> AddPatientByRx(string rx);

        Task<VelreTixStatus> RemovePatient(long patientNumber);

        Task<GetStatementResponse> GetCustomerStatement(long patientNumber, string startDate, string endDate);

        Task<GetSelfRelationPatientResponse> GetSelfRelationPatient();
    }
}
