/*
 * Checks runtime permissions and requests them if needed, returning whether the permission ends up
 * granted. One method uses the Plugin.Permissions API behind a shared semaphore; the other uses
 * the Xamarin.Essentials permission types.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace VelreTix.Services
{
    public static class PermissionService
    {
        /// <summary>
        /// Single-slot gate shared by all callers, so only one check-and-prompt sequence in
        /// CheckAndPromptForPermission runs at a time and its prompts never overlap.
        /// </summary>
        static readonly SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);
        public static async Task<bool> CheckAndPromptForPermission(Permission permission)
        {
            await semaphoreSlim.WaitAsync();
            try
            {
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(permission) != PermissionStatus.Granted)
                {
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(permission);
                    // A null result, a missing entry for this permission, or any status other than
                    // Granted all fall through to the false at the end.
                    if (results != null)
                    {
                        if (results.TryGetValue(permission, out PermissionStatus status))
                        {
                            if (status == PermissionStatus.Granted)
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                { 
                    return true;
                }
            }
            finally
            {
                // Released in finally so that the early returns and any exception still free the
                // slot for the next caller.
                semaphoreSlim.Release();
            }

            return false;
        }

        /// <summary>
        /// Asks for the permission only when it is not granted yet; true when it ends granted.
        /// </summary>
        public static async Task<bool> CheckAndRequestPermissionAsync(Xamarin.Essentials.Permissions.BasePermission permission)
        {
            if (await permission.CheckStatusAsync() == Xamarin.Essentials.PermissionStatus.Granted)
            {
                return true;
            }

            return await permission.RequestAsync() == Xamarin.Essentials.PermissionStatus.Granted;
        }
         
    }
}
