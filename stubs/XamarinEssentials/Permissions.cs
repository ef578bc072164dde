// Stand-in for Xamarin.Essentials (its net10.0 build throws here): the location permission MapViewRenderer (VelreTix.Droid) asks for.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// There is no device to ask, so every permission is granted.
    /// </summary>
    public static class Permissions
    {
        public abstract class BasePermission
        {
            public Task<PermissionStatus> CheckStatusAsync()
            {
                return Task.FromResult(PermissionStatus.Granted);
            }

            public Task<PermissionStatus> RequestAsync()
            {
                return Task.FromResult(PermissionStatus.Granted);
            }
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }
}
