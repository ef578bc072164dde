/*
 * The push network this head uses and the device's token on it.
 */
using System.Threading.Tasks;
using VelreTix.Model;

namespace VelreTix.Services.Contracts
{
    public interface IRemoteNotificationService
    {
        NetworkType NetworkType { get; }

        Task<string> GetDeviceToken();
    }
}
