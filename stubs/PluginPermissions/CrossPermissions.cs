// Stand-in for Plugin.Permissions (not served here): the entry point PermissionService (003) calls.
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new DevicePermissions();
    }
}
