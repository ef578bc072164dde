// Stand-in for Plugin.Permissions (not served here): the abstractions PermissionService (003) and the view models (005) name.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);

        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }

    public enum Permission
    {
        Camera
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }
}
