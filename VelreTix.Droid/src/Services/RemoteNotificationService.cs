using System.Threading.Tasks;
using Firebase.Iid;
using VelreTix.Model;
using VelreTix.Services.Contracts;

namespace VelreTix.Droid.Services
{
    /// <summary>
    /// Push notifications through Firebase Cloud Messaging: the install's token.
    /// </summary>
    public class RemoteNotificationService : IRemoteNotificationService
    {
        public NetworkType NetworkType => NetworkType.FCM;

        public Task<string> GetDeviceToken()
        {
            return Task.FromResult(FirebaseInstanceId.Instance.Token);
        }
    }
}
