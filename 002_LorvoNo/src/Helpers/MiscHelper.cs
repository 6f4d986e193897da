/*
 * Makes sure the app holds camera and storage permissions before the camera is used. It first
 * asks, in one request, only for the permissions not yet granted. It then checks both again and
 * shows an alert on the given page for the first one still missing. The result is true only when
 * both are granted.
 */
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LorvoNo.Helpers
{
    public static class MiscHelper
    {
        public static async Task<bool> CheckCameraPermissions(ContentPage contentPage)
        {
            List<Permission> permissions = new List<Permission>();

            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera) != PermissionStatus.Granted)
                permissions.Add(Permission.Camera);
            if(await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage) != PermissionStatus.Granted)
                permissions.Add(Permission.Storage);

            // When both permissions are already granted, no request is shown at all.
            if (permissions.Any())
                await CrossPermissions.Current.RequestPermissionsAsync(permissions.ToArray());

            // The statuses are read again because the request's result is not used. Camera is
            // checked first, so if both are denied only the camera alert appears.
            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera) != PermissionStatus.Granted)
            {
                await contentPage.DisplayAlert("Camera Access Denied", "Can not access camera, try again.", "OK");
                return false;
            }
            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage) != PermissionStatus.Granted)
            {
                await contentPage.DisplayAlert("Storage Access Denied", "Can not access storage, try again.", "OK");
                return false;
            }

            return true;
        }
    }
}
