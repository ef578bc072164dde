// Stand-in for Plugin.Permissions (not served here): the abstractions PermissionService (VelreTix.Services) and the view models (VelreTix.ViewModels) name.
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
