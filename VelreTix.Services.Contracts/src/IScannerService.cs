using System.Threading.Tasks;
using ZXing;

namespace VelreTix.Services.Contracts
{
    public interface IScannerService
    {
        /// <summary>
        /// Null when nothing was scanned.
        /// </summary>
        Task<Result> Scan();
    }
}
