// Stand-in for Plugin.Permissions (not served here): the entry point PermissionService (VelreTix.Services) calls.
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new DevicePermissions();
    }
}
