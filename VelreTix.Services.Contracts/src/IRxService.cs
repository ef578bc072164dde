/*
 * Prescription calls with the same names and arguments as the Rx calls of IVelreTixApiEndPoints,
 * minus the Authorization token; hiding and showing answer only a status.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IRxService
    {
        Task<GetRxDetailResponse> GetPrescription(string rxNumber, long patientNumber);

        Task<GetRxSummaryListResponse> GetPrescriptions();

        Task<GetRefillablePrescriptionsResponse> GetRefillablePrescriptions(long patientNumber);

        Task<VelreTixStatus> HidePrescription(ShowHideRx model);

        Task<VelreTixStatus> ShowPrescription(ShowHideRx model);

        Task<SubmitRefillOrderResponse> RefillPrescriptions(RxRefillOrderModel model);

        Task<GetRxHistoryResponse> GetPrescriptionHistory(long rxNumber);
    }
}
