using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface ITransferService
    {
        /// <summary>
        /// False when the transfer was not accepted.
        /// </summary>
        Task<bool> SubmitTransferRequest(RxTransfer transfer);

        /// <summary>
        /// Sends again the transfer images kept from an earlier attempt.
        /// </summary>
        Task ResubmitSavedTransfer();
    }
}
